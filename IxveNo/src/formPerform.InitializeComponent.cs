/*
 * Builds the form's layout: a team grid bound to udsTeams, two tabbed text panes, round buttons
 * and two initially hidden panels.
 */
namespace IxveNo
{
    partial class formPerform
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Layout and initialization are suspended until every control is configured, then resumed
        /// together at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("teamid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("statimage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("team");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("header");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("heeler");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("time");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("totalwithhandicap");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("callbackpos");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("averagerank");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(631);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(631);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("teamid");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("statimage");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("team");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("header");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("heeler");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("time");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("total");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("totalwithhandicap");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("callbackpos");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("averagerank");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab16 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab15 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            this.tabTeamInfo = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.edTeamInfo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.edRopingStatsBottom = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.edRoundStatsBottom = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.edAverageStatsBottom = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.edSummaryStatsBottom = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl15 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.edPlacementStatsBottom = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl16 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lbRollsListBottom = new System.Windows.Forms.ListBox();
            this.ultraTabPageControl13 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.edConsolationStatsBottom = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tabRopingStats = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.edRopingStats = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tabRoundStats = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.edRoundStats = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.edAverageStats = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.edSummaryStats = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl14 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.edPlacementStats = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl17 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lbRollsList = new System.Windows.Forms.ListBox();
            this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.edTeamInfoTop = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.edConsolationStats = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panelMiddle = new System.Windows.Forms.Panel();
            this.labPublishLive = new Infragistics.Win.Misc.UltraLabel();
            this.cbSwitchShortgoOrder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnCurrentPayoff = new Infragistics.Win.Misc.UltraButton();
            this.labCutoffTime = new Infragistics.Win.Misc.UltraLabel();
            this.btnChangeSettings = new Infragistics.Win.Misc.UltraButton();
            this.btnPrintRound = new Infragistics.Win.Misc.UltraButton();
            this.btnRideIn = new Infragistics.Win.Misc.UltraButton();
            this.btnBuybackRound = new Infragistics.Win.Misc.UltraButton();
            this.btnMarkBuyback = new Infragistics.Win.Misc.UltraButton();
            this.btnRollTeam = new Infragistics.Win.Misc.UltraButton();
            this.btnSetTeam = new Infragistics.Win.Misc.UltraButton();
            this.btnPreviousRound = new Infragistics.Win.Misc.UltraButton();
            this.btnNextRound = new Infragistics.Win.Misc.UltraButton();
            this.cbRounds = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnTimeTeam = new Infragistics.Win.Misc.UltraButton();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.splitterTeams = new System.Windows.Forms.Splitter();
            this.ugTeams = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gridRightClickMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miViewVideo = new System.Windows.Forms.ToolStripMenuItem();
            this.udsTeams = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.utabTimes = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.timerStatsUpdate = new System.Windows.Forms.Timer(this.components);
            this.utabStats = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panelTop = new System.Windows.Forms.Panel();
            this.splitterTop = new System.Windows.Forms.Splitter();
            this.panelWhosUp = new System.Windows.Forms.Panel();
            this.splitterTopBottom = new System.Windows.Forms.Splitter();
            this.panelMiddleSettings = new System.Windows.Forms.Panel();
            this.btnKeepThisLayout = new Infragistics.Win.Misc.UltraButton();
            this.btnRestoreOriginalLayout = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.trackBarFontSize = new System.Windows.Forms.TrackBar();
            this.ultraTabSharedControlsPage4 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panelNetworkRefresh = new System.Windows.Forms.Panel();
            this.btnIgnoreNetworkChanges = new Infragistics.Win.Misc.UltraButton();
            this.btnAcceptNetworkChanges = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.tabTeamInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edTeamInfo)).BeginInit();
            this.ultraTabPageControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edRopingStatsBottom)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edRoundStatsBottom)).BeginInit();
            this.ultraTabPageControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edAverageStatsBottom)).BeginInit();
            this.ultraTabPageControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edSummaryStatsBottom)).BeginInit();
            this.ultraTabPageControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edPlacementStatsBottom)).BeginInit();
            this.ultraTabPageControl16.SuspendLayout();
            this.ultraTabPageControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edConsolationStatsBottom)).BeginInit();
            this.tabRopingStats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edRopingStats)).BeginInit();
            this.tabRoundStats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edRoundStats)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edAverageStats)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edSummaryStats)).BeginInit();
            this.ultraTabPageControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edPlacementStats)).BeginInit();
            this.ultraTabPageControl17.SuspendLayout();
            this.ultraTabPageControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edTeamInfoTop)).BeginInit();
            this.ultraTabPageControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edConsolationStats)).BeginInit();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbRounds)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugTeams)).BeginInit();
            this.gridRightClickMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udsTeams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utabTimes)).BeginInit();
            this.utabTimes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utabStats)).BeginInit();
            this.utabStats.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelMiddleSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFontSize)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).BeginInit();
            this.panelNetworkRefresh.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabTeamInfo
            // 
            this.tabTeamInfo.Controls.Add(this.edTeamInfo);
            this.tabTeamInfo.Location = new System.Drawing.Point(1, 22);
            this.tabTeamInfo.Name = "tabTeamInfo";
            this.tabTeamInfo.Size = new System.Drawing.Size(257, 219);
            // 
            // edTeamInfo
            // 
            this.edTeamInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edTeamInfo.Location = new System.Drawing.Point(0, 0);
            this.edTeamInfo.Multiline = true;
            this.edTeamInfo.Name = "edTeamInfo";
            this.edTeamInfo.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.edTeamInfo.Size = new System.Drawing.Size(257, 219);
            this.edTeamInfo.TabIndex = 2;
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Controls.Add(this.edRopingStatsBottom);
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-6667, -6500);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(257, 219);
            // 
            // edRopingStatsBottom
            // 
            this.edRopingStatsBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edRopingStatsBottom.Location = new System.Drawing.Point(0, 0);
            this.edRopingStatsBottom.Multiline = true;
            this.edRopingStatsBottom.Name = "edRopingStatsBottom";
            this.edRopingStatsBottom.ReadOnly = true;
            this.edRopingStatsBottom.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.edRopingStatsBottom.Size = new System.Drawing.Size(257, 219);
            this.edRopingStatsBottom.TabIndex = 3;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.edRoundStatsBottom);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-6667, -6500);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(257, 219);
            // 
            // edRoundStatsBottom
            // 
            this.edRoundStatsBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edRoundStatsBottom.Location = new System.Drawing.Point(0, 0);
            this.edRoundStatsBottom.Multiline = true;
            this.edRoundStatsBottom.Name = "edRoundStatsBottom";
            this.edRoundStatsBottom.ReadOnly = true;
            this.edRoundStatsBottom.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.edRoundStatsBottom.Size = new System.Drawing.Size(257, 219);
            this.edRoundStatsBottom.TabIndex = 2;
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.edAverageStatsBottom);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-6667, -6500);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(257, 219);
            // 
            // edAverageStatsBottom
            // 
            this.edAverageStatsBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edAverageStatsBottom.Location = new System.Drawing.Point(0, 0);
            this.edAverageStatsBottom.Multiline = true;
            this.edAverageStatsBottom.Name = "edAverageStatsBottom";
            this.edAverageStatsBottom.ReadOnly = true;
            this.edAverageStatsBottom.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.edAverageStatsBottom.Size = new System.Drawing.Size(257, 219);
            this.edAverageStatsBottom.TabIndex = 3;
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Controls.Add(this.edSummaryStatsBottom);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-6667, -6500);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(257, 219);
            // 
            // edSummaryStatsBottom
            // 
            this.edSummaryStatsBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edSummaryStatsBottom.Location = new System.Drawing.Point(0, 0);
            this.edSummaryStatsBottom.Multiline = true;
            this.edSummaryStatsBottom.Name = "edSummaryStatsBottom";
            this.edSummaryStatsBottom.ReadOnly = true;
            this.edSummaryStatsBottom.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.edSummaryStatsBottom.Size = new System.Drawing.Size(257, 219);
            this.edSummaryStatsBottom.TabIndex = 3;
            // 
            // ultraTabPageControl15
            // 
            this.ultraTabPageControl15.Controls.Add(this.edPlacementStatsBottom);
            this.ultraTabPageControl15.Location = new System.Drawing.Point(-6667, -6500);
            this.ultraTabPageControl15.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.ultraTabPageControl15.Name = "ultraTabPageControl15";
            this.ultraTabPageControl15.Size = new System.Drawing.Size(257, 219);
            // 
            // edPlacementStatsBottom
            // 
            this.edPlacementStatsBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edPlacementStatsBottom.Location = new System.Drawing.Point(0, 0);
            this.edPlacementStatsBottom.Multiline = true;
            this.edPlacementStatsBottom.Name = "edPlacementStatsBottom";
            this.edPlacementStatsBottom.ReadOnly = true;
            this.edPlacementStatsBottom.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.edPlacementStatsBottom.Size = new System.Drawing.Size(257, 219);
            this.edPlacementStatsBottom.TabIndex = 3;
            // 
            // ultraTabPageControl16
            // 
            this.ultraTabPageControl16.Controls.Add(this.lbRollsListBottom);
            this.ultraTabPageControl16.Location = new System.Drawing.Point(-6667, -6500);
            this.ultraTabPageControl16.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.ultraTabPageControl16.Name = "ultraTabPageControl16";
            this.ultraTabPageControl16.Size = new System.Drawing.Size(257, 219);
            // 
            // lbRollsListBottom
            // 
            this.lbRollsListBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRollsListBottom.FormattingEnabled = true;
            this.lbRollsListBottom.Location = new System.Drawing.Point(0, 0);
            this.lbRollsListBottom.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.lbRollsListBottom.Name = "lbRollsListBottom";
            this.lbRollsListBottom.Size = new System.Drawing.Size(257, 219);
            this.lbRollsListBottom.TabIndex = 0;
            this.lbRollsListBottom.DoubleClick += new System.EventHandler(this.lbRollsListBottom_DoubleClick);
            // 
            // ultraTabPageControl13
            // 
            this.ultraTabPageControl13.Controls.Add(this.edConsolationStatsBottom);
            this.ultraTabPageControl13.Location = new System.Drawing.Point(-6667, -6500);
            this.ultraTabPageControl13.Name = "ultraTabPageControl13";
            this.ultraTabPageControl13.Size = new System.Drawing.Size(257, 219);
            // 
            // edConsolationStatsBottom
            // 
            this.edConsolationStatsBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edConsolationStatsBottom.Location = new System.Drawing.Point(0, 0);
            this.edConsolationStatsBottom.Multiline = true;
            this.edConsolationStatsBottom.Name = "edConsolationStatsBottom";
            this.edConsolationStatsBottom.ReadOnly = true;
            this.edConsolationStatsBottom.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.edConsolationStatsBottom.Size = new System.Drawing.Size(257, 219);
            this.edConsolationStatsBottom.TabIndex = 4;
            // 
            // tabRopingStats
            // 
            this.tabRopingStats.Controls.Add(this.edRopingStats);
            this.tabRopingStats.Location = new System.Drawing.Point(1, 22);
            this.tabRopingStats.Name = "tabRopingStats";
            this.tabRopingStats.Size = new System.Drawing.Size(332, 159);
            // 
            // edRopingStats
            // 
            this.edRopingStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edRopingStats.Location = new System.Drawing.Point(0, 0);
            this.edRopingStats.Multiline = true;
            this.edRopingStats.Name = "edRopingStats";
            this.edRopingStats.ReadOnly = true;
            this.edRopingStats.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.edRopingStats.Size = new System.Drawing.Size(332, 159);
            this.edRopingStats.TabIndex = 2;
            // 
            // tabRoundStats
            // 
            this.tabRoundStats.Controls.Add(this.edRoundStats);
            this.tabRoundStats.Location = new System.Drawing.Point(-6667, -6500);
            this.tabRoundStats.Name = "tabRoundStats";
            this.tabRoundStats.Size = new System.Drawing.Size(332, 159);
            // 
            // edRoundStats
            // 
            this.edRoundStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edRoundStats.Location = new System.Drawing.Point(0, 0);
            this.edRoundStats.Multiline = true;
            this.edRoundStats.Name = "edRoundStats";
            this.edRoundStats.ReadOnly = true;
            this.edRoundStats.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.edRoundStats.Size = new System.Drawing.Size(332, 159);
            this.edRoundStats.TabIndex = 1;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.edAverageStats);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-6667, -6500);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(332, 159);
            // 
            // edAverageStats
            // 
            this.edAverageStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edAverageStats.Location = new System.Drawing.Point(0, 0);
            this.edAverageStats.Multiline = true;
            this.edAverageStats.Name = "edAverageStats";
            this.edAverageStats.ReadOnly = true;
            this.edAverageStats.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.edAverageStats.Size = new System.Drawing.Size(332, 159);
            this.edAverageStats.TabIndex = 2;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.edSummaryStats);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-6667, -6500);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(332, 159);
            // 
            // edSummaryStats
            // 
            this.edSummaryStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edSummaryStats.Location = new System.Drawing.Point(0, 0);
            this.edSummaryStats.Multiline = true;
            this.edSummaryStats.Name = "edSummaryStats";
            this.edSummaryStats.ReadOnly = true;
            this.edSummaryStats.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.edSummaryStats.Size = new System.Drawing.Size(332, 159);
            this.edSummaryStats.TabIndex = 2;
            // 
            // ultraTabPageControl14
            // 
            this.ultraTabPageControl14.Controls.Add(this.edPlacementStats);
            this.ultraTabPageControl14.Location = new System.Drawing.Point(-6667, -6500);
            this.ultraTabPageControl14.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.ultraTabPageControl14.Name = "ultraTabPageControl14";
            this.ultraTabPageControl14.Size = new System.Drawing.Size(332, 159);
            // 
            // edPlacementStats
            // 
            this.edPlacementStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edPlacementStats.Location = new System.Drawing.Point(0, 0);
            this.edPlacementStats.Multiline = true;
            this.edPlacementStats.Name = "edPlacementStats";
            this.edPlacementStats.ReadOnly = true;
            this.edPlacementStats.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.edPlacementStats.Size = new System.Drawing.Size(332, 159);
            this.edPlacementStats.TabIndex = 3;
            // 
            // ultraTabPageControl17
            // 
            this.ultraTabPageControl17.Controls.Add(this.lbRollsList);
            this.ultraTabPageControl17.Location = new System.Drawing.Point(-6667, -6500);
            this.ultraTabPageControl17.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.ultraTabPageControl17.Name = "ultraTabPageControl17";
            this.ultraTabPageControl17.Size = new System.Drawing.Size(332, 159);
            // 
            // lbRollsList
            // 
            this.lbRollsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRollsList.FormattingEnabled = true;
            this.lbRollsList.Location = new System.Drawing.Point(0, 0);
            this.lbRollsList.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.lbRollsList.Name = "lbRollsList";
            this.lbRollsList.Size = new System.Drawing.Size(332, 159);
            this.lbRollsList.TabIndex = 1;
            this.lbRollsList.DoubleClick += new System.EventHandler(this.lbRollsList_DoubleClick);
            // 
            // ultraTabPageControl11
            // 
            this.ultraTabPageControl11.Controls.Add(this.edTeamInfoTop);
            this.ultraTabPageControl11.Location = new System.Drawing.Point(-6667, -6500);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new System.Drawing.Size(332, 159);
            // 
            // edTeamInfoTop
            // 
            this.edTeamInfoTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edTeamInfoTop.Location = new System.Drawing.Point(0, 0);
            this.edTeamInfoTop.Multiline = true;
            this.edTeamInfoTop.Name = "edTeamInfoTop";
            this.edTeamInfoTop.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.edTeamInfoTop.Size = new System.Drawing.Size(332, 159);
            this.edTeamInfoTop.TabIndex = 3;
            // 
            // ultraTabPageControl12
            // 
            this.ultraTabPageControl12.Controls.Add(this.edConsolationStats);
            this.ultraTabPageControl12.Location = new System.Drawing.Point(-6667, -6500);
            this.ultraTabPageControl12.Name = "ultraTabPageControl12";
            this.ultraTabPageControl12.Size = new System.Drawing.Size(332, 159);
            // 
            // edConsolationStats
            // 
            this.edConsolationStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edConsolationStats.Location = new System.Drawing.Point(0, 0);
            this.edConsolationStats.Multiline = true;
            this.edConsolationStats.Name = "edConsolationStats";
            this.edConsolationStats.ReadOnly = true;
            this.edConsolationStats.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.edConsolationStats.Size = new System.Drawing.Size(332, 159);
            this.edConsolationStats.TabIndex = 3;
            // 
            // panelMiddle
            // 
            this.panelMiddle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.panelMiddle.Controls.Add(this.labPublishLive);
            this.panelMiddle.Controls.Add(this.cbSwitchShortgoOrder);
            this.panelMiddle.Controls.Add(this.btnCurrentPayoff);
            this.panelMiddle.Controls.Add(this.labCutoffTime);
            this.panelMiddle.Controls.Add(this.btnChangeSettings);
            this.panelMiddle.Controls.Add(this.btnPrintRound);
            this.panelMiddle.Controls.Add(this.btnRideIn);
            this.panelMiddle.Controls.Add(this.btnBuybackRound);
            this.panelMiddle.Controls.Add(this.btnMarkBuyback);
            this.panelMiddle.Controls.Add(this.btnRollTeam);
            this.panelMiddle.Controls.Add(this.btnSetTeam);
            this.panelMiddle.Controls.Add(this.btnPreviousRound);
            this.panelMiddle.Controls.Add(this.btnNextRound);
            this.panelMiddle.Controls.Add(this.cbRounds);
            this.panelMiddle.Controls.Add(this.btnTimeTeam);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMiddle.Location = new System.Drawing.Point(0, 185);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(892, 71);
            this.panelMiddle.TabIndex = 1;
            // 
            // labPublishLive
            // 
            this.labPublishLive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance71.FontData.SizeInPoints = 11F;
            appearance71.TextHAlignAsString = "Right";
            appearance71.TextVAlignAsString = "Middle";
            this.labPublishLive.Appearance = appearance71;
            this.labPublishLive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labPublishLive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPublishLive.Location = new System.Drawing.Point(439, 41);
            this.labPublishLive.Name = "labPublishLive";
            this.labPublishLive.Size = new System.Drawing.Size(441, 18);
            this.labPublishLive.TabIndex = 58;
            this.labPublishLive.Text = "Publish Live is off";
            this.labPublishLive.Click += new System.EventHandler(this.labPublishLive_Click);
            // 
            // cbSwitchShortgoOrder
            // 
            this.cbSwitchShortgoOrder.Location = new System.Drawing.Point(558, 12);
            this.cbSwitchShortgoOrder.Name = "cbSwitchShortgoOrder";
            this.cbSwitchShortgoOrder.Size = new System.Drawing.Size(188, 20);
            this.cbSwitchShortgoOrder.TabIndex = 57;
            this.cbSwitchShortgoOrder.Text = "Switch to Fastest Back First";
            this.cbSwitchShortgoOrder.Visible = false;
            this.cbSwitchShortgoOrder.CheckedChanged += new System.EventHandler(this.cbSwitchShortgoOrder_CheckedChanged);
            // 
            // btnCurrentPayoff
            // 
            this.btnCurrentPayoff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCurrentPayoff.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnCurrentPayoff.Location = new System.Drawing.Point(757, 11);
            this.btnCurrentPayoff.Name = "btnCurrentPayoff";
            this.btnCurrentPayoff.Size = new System.Drawing.Size(91, 25);
            this.btnCurrentPayoff.TabIndex = 56;
            this.btnCurrentPayoff.Text = "Current Payoff";
            this.btnCurrentPayoff.Click += new System.EventHandler(this.btnCurrentPayoff_Click);
            // 
            // labCutoffTime
            // 
            appearance96.FontData.SizeInPoints = 11F;
            appearance96.TextHAlignAsString = "Left";
            appearance96.TextVAlignAsString = "Middle";
            this.labCutoffTime.Appearance = appearance96;
            this.labCutoffTime.Location = new System.Drawing.Point(439, 10);
            this.labCutoffTime.Name = "labCutoffTime";
            this.labCutoffTime.Size = new System.Drawing.Size(220, 25);
            this.labCutoffTime.TabIndex = 55;
            this.labCutoffTime.Text = "Cutoff: Just Catch";
            // 
            // btnChangeSettings
            // 
            this.btnChangeSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChangeSettings.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnChangeSettings.Location = new System.Drawing.Point(854, 11);
            this.btnChangeSettings.Name = "btnChangeSettings";
            this.btnChangeSettings.Size = new System.Drawing.Size(27, 25);
            this.btnChangeSettings.TabIndex = 30;
            this.btnChangeSettings.Text = ">>";
            this.btnChangeSettings.Click += new System.EventHandler(this.btnChangeSettings_Click);
            // 
            // btnPrintRound
            // 
            this.btnPrintRound.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnPrintRound.Location = new System.Drawing.Point(294, 11);
            this.btnPrintRound.Name = "btnPrintRound";
            this.btnPrintRound.Size = new System.Drawing.Size(49, 25);
            this.btnPrintRound.TabIndex = 29;
            this.btnPrintRound.Text = "Print";
            this.btnPrintRound.Click += new System.EventHandler(this.btnPrintRound_Click);
            // 
            // btnRideIn
            // 
            this.btnRideIn.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnRideIn.Location = new System.Drawing.Point(12, 39);
            this.btnRideIn.Name = "btnRideIn";
            this.btnRideIn.Size = new System.Drawing.Size(54, 25);
            this.btnRideIn.TabIndex = 28;
            this.btnRideIn.Text = "Ride &In";
            this.btnRideIn.Click += new System.EventHandler(this.btnRideIn_Click);
            // 
            // btnBuybackRound
            // 
            this.btnBuybackRound.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnBuybackRound.Location = new System.Drawing.Point(323, 38);
            this.btnBuybackRound.Name = "btnBuybackRound";
            this.btnBuybackRound.Size = new System.Drawing.Size(94, 25);
            this.btnBuybackRound.TabIndex = 27;
            this.btnBuybackRound.Text = "Buyback Round";
            this.btnBuybackRound.Click += new System.EventHandler(this.btnBuybackRound_Click);
            // 
            // btnMarkBuyback
            // 
            this.btnMarkBuyback.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnMarkBuyback.Location = new System.Drawing.Point(230, 38);
            this.btnMarkBuyback.Name = "btnMarkBuyback";
            this.btnMarkBuyback.Size = new System.Drawing.Size(87, 25);
            this.btnMarkBuyback.TabIndex = 26;
            this.btnMarkBuyback.Text = "&Mark Buyback";
            this.btnMarkBuyback.Click += new System.EventHandler(this.btnMarkBuyback_Click);
            // 
            // btnRollTeam
            // 
            this.btnRollTeam.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnRollTeam.Location = new System.Drawing.Point(150, 38);
            this.btnRollTeam.Name = "btnRollTeam";
            this.btnRollTeam.Size = new System.Drawing.Size(74, 25);
            this.btnRollTeam.TabIndex = 25;
            this.btnRollTeam.Text = "&Roll Team";
            this.btnRollTeam.Click += new System.EventHandler(this.btnRollTeam_Click);
            // 
            // btnSetTeam
            // 
            this.btnSetTeam.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnSetTeam.Location = new System.Drawing.Point(76, 39);
            this.btnSetTeam.Name = "btnSetTeam";
            this.btnSetTeam.Size = new System.Drawing.Size(63, 25);
            this.btnSetTeam.TabIndex = 24;
            this.btnSetTeam.Text = "&Set Team";
            this.btnSetTeam.Click += new System.EventHandler(this.btnSetTeam_Click);
            // 
            // btnPreviousRound
            // 
            this.btnPreviousRound.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnPreviousRound.Location = new System.Drawing.Point(12, 11);
            this.btnPreviousRound.Name = "btnPreviousRound";
            this.btnPreviousRound.Size = new System.Drawing.Size(39, 25);
            this.btnPreviousRound.TabIndex = 23;
            this.btnPreviousRound.Text = "Prev";
            this.btnPreviousRound.Click += new System.EventHandler(this.btnPreviousRound_Click);
            // 
            // btnNextRound
            // 
            this.btnNextRound.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnNextRound.Location = new System.Drawing.Point(230, 11);
            this.btnNextRound.Name = "btnNextRound";
            this.btnNextRound.Size = new System.Drawing.Size(39, 25);
            this.btnNextRound.TabIndex = 1;
            this.btnNextRound.Text = "Next";
            this.btnNextRound.Click += new System.EventHandler(this.btnNextRound_Click);
            // 
            // cbRounds
            // 
            this.cbRounds.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this.cbRounds.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRounds.Location = new System.Drawing.Point(57, 11);
            this.cbRounds.Name = "cbRounds";
            this.cbRounds.Size = new System.Drawing.Size(167, 21);
            this.cbRounds.TabIndex = 21;
            this.cbRounds.ValueChanged += new System.EventHandler(this.cbRounds_ValueChanged);
            // 
            // btnTimeTeam
            // 
            this.btnTimeTeam.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnTimeTeam.Location = new System.Drawing.Point(368, 10);
            this.btnTimeTeam.Name = "btnTimeTeam";
            this.btnTimeTeam.Size = new System.Drawing.Size(49, 25);
            this.btnTimeTeam.TabIndex = 0;
            this.btnTimeTeam.Text = "&Time";
            this.btnTimeTeam.Click += new System.EventHandler(this.btnTimeTeam_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.splitterTeams);
            this.panelBottom.Controls.Add(this.ugTeams);
            this.panelBottom.Controls.Add(this.utabTimes);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBottom.Location = new System.Drawing.Point(0, 344);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(892, 242);
            this.panelBottom.TabIndex = 0;
            // 
            // splitterTeams
            // 
            this.splitterTeams.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterTeams.Location = new System.Drawing.Point(630, 0);
            this.splitterTeams.Name = "splitterTeams";
            this.splitterTeams.Size = new System.Drawing.Size(3, 242);
            this.splitterTeams.TabIndex = 2;
            this.splitterTeams.TabStop = false;
            this.splitterTeams.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitterTeams_SplitterMoved);
            // 
            // ugTeams
            // 
            this.ugTeams.ContextMenuStrip = this.gridRightClickMenu;
            this.ugTeams.DataSource = this.udsTeams;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugTeams.DisplayLayout.Appearance = appearance1;
            this.ugTeams.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn1.Header.Caption = "";
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Width = 32;
            ultraGridColumn15.Header.Caption = "Team";
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridColumn15.Width = 55;
            ultraGridColumn16.Header.Caption = "Header";
            ultraGridColumn16.Header.VisiblePosition = 4;
            ultraGridColumn16.Width = 183;
            ultraGridColumn17.Header.Caption = "Heeler";
            ultraGridColumn17.Header.VisiblePosition = 5;
            ultraGridColumn17.Width = 198;
            ultraGridColumn18.Header.Caption = "Time";
            ultraGridColumn18.Header.VisiblePosition = 6;
            ultraGridColumn18.Width = 50;
            ultraGridColumn19.Header.Caption = "Total";
            ultraGridColumn19.Header.VisiblePosition = 7;
            ultraGridColumn19.Width = 57;
            ultraGridColumn20.Header.Caption = "Total with Handicap";
            ultraGridColumn20.Header.VisiblePosition = 8;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.Caption = "Callback";
            ultraGridColumn21.Header.VisiblePosition = 2;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.Width = 40;
            ultraGridColumn22.Header.Caption = "Avg Rank";
            ultraGridColumn22.Header.VisiblePosition = 9;
            ultraGridColumn22.Width = 39;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn1,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
            this.ugTeams.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugTeams.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugTeams.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.ugTeams.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTeams.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTeams.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugTeams.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTeams.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugTeams.DisplayLayout.MaxColScrollRegions = 1;
            this.ugTeams.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugTeams.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.ugTeams.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugTeams.DisplayLayout.Override.ActiveCellAppearance = appearance36;
            appearance55.BackColor = System.Drawing.SystemColors.Highlight;
            appearance55.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugTeams.DisplayLayout.Override.ActiveRowAppearance = appearance55;
            this.ugTeams.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugTeams.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugTeams.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.ugTeams.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugTeams.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance58.BackColor = System.Drawing.SystemColors.Window;
            this.ugTeams.DisplayLayout.Override.CardAreaAppearance = appearance58;
            appearance59.BorderColor = System.Drawing.Color.Silver;
            appearance59.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugTeams.DisplayLayout.Override.CellAppearance = appearance59;
            this.ugTeams.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugTeams.DisplayLayout.Override.CellPadding = 0;
            this.ugTeams.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.Button;
            appearance63.BackColor = System.Drawing.SystemColors.Control;
            appearance63.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance63.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance63.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance63.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTeams.DisplayLayout.Override.GroupByRowAppearance = appearance63;
            appearance72.TextHAlignAsString = "Left";
            this.ugTeams.DisplayLayout.Override.HeaderAppearance = appearance72;
            this.ugTeams.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugTeams.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance75.BackColor = System.Drawing.SystemColors.Window;
            appearance75.BorderColor = System.Drawing.Color.Silver;
            this.ugTeams.DisplayLayout.Override.RowAppearance = appearance75;
            this.ugTeams.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugTeams.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.ugTeams.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugTeams.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugTeams.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            appearance73.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugTeams.DisplayLayout.Override.TemplateAddRowAppearance = appearance73;
            this.ugTeams.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
            this.ugTeams.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugTeams.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugTeams.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ugTeams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugTeams.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ugTeams.Location = new System.Drawing.Point(0, 0);
            this.ugTeams.Name = "ugTeams";
            this.ugTeams.Size = new System.Drawing.Size(633, 242);
            this.ugTeams.TabIndex = 0;
            this.ugTeams.AfterRowActivate += new System.EventHandler(this.ugTeams_AfterRowActivate);
            this.ugTeams.DoubleClick += new System.EventHandler(this.ugTeams_DoubleClick);
            this.ugTeams.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ugTeams_KeyPress);
            this.ugTeams.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ugTeams_MouseUp);
            // 
            // gridRightClickMenu
            // 
            this.gridRightClickMenu.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.gridRightClickMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miViewVideo});
            this.gridRightClickMenu.Name = "gridRightClickMenu";
            this.gridRightClickMenu.Size = new System.Drawing.Size(133, 26);
            // 
            // miViewVideo
            // 
            this.miViewVideo.Name = "miViewVideo";
            this.miViewVideo.Size = new System.Drawing.Size(132, 22);
            this.miViewVideo.Text = "&View Video";
            this.miViewVideo.Click += new System.EventHandler(this.miViewVideo_Click);
            // 
            // udsTeams
            // 
            this.udsTeams.AllowAdd = false;
            this.udsTeams.AllowDelete = false;
            ultraDataColumn36.DataType = typeof(int);
            ultraDataColumn1.DataType = typeof(System.Drawing.Bitmap);
            ultraDataColumn43.DataType = typeof(int);
            ultraDataColumn44.DataType = typeof(int);
            this.udsTeams.Band.Columns.AddRange(new object[] {
            ultraDataColumn36,
            ultraDataColumn1,
            ultraDataColumn37,
            ultraDataColumn38,
            ultraDataColumn39,
            ultraDataColumn40,
            ultraDataColumn41,
            ultraDataColumn42,
            ultraDataColumn43,
            ultraDataColumn44});
            // 
            // utabTimes
            // 
            this.utabTimes.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utabTimes.Controls.Add(this.tabTeamInfo);
            this.utabTimes.Controls.Add(this.ultraTabPageControl7);
            this.utabTimes.Controls.Add(this.ultraTabPageControl8);
            this.utabTimes.Controls.Add(this.ultraTabPageControl9);
            this.utabTimes.Controls.Add(this.ultraTabPageControl10);
            this.utabTimes.Controls.Add(this.ultraTabPageControl13);
            this.utabTimes.Controls.Add(this.ultraTabPageControl15);
            this.utabTimes.Controls.Add(this.ultraTabPageControl16);
            this.utabTimes.Dock = System.Windows.Forms.DockStyle.Right;
            this.utabTimes.Location = new System.Drawing.Point(633, 0);
            this.utabTimes.Name = "utabTimes";
            this.utabTimes.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utabTimes.Size = new System.Drawing.Size(259, 242);
            this.utabTimes.TabIndex = 1;
            ultraTab1.Key = "teaminfo";
            ultraTab1.TabPage = this.tabTeamInfo;
            ultraTab1.Text = "Team Info";
            ultraTab8.Key = "general";
            ultraTab8.TabPage = this.ultraTabPageControl10;
            ultraTab8.Text = "General";
            ultraTab7.Key = "round";
            ultraTab7.TabPage = this.ultraTabPageControl7;
            ultraTab7.Text = "Round";
            ultraTab2.Key = "average";
            ultraTab2.TabPage = this.ultraTabPageControl8;
            ultraTab2.Text = "Average";
            ultraTab3.Key = "summary";
            ultraTab3.TabPage = this.ultraTabPageControl9;
            ultraTab3.Text = "Summary";
            ultraTab4.TabPage = this.ultraTabPageControl15;
            ultraTab4.Text = "Placement";
            ultraTab5.TabPage = this.ultraTabPageControl16;
            ultraTab5.Text = "Rolled";
            ultraTab6.Key = "consolation";
            ultraTab6.TabPage = this.ultraTabPageControl13;
            ultraTab6.Text = "Consolation";
            this.utabTimes.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab8,
            ultraTab7,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
            this.utabTimes.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(257, 219);
            // 
            // timerStatsUpdate
            // 
            this.timerStatsUpdate.Enabled = true;
            this.timerStatsUpdate.Interval = 1000;
            this.timerStatsUpdate.Tick += new System.EventHandler(this.timerStatsUpdate_Tick);
            // 
            // utabStats
            // 
            this.utabStats.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utabStats.Controls.Add(this.tabRopingStats);
            this.utabStats.Controls.Add(this.tabRoundStats);
            this.utabStats.Controls.Add(this.ultraTabPageControl1);
            this.utabStats.Controls.Add(this.ultraTabPageControl2);
            this.utabStats.Controls.Add(this.ultraTabPageControl11);
            this.utabStats.Controls.Add(this.ultraTabPageControl12);
            this.utabStats.Controls.Add(this.ultraTabPageControl14);
            this.utabStats.Controls.Add(this.ultraTabPageControl17);
            this.utabStats.Dock = System.Windows.Forms.DockStyle.Right;
            this.utabStats.Location = new System.Drawing.Point(558, 0);
            this.utabStats.Name = "utabStats";
            this.utabStats.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.utabStats.Size = new System.Drawing.Size(334, 182);
            this.utabStats.TabIndex = 0;
            ultraTab9.TabPage = this.tabRopingStats;
            ultraTab9.Text = "General";
            ultraTab10.TabPage = this.tabRoundStats;
            ultraTab10.Text = "Round";
            ultraTab11.TabPage = this.ultraTabPageControl1;
            ultraTab11.Text = "Average";
            ultraTab12.TabPage = this.ultraTabPageControl2;
            ultraTab12.Text = "Summary";
            ultraTab13.TabPage = this.ultraTabPageControl14;
            ultraTab13.Text = "Placement";
            ultraTab14.TabPage = this.ultraTabPageControl17;
            ultraTab14.Text = "Rolled";
            ultraTab16.Key = "teaminfo";
            ultraTab16.TabPage = this.ultraTabPageControl11;
            ultraTab16.Text = "Team Info";
            ultraTab15.TabPage = this.ultraTabPageControl12;
            ultraTab15.Text = "Consolation";
            this.utabStats.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab9,
            ultraTab10,
            ultraTab11,
            ultraTab12,
            ultraTab13,
            ultraTab14,
            ultraTab16,
            ultraTab15});
            this.utabStats.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(256, 159);
            // 
            // ultraTabSharedControlsPage3
            // 
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(332, 159);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.splitterTop);
            this.panelTop.Controls.Add(this.panelWhosUp);
            this.panelTop.Controls.Add(this.utabStats);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(892, 182);
            this.panelTop.TabIndex = 0;
            // 
            // splitterTop
            // 
            this.splitterTop.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterTop.Location = new System.Drawing.Point(555, 0);
            this.splitterTop.Name = "splitterTop";
            this.splitterTop.Size = new System.Drawing.Size(3, 182);
            this.splitterTop.TabIndex = 2;
            this.splitterTop.TabStop = false;
            this.splitterTop.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitterTop_SplitterMoved);
            // 
            // panelWhosUp
            // 
            this.panelWhosUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWhosUp.Location = new System.Drawing.Point(0, 0);
            this.panelWhosUp.Name = "panelWhosUp";
            this.panelWhosUp.Size = new System.Drawing.Size(558, 182);
            this.panelWhosUp.TabIndex = 1;
            this.panelWhosUp.Paint += new System.Windows.Forms.PaintEventHandler(this.panelWhosUp_Paint);
            // 
            // splitterTopBottom
            // 
            this.splitterTopBottom.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.splitterTopBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterTopBottom.Location = new System.Drawing.Point(0, 182);
            this.splitterTopBottom.Name = "splitterTopBottom";
            this.splitterTopBottom.Size = new System.Drawing.Size(892, 3);
            this.splitterTopBottom.TabIndex = 2;
            this.splitterTopBottom.TabStop = false;
            this.splitterTopBottom.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitterTopBottom_SplitterMoved);
            // 
            // panelMiddleSettings
            // 
            this.panelMiddleSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.panelMiddleSettings.Controls.Add(this.btnKeepThisLayout);
            this.panelMiddleSettings.Controls.Add(this.btnRestoreOriginalLayout);
            this.panelMiddleSettings.Controls.Add(this.ultraLabel2);
            this.panelMiddleSettings.Controls.Add(this.ultraLabel1);
            this.panelMiddleSettings.Controls.Add(this.trackBarFontSize);
            this.panelMiddleSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMiddleSettings.Location = new System.Drawing.Point(0, 256);
            this.panelMiddleSettings.Name = "panelMiddleSettings";
            this.panelMiddleSettings.Size = new System.Drawing.Size(892, 44);
            this.panelMiddleSettings.TabIndex = 3;
            this.panelMiddleSettings.Visible = false;
            // 
            // btnKeepThisLayout
            // 
            this.btnKeepThisLayout.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnKeepThisLayout.Location = new System.Drawing.Point(480, 10);
            this.btnKeepThisLayout.Name = "btnKeepThisLayout";
            this.btnKeepThisLayout.Size = new System.Drawing.Size(148, 25);
            this.btnKeepThisLayout.TabIndex = 56;
            this.btnKeepThisLayout.Text = "Keep this layout";
            this.btnKeepThisLayout.Click += new System.EventHandler(this.btnKeepThisLayout_Click);
            // 
            // btnRestoreOriginalLayout
            // 
            this.btnRestoreOriginalLayout.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnRestoreOriginalLayout.Location = new System.Drawing.Point(326, 10);
            this.btnRestoreOriginalLayout.Name = "btnRestoreOriginalLayout";
            this.btnRestoreOriginalLayout.Size = new System.Drawing.Size(148, 25);
            this.btnRestoreOriginalLayout.TabIndex = 55;
            this.btnRestoreOriginalLayout.Text = "Restore Original Layout";
            this.btnRestoreOriginalLayout.Click += new System.EventHandler(this.btnRestoreOriginalLayout_Click);
            // 
            // ultraLabel2
            // 
            appearance50.TextHAlignAsString = "Right";
            appearance50.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance50;
            this.ultraLabel2.Location = new System.Drawing.Point(13, 6);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(242, 32);
            this.ultraLabel2.TabIndex = 54;
            this.ultraLabel2.Text = "Drag the edge of any section to change its size";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance62.TextHAlignAsString = "Right";
            appearance62.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance62;
            this.ultraLabel1.Location = new System.Drawing.Point(704, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(101, 23);
            this.ultraLabel1.TabIndex = 53;
            this.ultraLabel1.Text = "Change Font size";
            // 
            // trackBarFontSize
            // 
            this.trackBarFontSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBarFontSize.AutoSize = false;
            this.trackBarFontSize.LargeChange = 2;
            this.trackBarFontSize.Location = new System.Drawing.Point(811, 12);
            this.trackBarFontSize.Maximum = 30;
            this.trackBarFontSize.Minimum = 3;
            this.trackBarFontSize.Name = "trackBarFontSize";
            this.trackBarFontSize.Size = new System.Drawing.Size(69, 26);
            this.trackBarFontSize.TabIndex = 33;
            this.trackBarFontSize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarFontSize.Value = 3;
            this.trackBarFontSize.Scroll += new System.EventHandler(this.trackBarFontSize_Scroll);
            // 
            // ultraTabSharedControlsPage4
            // 
            this.ultraTabSharedControlsPage4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage4.Name = "ultraTabSharedControlsPage4";
            this.ultraTabSharedControlsPage4.Size = new System.Drawing.Size(256, 159);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraTextEditor1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(332, 159);
            // 
            // ultraTextEditor1
            // 
            this.ultraTextEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTextEditor1.Location = new System.Drawing.Point(0, 0);
            this.ultraTextEditor1.Multiline = true;
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.ReadOnly = true;
            this.ultraTextEditor1.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.ultraTextEditor1.Size = new System.Drawing.Size(332, 159);
            this.ultraTextEditor1.TabIndex = 2;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ultraTextEditor2);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(1, 22);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(332, 159);
            // 
            // ultraTextEditor2
            // 
            this.ultraTextEditor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTextEditor2.Location = new System.Drawing.Point(0, 0);
            this.ultraTextEditor2.Multiline = true;
            this.ultraTextEditor2.Name = "ultraTextEditor2";
            this.ultraTextEditor2.ReadOnly = true;
            this.ultraTextEditor2.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.ultraTextEditor2.Size = new System.Drawing.Size(332, 159);
            this.ultraTextEditor2.TabIndex = 1;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ultraTextEditor3);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(332, 159);
            // 
            // ultraTextEditor3
            // 
            this.ultraTextEditor3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTextEditor3.Location = new System.Drawing.Point(0, 0);
            this.ultraTextEditor3.Multiline = true;
            this.ultraTextEditor3.Name = "ultraTextEditor3";
            this.ultraTextEditor3.ReadOnly = true;
            this.ultraTextEditor3.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.ultraTextEditor3.Size = new System.Drawing.Size(332, 159);
            this.ultraTextEditor3.TabIndex = 2;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.ultraTextEditor4);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(332, 159);
            // 
            // ultraTextEditor4
            // 
            this.ultraTextEditor4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTextEditor4.Location = new System.Drawing.Point(0, 0);
            this.ultraTextEditor4.Multiline = true;
            this.ultraTextEditor4.Name = "ultraTextEditor4";
            this.ultraTextEditor4.ReadOnly = true;
            this.ultraTextEditor4.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.ultraTextEditor4.Size = new System.Drawing.Size(332, 159);
            this.ultraTextEditor4.TabIndex = 2;
            // 
            // panelNetworkRefresh
            // 
            this.panelNetworkRefresh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panelNetworkRefresh.Controls.Add(this.btnIgnoreNetworkChanges);
            this.panelNetworkRefresh.Controls.Add(this.btnAcceptNetworkChanges);
            this.panelNetworkRefresh.Controls.Add(this.ultraLabel3);
            this.panelNetworkRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNetworkRefresh.Location = new System.Drawing.Point(0, 300);
            this.panelNetworkRefresh.Name = "panelNetworkRefresh";
            this.panelNetworkRefresh.Size = new System.Drawing.Size(892, 44);
            this.panelNetworkRefresh.TabIndex = 4;
            this.panelNetworkRefresh.Visible = false;
            // 
            // btnIgnoreNetworkChanges
            // 
            this.btnIgnoreNetworkChanges.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnIgnoreNetworkChanges.Location = new System.Drawing.Point(683, 10);
            this.btnIgnoreNetworkChanges.Name = "btnIgnoreNetworkChanges";
            this.btnIgnoreNetworkChanges.Size = new System.Drawing.Size(165, 25);
            this.btnIgnoreNetworkChanges.TabIndex = 56;
            this.btnIgnoreNetworkChanges.Text = "I&gnore the changes for now";
            this.btnIgnoreNetworkChanges.Click += new System.EventHandler(this.btnIgnoreNetworkChanges_Click);
            // 
            // btnAcceptNetworkChanges
            // 
            this.btnAcceptNetworkChanges.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.btnAcceptNetworkChanges.Location = new System.Drawing.Point(502, 10);
            this.btnAcceptNetworkChanges.Name = "btnAcceptNetworkChanges";
            this.btnAcceptNetworkChanges.Size = new System.Drawing.Size(157, 25);
            this.btnAcceptNetworkChanges.TabIndex = 55;
            this.btnAcceptNetworkChanges.Text = "&Accept the changes";
            this.btnAcceptNetworkChanges.Click += new System.EventHandler(this.btnAcceptNetworkChanges_Click);
            // 
            // ultraLabel3
            // 
            appearance99.TextHAlignAsString = "Right";
            appearance99.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance99;
            this.ultraLabel3.Location = new System.Drawing.Point(13, 6);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(442, 32);
            this.ultraLabel3.TabIndex = 54;
            this.ultraLabel3.Text = "Some changes have been made to your teams from another computer on the network";
            // 
            // formPerform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 586);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelNetworkRefresh);
            this.Controls.Add(this.panelMiddleSettings);
            this.Controls.Add(this.panelMiddle);
            this.Controls.Add(this.splitterTopBottom);
            this.Controls.Add(this.panelTop);
            this.Location = new System.Drawing.Point(5, 5);
            this.Name = "formPerform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Perform Event";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formPerform_FormClosed);
            this.Load += new System.EventHandler(this.formPerform_Load);
            this.Resize += new System.EventHandler(this.formPerform_Resize);
            this.tabTeamInfo.ResumeLayout(false);
            this.tabTeamInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edTeamInfo)).EndInit();
            this.ultraTabPageControl10.ResumeLayout(false);
            this.ultraTabPageControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edRopingStatsBottom)).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edRoundStatsBottom)).EndInit();
            this.ultraTabPageControl8.ResumeLayout(false);
            this.ultraTabPageControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edAverageStatsBottom)).EndInit();
            this.ultraTabPageControl9.ResumeLayout(false);
            this.ultraTabPageControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edSummaryStatsBottom)).EndInit();
            this.ultraTabPageControl15.ResumeLayout(false);
            this.ultraTabPageControl15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edPlacementStatsBottom)).EndInit();
            this.ultraTabPageControl16.ResumeLayout(false);
            this.ultraTabPageControl13.ResumeLayout(false);
            this.ultraTabPageControl13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edConsolationStatsBottom)).EndInit();
            this.tabRopingStats.ResumeLayout(false);
            this.tabRopingStats.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edRopingStats)).EndInit();
            this.tabRoundStats.ResumeLayout(false);
            this.tabRoundStats.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edRoundStats)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edAverageStats)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edSummaryStats)).EndInit();
            this.ultraTabPageControl14.ResumeLayout(false);
            this.ultraTabPageControl14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edPlacementStats)).EndInit();
            this.ultraTabPageControl17.ResumeLayout(false);
            this.ultraTabPageControl11.ResumeLayout(false);
            this.ultraTabPageControl11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edTeamInfoTop)).EndInit();
            this.ultraTabPageControl12.ResumeLayout(false);
            this.ultraTabPageControl12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edConsolationStats)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            this.panelMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbRounds)).EndInit();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugTeams)).EndInit();
            this.gridRightClickMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udsTeams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utabTimes)).EndInit();
            this.utabTimes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utabStats)).EndInit();
            this.utabStats.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelMiddleSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFontSize)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).EndInit();
            this.panelNetworkRefresh.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
