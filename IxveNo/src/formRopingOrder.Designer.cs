namespace IxveNo
{
    partial class formRopingOrder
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("teamid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rotation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("team");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("header");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("headerRating");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("heeler");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("heelerRating");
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("teamid");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("rotation");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("team");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("header");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("headerRating");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("heeler");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("heelerRating");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("teamid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rotation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("team");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("header");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("headerRating");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("heeler");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("heelerRating");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("teamid");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("rotation");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("team");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("header");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("headerRating");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("heeler");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("heelerRating");
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.edRenumberStarting = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.edMoveAfter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnRenumberAllTeams = new Infragistics.Win.Misc.UltraButton();
            this.btnRenumberThisTeam = new Infragistics.Win.Misc.UltraButton();
            this.btnMoveAfter = new Infragistics.Win.Misc.UltraButton();
            this.btnMoveDown = new Infragistics.Win.Misc.UltraButton();
            this.btnMoveUp = new Infragistics.Win.Misc.UltraButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ugTeams = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udsTeams = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ugOtherTeams = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udsOtherTeams = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edRenumberStarting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMoveAfter)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugTeams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udsTeams)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugOtherTeams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udsOtherTeams)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnOk);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 480);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(781, 51);
            this.panel3.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(311, 14);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(394, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraLabel9);
            this.panel1.Controls.Add(this.edRenumberStarting);
            this.panel1.Controls.Add(this.edMoveAfter);
            this.panel1.Controls.Add(this.btnRenumberAllTeams);
            this.panel1.Controls.Add(this.btnRenumberThisTeam);
            this.panel1.Controls.Add(this.btnMoveAfter);
            this.panel1.Controls.Add(this.btnMoveDown);
            this.panel1.Controls.Add(this.btnMoveUp);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(598, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(183, 480);
            this.panel1.TabIndex = 4;
            // 
            // ultraLabel9
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance1;
            this.ultraLabel9.Location = new System.Drawing.Point(12, 354);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(88, 15);
            this.ultraLabel9.TabIndex = 36;
            this.ultraLabel9.Text = "Starting with";
            // 
            // edRenumberStarting
            // 
            this.edRenumberStarting.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edRenumberStarting.Location = new System.Drawing.Point(106, 350);
            this.edRenumberStarting.Name = "edRenumberStarting";
            this.edRenumberStarting.Size = new System.Drawing.Size(50, 21);
            this.edRenumberStarting.TabIndex = 35;
            this.edRenumberStarting.Text = "1";
            // 
            // edMoveAfter
            // 
            this.edMoveAfter.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edMoveAfter.Location = new System.Drawing.Point(35, 162);
            this.edMoveAfter.Name = "edMoveAfter";
            this.edMoveAfter.Size = new System.Drawing.Size(121, 21);
            this.edMoveAfter.TabIndex = 34;
            // 
            // btnRenumberAllTeams
            // 
            this.btnRenumberAllTeams.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnRenumberAllTeams.Location = new System.Drawing.Point(35, 321);
            this.btnRenumberAllTeams.Name = "btnRenumberAllTeams";
            this.btnRenumberAllTeams.Size = new System.Drawing.Size(121, 23);
            this.btnRenumberAllTeams.TabIndex = 25;
            this.btnRenumberAllTeams.Text = "Renumber all teams";
            this.btnRenumberAllTeams.Click += new System.EventHandler(this.btnRenumberAllTeams_Click);
            // 
            // btnRenumberThisTeam
            // 
            this.btnRenumberThisTeam.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnRenumberThisTeam.Location = new System.Drawing.Point(35, 276);
            this.btnRenumberThisTeam.Name = "btnRenumberThisTeam";
            this.btnRenumberThisTeam.Size = new System.Drawing.Size(121, 23);
            this.btnRenumberThisTeam.TabIndex = 25;
            this.btnRenumberThisTeam.Text = "Renumber this team";
            this.btnRenumberThisTeam.Click += new System.EventHandler(this.btnRenumberThisTeam_Click);
            // 
            // btnMoveAfter
            // 
            this.btnMoveAfter.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnMoveAfter.Location = new System.Drawing.Point(35, 133);
            this.btnMoveAfter.Name = "btnMoveAfter";
            this.btnMoveAfter.Size = new System.Drawing.Size(121, 23);
            this.btnMoveAfter.TabIndex = 25;
            this.btnMoveAfter.Text = "Move After Team #";
            this.btnMoveAfter.Click += new System.EventHandler(this.btnMoveAfter_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnMoveDown.Location = new System.Drawing.Point(35, 75);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(121, 23);
            this.btnMoveDown.TabIndex = 25;
            this.btnMoveDown.Text = "Move Team &Down";
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnMoveUp.Location = new System.Drawing.Point(35, 36);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(121, 23);
            this.btnMoveUp.TabIndex = 25;
            this.btnMoveUp.Text = "Move Team &Up";
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ugTeams);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.ugOtherTeams);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(598, 480);
            this.panel2.TabIndex = 5;
            // 
            // ugTeams
            // 
            this.ugTeams.DataSource = this.udsTeams;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugTeams.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Rotation";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 52;
            ultraGridColumn3.Header.Caption = "Team";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 62;
            ultraGridColumn4.Header.Caption = "Header";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 172;
            ultraGridColumn5.Header.Caption = "Rating";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 53;
            ultraGridColumn6.Header.Caption = "Heeler";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 186;
            ultraGridColumn7.Header.Caption = "Rating";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 46;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            this.ugTeams.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugTeams.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugTeams.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTeams.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTeams.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ugTeams.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTeams.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugTeams.DisplayLayout.MaxColScrollRegions = 1;
            this.ugTeams.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugTeams.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugTeams.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ugTeams.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugTeams.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugTeams.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ugTeams.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugTeams.DisplayLayout.Override.CellAppearance = appearance9;
            this.ugTeams.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugTeams.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTeams.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ugTeams.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ugTeams.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.ugTeams.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ugTeams.DisplayLayout.Override.RowAppearance = appearance12;
            this.ugTeams.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugTeams.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugTeams.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugTeams.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugTeams.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugTeams.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugTeams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugTeams.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugTeams.Location = new System.Drawing.Point(0, 0);
            this.ugTeams.Name = "ugTeams";
            this.ugTeams.Size = new System.Drawing.Size(598, 302);
            this.ugTeams.TabIndex = 8;
            this.ugTeams.AfterRowActivate += new System.EventHandler(this.ugTeams_AfterRowActivate);
            this.ugTeams.DoubleClick += new System.EventHandler(this.ugTeams_DoubleClick);
            // 
            // udsTeams
            // 
            this.udsTeams.AllowAdd = false;
            this.udsTeams.AllowDelete = false;
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn2.DataType = typeof(int);
            ultraDataColumn5.DefaultValue = "0";
            ultraDataColumn7.DefaultValue = "0";
            this.udsTeams.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ultraLabel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 302);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(598, 43);
            this.panel4.TabIndex = 7;
            // 
            // ultraLabel1
            // 
            appearance14.ForeColor = System.Drawing.Color.Maroon;
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance14;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(598, 37);
            this.ultraLabel1.TabIndex = 37;
            this.ultraLabel1.Text = "All teams with these ropers";
            // 
            // ugOtherTeams
            // 
            this.ugOtherTeams.DataSource = this.udsOtherTeams;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugOtherTeams.DisplayLayout.Appearance = appearance15;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.Caption = "Rotation";
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Width = 52;
            ultraGridColumn10.Header.Caption = "Team";
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn10.Width = 62;
            ultraGridColumn11.Header.Caption = "Header";
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn11.Width = 172;
            ultraGridColumn12.Header.Caption = "Rating";
            ultraGridColumn12.Header.VisiblePosition = 4;
            ultraGridColumn12.Width = 53;
            ultraGridColumn13.Header.Caption = "Heeler";
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridColumn13.Width = 186;
            ultraGridColumn14.Header.Caption = "Rating";
            ultraGridColumn14.Header.VisiblePosition = 6;
            ultraGridColumn14.Width = 46;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            this.ugOtherTeams.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugOtherTeams.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugOtherTeams.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ugOtherTeams.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugOtherTeams.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.ugOtherTeams.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugOtherTeams.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.ugOtherTeams.DisplayLayout.MaxColScrollRegions = 1;
            this.ugOtherTeams.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugOtherTeams.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugOtherTeams.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.ugOtherTeams.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugOtherTeams.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugOtherTeams.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugOtherTeams.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugOtherTeams.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.ugOtherTeams.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugOtherTeams.DisplayLayout.Override.CellAppearance = appearance22;
            this.ugOtherTeams.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugOtherTeams.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ugOtherTeams.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.ugOtherTeams.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.ugOtherTeams.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugOtherTeams.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.ugOtherTeams.DisplayLayout.Override.RowAppearance = appearance25;
            this.ugOtherTeams.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugOtherTeams.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugOtherTeams.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugOtherTeams.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugOtherTeams.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.ugOtherTeams.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugOtherTeams.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugOtherTeams.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ugOtherTeams.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugOtherTeams.Location = new System.Drawing.Point(0, 345);
            this.ugOtherTeams.Name = "ugOtherTeams";
            this.ugOtherTeams.Size = new System.Drawing.Size(598, 135);
            this.ugOtherTeams.TabIndex = 6;
            // 
            // udsOtherTeams
            // 
            this.udsOtherTeams.AllowAdd = false;
            this.udsOtherTeams.AllowDelete = false;
            ultraDataColumn8.DataType = typeof(int);
            ultraDataColumn9.DataType = typeof(int);
            ultraDataColumn12.DefaultValue = "0";
            ultraDataColumn14.DefaultValue = "0";
            this.udsOtherTeams.Band.Columns.AddRange(new object[] {
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14});
            // 
            // formRopingOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(781, 531);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Name = "formRopingOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BravaTo Order";
            this.Load += new System.EventHandler(this.formRopingOrder_Load);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edRenumberStarting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMoveAfter)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugTeams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udsTeams)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugOtherTeams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udsOtherTeams)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraButton btnMoveUp;
        private Infragistics.Win.Misc.UltraButton btnRenumberAllTeams;
        private Infragistics.Win.Misc.UltraButton btnRenumberThisTeam;
        private Infragistics.Win.Misc.UltraButton btnMoveAfter;
        private Infragistics.Win.Misc.UltraButton btnMoveDown;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edMoveAfter;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugOtherTeams;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsTeams;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsOtherTeams;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugTeams;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edRenumberStarting;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
