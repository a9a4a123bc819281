namespace IxveNo
{
    partial class formPayoffChecks
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsPayouts;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugPayouts;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraButton btnMarkAllYes;
        private Infragistics.Win.Misc.UltraButton btnMarkAllNo;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnPrintChecks;
        private System.Windows.Forms.TextBox edCheckNotes;
        private Infragistics.Win.Misc.UltraLabel labNotes;
        private Infragistics.Win.Misc.UltraButton btnAmount;
        private Infragistics.Win.Misc.UltraButton btnNonPayable;
        private Infragistics.Win.Misc.UltraButton btnPayable;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbDontCombineWinnings;
        private System.Drawing.Printing.PrintDocument printDocument1;
     

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("seqId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("roperId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("payee");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("amount");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("payIt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("reason");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("seqId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("roperId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("payee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("amount");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("payIt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reason");
            Infragistics.Win.UltraWinGrid.ColScrollRegion scrollRegion26 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(497);
            Infragistics.Win.UltraWinGrid.ColScrollRegion scrollRegion27 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(80);
            Infragistics.Win.UltraWinGrid.ColScrollRegion scrollRegion28 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-87);
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbDontCombineWinnings = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnPrintChecks = new Infragistics.Win.Misc.UltraButton();
            this.edCheckNotes = new System.Windows.Forms.TextBox();
            this.labNotes = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnAmount = new Infragistics.Win.Misc.UltraButton();
            this.btnNonPayable = new Infragistics.Win.Misc.UltraButton();
            this.btnPayable = new Infragistics.Win.Misc.UltraButton();
            this.btnMarkAllNo = new Infragistics.Win.Misc.UltraButton();
            this.btnMarkAllYes = new Infragistics.Win.Misc.UltraButton();
            this.udsPayouts = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ugPayouts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udsPayouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugPayouts)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbDontCombineWinnings);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnPrintChecks);
            this.panel1.Controls.Add(this.edCheckNotes);
            this.panel1.Controls.Add(this.labNotes);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 281);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(653, 194);
            this.panel1.TabIndex = 0;
            // 
            // cbDontCombineWinnings
            // 
            this.cbDontCombineWinnings.Location = new System.Drawing.Point(12, 151);
            this.cbDontCombineWinnings.Name = "cbDontCombineWinnings";
            this.cbDontCombineWinnings.Size = new System.Drawing.Size(359, 20);
            this.cbDontCombineWinnings.TabIndex = 40;
            this.cbDontCombineWinnings.Text = "Don\'t combine winnings into a single check";
            this.cbDontCombineWinnings.CheckedChanged += new System.EventHandler(this.cbDontCombineWinnings_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(531, 149);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(96, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            // 
            // btnPrintChecks
            // 
            this.btnPrintChecks.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnPrintChecks.Location = new System.Drawing.Point(410, 149);
            this.btnPrintChecks.Name = "btnPrintChecks";
            this.btnPrintChecks.Size = new System.Drawing.Size(96, 23);
            this.btnPrintChecks.TabIndex = 8;
            this.btnPrintChecks.Text = "&Print Checks";
            this.btnPrintChecks.Click += new System.EventHandler(this.btnPrintChecks_Click);
            // 
            // edCheckNotes
            // 
            this.edCheckNotes.Dock = System.Windows.Forms.DockStyle.Top;
            this.edCheckNotes.Location = new System.Drawing.Point(0, 23);
            this.edCheckNotes.Multiline = true;
            this.edCheckNotes.Name = "edCheckNotes";
            this.edCheckNotes.Size = new System.Drawing.Size(653, 102);
            this.edCheckNotes.TabIndex = 7;
            // 
            // labNotes
            // 
            this.labNotes.Appearance.TextHAlignAsString = "Center";
            this.labNotes.Appearance.TextVAlignAsString = "Middle";
            this.labNotes.Dock = System.Windows.Forms.DockStyle.Top;
            this.labNotes.Location = new System.Drawing.Point(0, 0);
            this.labNotes.Name = "labNotes";
            this.labNotes.Size = new System.Drawing.Size(653, 23);
            this.labNotes.TabIndex = 6;
            this.labNotes.Text = "Check Notes";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnAmount);
            this.panel2.Controls.Add(this.btnNonPayable);
            this.panel2.Controls.Add(this.btnPayable);
            this.panel2.Controls.Add(this.btnMarkAllNo);
            this.panel2.Controls.Add(this.btnMarkAllYes);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(506, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(147, 281);
            this.panel2.TabIndex = 1;
            // 
            // btnAmount
            // 
            this.btnAmount.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnAmount.Location = new System.Drawing.Point(25, 221);
            this.btnAmount.Name = "btnAmount";
            this.btnAmount.Size = new System.Drawing.Size(96, 23);
            this.btnAmount.TabIndex = 5;
            this.btnAmount.Text = "Amount";
            this.btnAmount.Click += new System.EventHandler(this.btnAmount_Click);
            // 
            // btnNonPayable
            // 
            this.btnNonPayable.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnNonPayable.Location = new System.Drawing.Point(25, 151);
            this.btnNonPayable.Name = "btnNonPayable";
            this.btnNonPayable.Size = new System.Drawing.Size(96, 23);
            this.btnNonPayable.TabIndex = 4;
            this.btnNonPayable.Text = "Non Payable";
            this.btnNonPayable.Click += new System.EventHandler(this.btnNonPayable_Click);
            // 
            // btnPayable
            // 
            this.btnPayable.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnPayable.Location = new System.Drawing.Point(25, 122);
            this.btnPayable.Name = "btnPayable";
            this.btnPayable.Size = new System.Drawing.Size(96, 23);
            this.btnPayable.TabIndex = 3;
            this.btnPayable.Text = "Payable";
            this.btnPayable.Click += new System.EventHandler(this.btnPayable_Click);
            // 
            // btnMarkAllNo
            // 
            this.btnMarkAllNo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnMarkAllNo.Location = new System.Drawing.Point(25, 53);
            this.btnMarkAllNo.Name = "btnMarkAllNo";
            this.btnMarkAllNo.Size = new System.Drawing.Size(96, 23);
            this.btnMarkAllNo.TabIndex = 2;
            this.btnMarkAllNo.Text = "Mark All No";
            this.btnMarkAllNo.Click += new System.EventHandler(this.btnMarkAllNo_Click);
            // 
            // btnMarkAllYes
            // 
            this.btnMarkAllYes.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnMarkAllYes.Location = new System.Drawing.Point(25, 24);
            this.btnMarkAllYes.Name = "btnMarkAllYes";
            this.btnMarkAllYes.Size = new System.Drawing.Size(96, 23);
            this.btnMarkAllYes.TabIndex = 1;
            this.btnMarkAllYes.Text = "Mark all Yes";
            this.btnMarkAllYes.Click += new System.EventHandler(this.btnMarkAllYes_Click);
            // 
            // udsPayouts
            // 
            this.udsPayouts.AllowAdd = false;
            this.udsPayouts.AllowDelete = false;
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn1.DefaultValue = 0;
            ultraDataColumn2.DataType = typeof(int);
            ultraDataColumn2.DefaultValue = -1;
            ultraDataColumn4.DataType = typeof(double);
            ultraDataColumn4.DefaultValue = 0D;
            ultraDataColumn5.DefaultValue = "N";
            this.udsPayouts.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // ugPayouts
            // 
            this.ugPayouts.DataSource = this.udsPayouts;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugPayouts.DisplayLayout.Appearance = appearance32;
            ultraGridColumn58.Header.VisiblePosition = 5;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 0;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.Caption = "Payee Name";
            ultraGridColumn60.Header.VisiblePosition = 1;
            ultraGridColumn60.Width = 145;
            appearance35.TextHAlignAsString = "Right";
            ultraGridColumn61.CellAppearance = appearance35;
            ultraGridColumn61.Format = "$#,0.00";
            ultraGridColumn61.Header.Caption = "Amount";
            ultraGridColumn61.Header.VisiblePosition = 2;
            ultraGridColumn61.Width = 67;
            ultraGridColumn62.Header.Caption = "Pay?";
            ultraGridColumn62.Header.VisiblePosition = 3;
            ultraGridColumn62.Width = 39;
            ultraGridColumn14.Header.Caption = "Reason for payout";
            ultraGridColumn14.Header.VisiblePosition = 4;
            ultraGridColumn14.Width = 219;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn14});
            this.ugPayouts.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.ugPayouts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugPayouts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugPayouts.DisplayLayout.ColScrollRegions.Add(scrollRegion26);
            this.ugPayouts.DisplayLayout.ColScrollRegions.Add(scrollRegion27);
            this.ugPayouts.DisplayLayout.ColScrollRegions.Add(scrollRegion28);
            appearance36.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.ugPayouts.DisplayLayout.GroupByBox.Appearance = appearance36;
            appearance37.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugPayouts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance37;
            this.ugPayouts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance38.BackColor2 = System.Drawing.SystemColors.Control;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance38.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugPayouts.DisplayLayout.GroupByBox.PromptAppearance = appearance38;
            this.ugPayouts.DisplayLayout.MaxColScrollRegions = 1;
            this.ugPayouts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugPayouts.DisplayLayout.Override.ActiveCellAppearance = appearance39;
            appearance40.BackColor = System.Drawing.SystemColors.Highlight;
            appearance40.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugPayouts.DisplayLayout.Override.ActiveRowAppearance = appearance40;
            this.ugPayouts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugPayouts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugPayouts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugPayouts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugPayouts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            this.ugPayouts.DisplayLayout.Override.CardAreaAppearance = appearance41;
            appearance42.BorderColor = System.Drawing.Color.Silver;
            appearance42.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugPayouts.DisplayLayout.Override.CellAppearance = appearance42;
            this.ugPayouts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugPayouts.DisplayLayout.Override.CellPadding = 0;
            appearance43.BackColor = System.Drawing.SystemColors.Control;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.ugPayouts.DisplayLayout.Override.GroupByRowAppearance = appearance43;
            appearance44.TextHAlignAsString = "Left";
            this.ugPayouts.DisplayLayout.Override.HeaderAppearance = appearance44;
            this.ugPayouts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ugPayouts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.BorderColor = System.Drawing.Color.Silver;
            this.ugPayouts.DisplayLayout.Override.RowAppearance = appearance45;
            this.ugPayouts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugPayouts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugPayouts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugPayouts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance46.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugPayouts.DisplayLayout.Override.TemplateAddRowAppearance = appearance46;
            this.ugPayouts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugPayouts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugPayouts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugPayouts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugPayouts.Location = new System.Drawing.Point(0, 0);
            this.ugPayouts.Name = "ugPayouts";
            this.ugPayouts.Size = new System.Drawing.Size(506, 281);
            this.ugPayouts.TabIndex = 4;
            this.ugPayouts.AfterRowActivate += new System.EventHandler(this.ugPayouts_AfterRowActivate);
            this.ugPayouts.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.ugPayouts_BeforeRowDeactivate);
            this.ugPayouts.DoubleClick += new System.EventHandler(this.ugPayouts_DoubleClick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // formPayoffChecks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(653, 475);
            this.Controls.Add(this.ugPayouts);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "formPayoffChecks";
            this.Text = "Payoff Checks";
            this.Load += new System.EventHandler(this.formPayoffChecks_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udsPayouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugPayouts)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
