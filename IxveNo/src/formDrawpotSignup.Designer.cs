namespace IxveNo
{
    partial class formDrawpotSignup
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cowboyId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cowboyname");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("heading");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("headerrating");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("heeling");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("heelerrating");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("computer");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cowboyId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cowboyname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("heading");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("headerrating");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("heeling");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("heelerrating");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("computer");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(577);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-7);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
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
            this.labHeadersHeelers = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.btnPrint = new Infragistics.Win.Misc.UltraButton();
            this.btnTeamSignup = new Infragistics.Win.Misc.UltraButton();
            this.btnRemoveRoper = new Infragistics.Win.Misc.UltraButton();
            this.btnModifyRoper = new Infragistics.Win.Misc.UltraButton();
            this.btnNewRoper = new Infragistics.Win.Misc.UltraButton();
            this.udsCowboys = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ugCowboys = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udsCowboys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugCowboys)).BeginInit();
            this.SuspendLayout();
            // 
            // labHeadersHeelers
            // 
            this.labHeadersHeelers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.labHeadersHeelers.Appearance = appearance1;
            this.labHeadersHeelers.Location = new System.Drawing.Point(12, 61);
            this.labHeadersHeelers.Name = "labHeadersHeelers";
            this.labHeadersHeelers.Size = new System.Drawing.Size(555, 23);
            this.labHeadersHeelers.TabIndex = 5;
            this.labHeadersHeelers.Text = "0 Headers and 0 Heelers";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnTeamSignup);
            this.panel1.Controls.Add(this.labHeadersHeelers);
            this.panel1.Controls.Add(this.btnRemoveRoper);
            this.panel1.Controls.Add(this.btnModifyRoper);
            this.panel1.Controls.Add(this.btnNewRoper);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 375);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(579, 96);
            this.panel1.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(477, 60);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnPrint.Location = new System.Drawing.Point(477, 21);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnTeamSignup
            // 
            this.btnTeamSignup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTeamSignup.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnTeamSignup.Location = new System.Drawing.Point(375, 21);
            this.btnTeamSignup.Name = "btnTeamSignup";
            this.btnTeamSignup.Size = new System.Drawing.Size(90, 23);
            this.btnTeamSignup.TabIndex = 3;
            this.btnTeamSignup.Text = "Team Signup";
            this.btnTeamSignup.Click += new System.EventHandler(this.btnTeamSignup_Click);
            // 
            // btnRemoveRoper
            // 
            this.btnRemoveRoper.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnRemoveRoper.Location = new System.Drawing.Point(204, 21);
            this.btnRemoveRoper.Name = "btnRemoveRoper";
            this.btnRemoveRoper.Size = new System.Drawing.Size(90, 23);
            this.btnRemoveRoper.TabIndex = 2;
            this.btnRemoveRoper.Text = "&Remove Roper";
            this.btnRemoveRoper.Click += new System.EventHandler(this.btnRemoveRoper_Click);
            // 
            // btnModifyRoper
            // 
            this.btnModifyRoper.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnModifyRoper.Location = new System.Drawing.Point(108, 21);
            this.btnModifyRoper.Name = "btnModifyRoper";
            this.btnModifyRoper.Size = new System.Drawing.Size(90, 23);
            this.btnModifyRoper.TabIndex = 1;
            this.btnModifyRoper.Text = "&Modify Roper";
            this.btnModifyRoper.Click += new System.EventHandler(this.btnModifyRoper_Click);
            // 
            // btnNewRoper
            // 
            this.btnNewRoper.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnNewRoper.Location = new System.Drawing.Point(12, 21);
            this.btnNewRoper.Name = "btnNewRoper";
            this.btnNewRoper.Size = new System.Drawing.Size(90, 23);
            this.btnNewRoper.TabIndex = 0;
            this.btnNewRoper.Text = "&New Roper";
            this.btnNewRoper.Click += new System.EventHandler(this.btnNewRoper_Click);
            // 
            // udsCowboys
            // 
            this.udsCowboys.AllowAdd = false;
            this.udsCowboys.AllowDelete = false;
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn3.DataType = typeof(int);
            ultraDataColumn5.DataType = typeof(int);
            this.udsCowboys.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            // 
            // ugCowboys
            // 
            this.ugCowboys.DataSource = this.udsCowboys;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugCowboys.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Roper Name";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 169;
            ultraGridColumn3.Header.Caption = "Heading";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 70;
            ultraGridColumn4.Header.Caption = "Rating";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 44;
            ultraGridColumn5.Header.Caption = "Heeling";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 58;
            ultraGridColumn6.Header.Caption = "Rating";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 50;
            ultraGridColumn7.Header.Caption = "Created by";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 76;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            this.ugCowboys.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugCowboys.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCowboys.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugCowboys.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.ugCowboys.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCowboys.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCowboys.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ugCowboys.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCowboys.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugCowboys.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCowboys.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCowboys.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugCowboys.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ugCowboys.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugCowboys.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugCowboys.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugCowboys.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCowboys.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ugCowboys.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCowboys.DisplayLayout.Override.CellAppearance = appearance9;
            this.ugCowboys.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugCowboys.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCowboys.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ugCowboys.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ugCowboys.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCowboys.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ugCowboys.DisplayLayout.Override.RowAppearance = appearance12;
            this.ugCowboys.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugCowboys.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCowboys.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCowboys.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCowboys.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugCowboys.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCowboys.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCowboys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCowboys.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugCowboys.Location = new System.Drawing.Point(0, 0);
            this.ugCowboys.Name = "ugCowboys";
            this.ugCowboys.Size = new System.Drawing.Size(579, 375);
            this.ugCowboys.TabIndex = 3;
            this.ugCowboys.DoubleClick += new System.EventHandler(this.ugCowboys_DoubleClick);
            // 
            // formDrawpotSignup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(579, 471);
            this.Controls.Add(this.ugCowboys);
            this.Controls.Add(this.panel1);
            this.Name = "formDrawpotSignup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Drawpot Signup";
            this.Load += new System.EventHandler(this.formDrawpotSignup_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udsCowboys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugCowboys)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel labHeadersHeelers;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton btnClose;
        private Infragistics.Win.Misc.UltraButton btnRemoveRoper;
        private Infragistics.Win.Misc.UltraButton btnModifyRoper;
        private Infragistics.Win.Misc.UltraButton btnNewRoper;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsCowboys;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCowboys;
        private Infragistics.Win.Misc.UltraButton btnTeamSignup;
        private Infragistics.Win.Misc.UltraButton btnPrint;
    }
}
