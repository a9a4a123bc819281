namespace IxveNo
{
    partial class formRotations
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("teamid");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("rotation");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("team");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("header");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("heeler");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("teamid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rotation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("team");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("header");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("heeler");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnChangeRotations = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.udsTeams = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.btnGatherRopers = new Infragistics.Win.Misc.UltraButton();
            this.btnClearRotations = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.btnMakeRotations = new Infragistics.Win.Misc.UltraButton();
            this.edTeamsPerRotation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.edTeamsToRotate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.labTeamsWithoutRotation = new Infragistics.Win.Misc.UltraLabel();
            this.labTeamsInRoping = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ugTeams = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udsTeams)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edTeamsPerRotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edTeamsToRotate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugTeams)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnChangeRotations);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 380);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(689, 51);
            this.panel3.TabIndex = 3;
            // 
            // btnChangeRotations
            // 
            this.btnChangeRotations.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnChangeRotations.Location = new System.Drawing.Point(12, 14);
            this.btnChangeRotations.Name = "btnChangeRotations";
            this.btnChangeRotations.Size = new System.Drawing.Size(240, 23);
            this.btnChangeRotations.TabIndex = 2;
            this.btnChangeRotations.Text = "Change &rotation for the highlighted teams";
            this.btnChangeRotations.Click += new System.EventHandler(this.btnChangeRotations_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(602, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Close";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // udsTeams
            // 
            this.udsTeams.AllowAdd = false;
            this.udsTeams.AllowDelete = false;
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn2.DataType = typeof(int);
            this.udsTeams.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.btnGatherRopers);
            this.panel1.Controls.Add(this.btnClearRotations);
            this.panel1.Controls.Add(this.ultraLabel6);
            this.panel1.Controls.Add(this.btnMakeRotations);
            this.panel1.Controls.Add(this.edTeamsPerRotation);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.edTeamsToRotate);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.labTeamsWithoutRotation);
            this.panel1.Controls.Add(this.labTeamsInRoping);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(398, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(291, 380);
            this.panel1.TabIndex = 4;
            // 
            // ultraLabel7
            // 
            appearance1.BackColor = System.Drawing.SystemColors.ControlDark;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlLight;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance1;
            this.ultraLabel7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraLabel7.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(291, 23);
            this.ultraLabel7.TabIndex = 34;
            this.ultraLabel7.Text = "Rotation Information";
            // 
            // ultraLabel4
            // 
            appearance2.BackColor = System.Drawing.SystemColors.ControlDark;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlLight;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance2;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 113);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(291, 23);
            this.ultraLabel4.TabIndex = 33;
            this.ultraLabel4.Text = "Create More Rotations";
            // 
            // btnGatherRopers
            // 
            this.btnGatherRopers.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnGatherRopers.Location = new System.Drawing.Point(19, 329);
            this.btnGatherRopers.Name = "btnGatherRopers";
            this.btnGatherRopers.Size = new System.Drawing.Size(240, 32);
            this.btnGatherRopers.TabIndex = 32;
            this.btnGatherRopers.Text = "Redo all teams, gathering ropers into the fewest rotations feasible";
            this.btnGatherRopers.Click += new System.EventHandler(this.btnGatherRopers_Click);
            // 
            // btnClearRotations
            // 
            this.btnClearRotations.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnClearRotations.Location = new System.Drawing.Point(19, 300);
            this.btnClearRotations.Name = "btnClearRotations";
            this.btnClearRotations.Size = new System.Drawing.Size(240, 23);
            this.btnClearRotations.TabIndex = 31;
            this.btnClearRotations.Text = "Clear all assigned rotations";
            this.btnClearRotations.Click += new System.EventHandler(this.btnClearRotations_Click_1);
            // 
            // ultraLabel6
            // 
            appearance3.BackColor = System.Drawing.SystemColors.ControlDark;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlLight;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance3;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraLabel6.Location = new System.Drawing.Point(0, 263);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(291, 23);
            this.ultraLabel6.TabIndex = 30;
            this.ultraLabel6.Text = "Change All Rotations";
            // 
            // btnMakeRotations
            // 
            this.btnMakeRotations.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnMakeRotations.Location = new System.Drawing.Point(155, 226);
            this.btnMakeRotations.Name = "btnMakeRotations";
            this.btnMakeRotations.Size = new System.Drawing.Size(104, 23);
            this.btnMakeRotations.TabIndex = 19;
            this.btnMakeRotations.Text = "Make Rotations";
            this.btnMakeRotations.Click += new System.EventHandler(this.btnMakeRotations_Click);
            // 
            // edTeamsPerRotation
            // 
            this.edTeamsPerRotation.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edTeamsPerRotation.Location = new System.Drawing.Point(155, 199);
            this.edTeamsPerRotation.Name = "edTeamsPerRotation";
            this.edTeamsPerRotation.Size = new System.Drawing.Size(104, 21);
            this.edTeamsPerRotation.TabIndex = 18;
            this.edTeamsPerRotation.Text = "50";
            // 
            // ultraLabel3
            // 
            appearance4.TextVAlignAsString = "Bottom";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Location = new System.Drawing.Point(20, 189);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(129, 31);
            this.ultraLabel3.TabIndex = 17;
            this.ultraLabel3.Text = "How many teams do you want in each rotation?";
            // 
            // edTeamsToRotate
            // 
            this.edTeamsToRotate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edTeamsToRotate.Location = new System.Drawing.Point(155, 161);
            this.edTeamsToRotate.Name = "edTeamsToRotate";
            this.edTeamsToRotate.Size = new System.Drawing.Size(104, 21);
            this.edTeamsToRotate.TabIndex = 16;
            this.edTeamsToRotate.Text = "All Remaining";
            // 
            // ultraLabel2
            // 
            appearance5.TextVAlignAsString = "Bottom";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(20, 132);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(129, 50);
            this.ultraLabel2.TabIndex = 15;
            this.ultraLabel2.Text = "How many teams do you want to put in rotations right now?";
            // 
            // labTeamsWithoutRotation
            // 
            appearance6.TextVAlignAsString = "Middle";
            this.labTeamsWithoutRotation.Appearance = appearance6;
            this.labTeamsWithoutRotation.Location = new System.Drawing.Point(155, 67);
            this.labTeamsWithoutRotation.Name = "labTeamsWithoutRotation";
            this.labTeamsWithoutRotation.Size = new System.Drawing.Size(57, 23);
            this.labTeamsWithoutRotation.TabIndex = 14;
            this.labTeamsWithoutRotation.Text = "0";
            // 
            // labTeamsInRoping
            // 
            appearance7.TextVAlignAsString = "Middle";
            this.labTeamsInRoping.Appearance = appearance7;
            this.labTeamsInRoping.Location = new System.Drawing.Point(155, 38);
            this.labTeamsInRoping.Name = "labTeamsInRoping";
            this.labTeamsInRoping.Size = new System.Drawing.Size(57, 23);
            this.labTeamsInRoping.TabIndex = 13;
            this.labTeamsInRoping.Text = "0";
            // 
            // ultraLabel1
            // 
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 67);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(143, 23);
            this.ultraLabel1.TabIndex = 12;
            this.ultraLabel1.Text = "Teams without a rotation:";
            // 
            // ultraLabel5
            // 
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance9;
            this.ultraLabel5.Location = new System.Drawing.Point(6, 38);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(143, 23);
            this.ultraLabel5.TabIndex = 11;
            this.ultraLabel5.Text = "Teams in this roping:";
            // 
            // ugTeams
            // 
            this.ugTeams.DataSource = this.udsTeams;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugTeams.DisplayLayout.Appearance = appearance10;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Rotation";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 52;
            ultraGridColumn3.Header.Caption = "Team";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 53;
            ultraGridColumn4.Header.Caption = "Header";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 129;
            ultraGridColumn5.Header.Caption = "Heeler";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 134;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.ugTeams.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugTeams.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugTeams.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTeams.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTeams.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.ugTeams.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTeams.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.ugTeams.DisplayLayout.MaxColScrollRegions = 1;
            this.ugTeams.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugTeams.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugTeams.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.ugTeams.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugTeams.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugTeams.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.ugTeams.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugTeams.DisplayLayout.Override.CellAppearance = appearance17;
            this.ugTeams.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugTeams.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTeams.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            appearance19.TextHAlignAsString = "Left";
            this.ugTeams.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.ugTeams.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugTeams.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            this.ugTeams.DisplayLayout.Override.RowAppearance = appearance20;
            this.ugTeams.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugTeams.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugTeams.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugTeams.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.ugTeams.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugTeams.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugTeams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugTeams.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugTeams.Location = new System.Drawing.Point(0, 0);
            this.ugTeams.Name = "ugTeams";
            this.ugTeams.Size = new System.Drawing.Size(398, 380);
            this.ugTeams.TabIndex = 5;
            // 
            // formRotations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(689, 431);
            this.Controls.Add(this.ugTeams);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Name = "formRotations";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup Rotations";
            this.Load += new System.EventHandler(this.formRotations_Load);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udsTeams)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edTeamsPerRotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edTeamsToRotate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugTeams)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraButton btnChangeRotations;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsTeams;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugTeams;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel labTeamsWithoutRotation;
        private Infragistics.Win.Misc.UltraLabel labTeamsInRoping;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edTeamsPerRotation;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edTeamsToRotate;
        private Infragistics.Win.Misc.UltraButton btnMakeRotations;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraButton btnGatherRopers;
        private Infragistics.Win.Misc.UltraButton btnClearRotations;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
    }
}
