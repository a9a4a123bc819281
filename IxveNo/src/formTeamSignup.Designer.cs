namespace IxveNo
{
    partial class formTeamSignup
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance labelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnTeamId = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("teamid");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnRotation = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("rotation");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnTeam = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("team");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnHeader = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("header");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnHeaderRating = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("headerrating");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnHeeler = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("heeler");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnHeelerRating = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("heelerrating");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnTeamRating = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("teamrating");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnIsIncentive = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("isincentive");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumnIsPicked = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ispicked");
            Infragistics.Win.Appearance layoutAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand gridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnTeamId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("teamid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnRotation = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rotation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnTeam = new Infragistics.Win.UltraWinGrid.UltraGridColumn("team");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnHeader = new Infragistics.Win.UltraWinGrid.UltraGridColumn("header");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnHeaderRating = new Infragistics.Win.UltraWinGrid.UltraGridColumn("headerrating");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnHeeler = new Infragistics.Win.UltraWinGrid.UltraGridColumn("heeler");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnHeelerRating = new Infragistics.Win.UltraWinGrid.UltraGridColumn("heelerrating");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnTeamRating = new Infragistics.Win.UltraWinGrid.UltraGridColumn("teamrating");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnIsIncentive = new Infragistics.Win.UltraWinGrid.UltraGridColumn("isincentive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnIsPicked = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ispicked");
            Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance bandLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance promptAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance activeCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance activeRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cardAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupByRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance templateAddRowAppearance = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDrawpot = new Infragistics.Win.Misc.UltraButton();
            this.labTeamsEntered = new Infragistics.Win.Misc.UltraLabel();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.btnChangeTeamInfo = new Infragistics.Win.Misc.UltraButton();
            this.btnRemoveTeam = new Infragistics.Win.Misc.UltraButton();
            this.btnModifyTeam = new Infragistics.Win.Misc.UltraButton();
            this.btnNewTeam = new Infragistics.Win.Misc.UltraButton();
            this.udsTeams = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ugTeams = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udsTeams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugTeams)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDrawpot);
            this.panel1.Controls.Add(this.labTeamsEntered);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnChangeTeamInfo);
            this.panel1.Controls.Add(this.btnRemoveTeam);
            this.panel1.Controls.Add(this.btnModifyTeam);
            this.panel1.Controls.Add(this.btnNewTeam);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 317);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(719, 96);
            this.panel1.TabIndex = 0;
            // 
            // btnDrawpot
            // 
            this.btnDrawpot.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)16;
            this.btnDrawpot.Location = new System.Drawing.Point(226, 50);
            this.btnDrawpot.Name = "btnDrawpot";
            this.btnDrawpot.Size = new System.Drawing.Size(96, 23);
            this.btnDrawpot.TabIndex = 6;
            this.btnDrawpot.Text = "&Drawpot";
            this.btnDrawpot.Click += new System.EventHandler(this.btnDrawpot_Click);
            // 
            // labTeamsEntered
            // 
            this.labTeamsEntered.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            labelAppearance.TextHAlignAsString = "Right";
            labelAppearance.TextVAlignAsString = "Middle";
            this.labTeamsEntered.Appearance = labelAppearance;
            this.labTeamsEntered.Location = new System.Drawing.Point(484, 21);
            this.labTeamsEntered.Name = "labTeamsEntered";
            this.labTeamsEntered.Size = new System.Drawing.Size(210, 23);
            this.labTeamsEntered.TabIndex = 5;
            this.labTeamsEntered.Text = "Teams Entered";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)16;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(598, 50);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnChangeTeamInfo
            // 
            this.btnChangeTeamInfo.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)16;
            this.btnChangeTeamInfo.Location = new System.Drawing.Point(22, 50);
            this.btnChangeTeamInfo.Name = "btnChangeTeamInfo";
            this.btnChangeTeamInfo.Size = new System.Drawing.Size(198, 23);
            this.btnChangeTeamInfo.TabIndex = 3;
            this.btnChangeTeamInfo.Text = "&Change Team Information";
            this.btnChangeTeamInfo.Click += new System.EventHandler(this.btnChangeTeamInfo_Click);
            // 
            // btnRemoveTeam
            // 
            this.btnRemoveTeam.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)16;
            this.btnRemoveTeam.Location = new System.Drawing.Point(226, 21);
            this.btnRemoveTeam.Name = "btnRemoveTeam";
            this.btnRemoveTeam.Size = new System.Drawing.Size(96, 23);
            this.btnRemoveTeam.TabIndex = 2;
            this.btnRemoveTeam.Text = "&Remove Team";
            this.btnRemoveTeam.Click += new System.EventHandler(this.btnRemoveTeam_Click);
            // 
            // btnModifyTeam
            // 
            this.btnModifyTeam.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)16;
            this.btnModifyTeam.Location = new System.Drawing.Point(124, 21);
            this.btnModifyTeam.Name = "btnModifyTeam";
            this.btnModifyTeam.Size = new System.Drawing.Size(96, 23);
            this.btnModifyTeam.TabIndex = 1;
            this.btnModifyTeam.Text = "&Modify Team";
            this.btnModifyTeam.Click += new System.EventHandler(this.btnModifyTeam_Click);
            // 
            // btnNewTeam
            // 
            this.btnNewTeam.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)16;
            this.btnNewTeam.Location = new System.Drawing.Point(22, 21);
            this.btnNewTeam.Name = "btnNewTeam";
            this.btnNewTeam.Size = new System.Drawing.Size(96, 23);
            this.btnNewTeam.TabIndex = 0;
            this.btnNewTeam.Text = "&New Team";
            this.btnNewTeam.Click += new System.EventHandler(this.btnNewTeam_Click);
            // 
            // udsTeams
            // 
            this.udsTeams.AllowAdd = false;
            this.udsTeams.AllowDelete = false;
            dataColumnTeamId.DataType = typeof(int);
            dataColumnRotation.DataType = typeof(int);
            this.udsTeams.Band.Columns.AddRange(new object[] {
            dataColumnTeamId,
            dataColumnRotation,
            dataColumnTeam,
            dataColumnHeader,
            dataColumnHeaderRating,
            dataColumnHeeler,
            dataColumnHeelerRating,
            dataColumnTeamRating,
            dataColumnIsIncentive,
            dataColumnIsPicked});
            // 
            // ugTeams
            // 
            this.ugTeams.DataSource = this.udsTeams;
            layoutAppearance.BackColor = System.Drawing.SystemColors.Window;
            layoutAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugTeams.DisplayLayout.Appearance = layoutAppearance;
            gridColumnTeamId.Header.VisiblePosition = 0;
            gridColumnTeamId.Hidden = true;
            gridColumnRotation.Header.Caption = "Rotation";
            gridColumnRotation.Header.VisiblePosition = 1;
            gridColumnRotation.Width = 52;
            gridColumnTeam.Header.Caption = "Team";
            gridColumnTeam.Header.VisiblePosition = 2;
            gridColumnTeam.Width = 53;
            gridColumnHeader.Header.Caption = "Header";
            gridColumnHeader.Header.VisiblePosition = 3;
            gridColumnHeader.Width = 129;
            gridColumnHeaderRating.Header.Caption = "Rating";
            gridColumnHeaderRating.Header.VisiblePosition = 4;
            gridColumnHeaderRating.Width = 44;
            gridColumnHeeler.Header.Caption = "Heeler";
            gridColumnHeeler.Header.VisiblePosition = 5;
            gridColumnHeeler.Width = 134;
            gridColumnHeelerRating.Header.Caption = "Rating";
            gridColumnHeelerRating.Header.VisiblePosition = 6;
            gridColumnHeelerRating.Width = 50;
            gridColumnTeamRating.Header.Caption = "Team Rating";
            gridColumnTeamRating.Header.VisiblePosition = 7;
            gridColumnTeamRating.Width = 76;
            gridColumnIsIncentive.Header.Caption = "Incentive";
            gridColumnIsIncentive.Header.VisiblePosition = 8;
            gridColumnIsIncentive.Width = 56;
            gridColumnIsPicked.Header.Caption = "Picked";
            gridColumnIsPicked.Header.VisiblePosition = 9;
            gridColumnIsPicked.Width = 44;
            gridBand.Columns.AddRange(new object[] {
            gridColumnTeamId,
            gridColumnRotation,
            gridColumnTeam,
            gridColumnHeader,
            gridColumnHeaderRating,
            gridColumnHeeler,
            gridColumnHeelerRating,
            gridColumnTeamRating,
            gridColumnIsIncentive,
            gridColumnIsPicked});
            this.ugTeams.DisplayLayout.BandsSerializer.Add(gridBand);
            this.ugTeams.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugTeams.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            groupByBoxAppearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            groupByBoxAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            groupByBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            groupByBoxAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTeams.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
            bandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTeams.DisplayLayout.GroupByBox.BandLabelAppearance = bandLabelAppearance;
            this.ugTeams.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            promptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            promptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            promptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            promptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTeams.DisplayLayout.GroupByBox.PromptAppearance = promptAppearance;
            this.ugTeams.DisplayLayout.MaxColScrollRegions = 1;
            this.ugTeams.DisplayLayout.MaxRowScrollRegions = 1;
            activeCellAppearance.BackColor = System.Drawing.SystemColors.Window;
            activeCellAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugTeams.DisplayLayout.Override.ActiveCellAppearance = activeCellAppearance;
            activeRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
            activeRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugTeams.DisplayLayout.Override.ActiveRowAppearance = activeRowAppearance;
            this.ugTeams.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugTeams.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugTeams.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            cardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ugTeams.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
            cellAppearance.BorderColor = System.Drawing.Color.Silver;
            cellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugTeams.DisplayLayout.Override.CellAppearance = cellAppearance;
            this.ugTeams.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugTeams.DisplayLayout.Override.CellPadding = 0;
            groupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            groupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            groupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            groupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            groupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTeams.DisplayLayout.Override.GroupByRowAppearance = groupByRowAppearance;
            headerAppearance.TextHAlignAsString = "Left";
            this.ugTeams.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            this.ugTeams.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugTeams.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            rowAppearance.BackColor = System.Drawing.SystemColors.Window;
            rowAppearance.BorderColor = System.Drawing.Color.Silver;
            this.ugTeams.DisplayLayout.Override.RowAppearance = rowAppearance;
            this.ugTeams.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugTeams.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugTeams.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            templateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugTeams.DisplayLayout.Override.TemplateAddRowAppearance = templateAddRowAppearance;
            this.ugTeams.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugTeams.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugTeams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugTeams.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugTeams.Location = new System.Drawing.Point(0, 0);
            this.ugTeams.Name = "ugTeams";
            this.ugTeams.Size = new System.Drawing.Size(719, 317);
            this.ugTeams.TabIndex = 1;
            this.ugTeams.DoubleClick += new System.EventHandler(this.ugTeams_DoubleClick);
            // 
            // formTeamSignup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(719, 413);
            this.Controls.Add(this.ugTeams);
            this.Controls.Add(this.panel1);
            this.Name = "formTeamSignup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Team Signup";
            this.Load += new System.EventHandler(this.formTeamSignup_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udsTeams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugTeams)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsTeams;
        private Infragistics.Win.Misc.UltraButton btnNewTeam;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugTeams;
        private Infragistics.Win.Misc.UltraButton btnRemoveTeam;
        private Infragistics.Win.Misc.UltraButton btnModifyTeam;
        private Infragistics.Win.Misc.UltraLabel labTeamsEntered;
        private Infragistics.Win.Misc.UltraButton btnClose;
        private Infragistics.Win.Misc.UltraButton btnChangeTeamInfo;
        private Infragistics.Win.Misc.UltraButton btnDrawpot;
    }
}
