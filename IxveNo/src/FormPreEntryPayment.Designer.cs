namespace IxveNo
{
    partial class FormPreEntryPayment
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("receiptIndex");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("header");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("heeler");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ropingTitle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("amount");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("headerPaid");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("heelerPaid");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("receiptIndex");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("header");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("heeler");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ropingTitle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("amount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("headerPaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("heelerPaid");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(1255);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(1241);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(1158);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion4 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(631);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.cbPrintReceipt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.panelTop = new System.Windows.Forms.Panel();
            this.cbAllPartners = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbMainCowboyPaid = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.labMainCowboy = new Infragistics.Win.Misc.UltraLabel();
            this.udsTeams = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.panelMiddle = new System.Windows.Forms.Panel();
            this.ugTeams = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udsTeams)).BeginInit();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugTeams)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.cbPrintReceipt);
            this.panelBottom.Controls.Add(this.btnOk);
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 468);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(6);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1257, 76);
            this.panelBottom.TabIndex = 17;
            // 
            // cbPrintReceipt
            // 
            this.cbPrintReceipt.Location = new System.Drawing.Point(15, 15);
            this.cbPrintReceipt.Margin = new System.Windows.Forms.Padding(6);
            this.cbPrintReceipt.Name = "cbPrintReceipt";
            this.cbPrintReceipt.Size = new System.Drawing.Size(209, 37);
            this.cbPrintReceipt.TabIndex = 2;
            this.cbPrintReceipt.Text = "Print Receipts";
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(435, 12);
            this.btnOk.Margin = new System.Windows.Forms.Padding(6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(138, 42);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(625, 12);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(138, 42);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.cbAllPartners);
            this.panelTop.Controls.Add(this.cbMainCowboyPaid);
            this.panelTop.Controls.Add(this.ultraLabel2);
            this.panelTop.Controls.Add(this.labMainCowboy);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1257, 124);
            this.panelTop.TabIndex = 18;
            // 
            // cbAllPartners
            // 
            this.cbAllPartners.Location = new System.Drawing.Point(571, 69);
            this.cbAllPartners.Margin = new System.Windows.Forms.Padding(6);
            this.cbAllPartners.Name = "cbAllPartners";
            this.cbAllPartners.Size = new System.Drawing.Size(209, 37);
            this.cbAllPartners.TabIndex = 1;
            this.cbAllPartners.Text = "Paid";
            this.cbAllPartners.CheckedChanged += new System.EventHandler(this.cbAllPartners_CheckedChanged);
            // 
            // cbMainCowboyPaid
            // 
            this.cbMainCowboyPaid.Location = new System.Drawing.Point(28, 69);
            this.cbMainCowboyPaid.Margin = new System.Windows.Forms.Padding(6);
            this.cbMainCowboyPaid.Name = "cbMainCowboyPaid";
            this.cbMainCowboyPaid.Size = new System.Drawing.Size(209, 37);
            this.cbMainCowboyPaid.TabIndex = 0;
            this.cbMainCowboyPaid.Text = "Paid";
            this.cbMainCowboyPaid.CheckedChanged += new System.EventHandler(this.cbMainCowboyPaid_CheckedChanged);
            // 
            // ultraLabel2
            // 
            appearance1.FontData.SizeInPoints = 12F;
            appearance1.ForeColor = System.Drawing.Color.Maroon;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(562, 21);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(6);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(159, 36);
            this.ultraLabel2.TabIndex = 14;
            this.ultraLabel2.Text = "All Partners";
            // 
            // labMainCowboy
            // 
            appearance2.FontData.SizeInPoints = 12F;
            appearance2.ForeColor = System.Drawing.Color.Maroon;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.labMainCowboy.Appearance = appearance2;
            this.labMainCowboy.AutoSize = true;
            this.labMainCowboy.Location = new System.Drawing.Point(15, 21);
            this.labMainCowboy.Margin = new System.Windows.Forms.Padding(6);
            this.labMainCowboy.Name = "labMainCowboy";
            this.labMainCowboy.Size = new System.Drawing.Size(269, 36);
            this.labMainCowboy.TabIndex = 13;
            this.labMainCowboy.Text = "Main Cowboy Name";
            // 
            // udsTeams
            // 
            this.udsTeams.AllowAdd = false;
            this.udsTeams.AllowDelete = false;
            this.udsTeams.Band.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn2.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn3.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn4.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn5.DataType = typeof(double);
            ultraDataColumn5.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn6.DataType = typeof(bool);
            ultraDataColumn6.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            ultraDataColumn7.DataType = typeof(bool);
            ultraDataColumn7.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            this.udsTeams.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            this.udsTeams.Band.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.ugTeams);
            this.panelMiddle.Controls.Add(this.ultraLabel1);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiddle.Location = new System.Drawing.Point(0, 124);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(1257, 344);
            this.panelMiddle.TabIndex = 19;
            // 
            // ugTeams
            // 
            this.ugTeams.DataSource = this.udsTeams;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugTeams.DisplayLayout.Appearance = appearance3;
            this.ugTeams.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 4;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Header";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Width = 245;
            ultraGridColumn3.Header.Caption = "Heeler";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 255;
            ultraGridColumn4.Header.Caption = "Roping";
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Width = 439;
            ultraGridColumn5.AutoEdit = false;
            ultraGridColumn5.Header.Caption = "Amount";
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Width = 147;
            ultraGridColumn6.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn6.Header.Caption = "Paid";
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Width = 67;
            ultraGridColumn7.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn7.Header.Caption = "Paid";
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Width = 72;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.ugTeams.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugTeams.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            this.ugTeams.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.ugTeams.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.ugTeams.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
            this.ugTeams.DisplayLayout.ColScrollRegions.Add(colScrollRegion4);
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTeams.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTeams.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ugTeams.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTeams.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ugTeams.DisplayLayout.MaxColScrollRegions = 1;
            this.ugTeams.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugTeams.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.ugTeams.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugTeams.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugTeams.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ugTeams.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugTeams.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugTeams.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.ugTeams.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugTeams.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ugTeams.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugTeams.DisplayLayout.Override.CellAppearance = appearance10;
            this.ugTeams.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugTeams.DisplayLayout.Override.CellPadding = 0;
            this.ugTeams.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTeams.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.ugTeams.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ugTeams.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugTeams.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ugTeams.DisplayLayout.Override.RowAppearance = appearance13;
            this.ugTeams.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.ugTeams.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugTeams.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugTeams.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugTeams.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ugTeams.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.ugTeams.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugTeams.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugTeams.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ugTeams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugTeams.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugTeams.Location = new System.Drawing.Point(0, 42);
            this.ugTeams.Margin = new System.Windows.Forms.Padding(6);
            this.ugTeams.Name = "ugTeams";
            this.ugTeams.Size = new System.Drawing.Size(1257, 302);
            this.ugTeams.TabIndex = 1;
            this.ugTeams.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugTeams_InitializeRow);
            // 
            // ultraLabel1
            // 
            appearance15.ForeColor = System.Drawing.Color.Maroon;
            appearance15.TextHAlignAsString = "Left";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance15;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1257, 42);
            this.ultraLabel1.TabIndex = 14;
            this.ultraLabel1.Text = "Propsed Entries";
            // 
            // FormPreEntryPayment
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1257, 544);
            this.Controls.Add(this.panelMiddle);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Name = "FormPreEntryPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Entry Payment";
            this.Load += new System.EventHandler(this.FormPreEntryPayment_Load);
            this.Shown += new System.EventHandler(this.FormPreEntryPayment_Shown);
            this.panelBottom.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udsTeams)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugTeams)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelBottom;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private System.Windows.Forms.Panel panelTop;
        private Infragistics.Win.Misc.UltraLabel labMainCowboy;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsTeams;
        private System.Windows.Forms.Panel panelMiddle;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugTeams;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbAllPartners;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbMainCowboyPaid;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPrintReceipt;
    }
}
