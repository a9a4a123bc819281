namespace IxveNo
{
    partial class formGlobalOptions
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.edGeneralTimePrecision = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.cbGeneralUseEdgeNumbers = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbGeneralShowTooltips = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbGeneralShowNTBeforeRoping = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbGeneralSearchByLastName = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cbDataEnterUseLegacyDraw = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbDataEnterGlobalIdAtSignup = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbDataEnterWarnZeroRating = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbDataEnterIdAtSignup = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbDataRepeatHeader = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tabTimer = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnTimerLookAgain = new Infragistics.Win.Misc.UltraButton();
            this.cbPortsFound = new System.Windows.Forms.ComboBox();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.btnTimerTestTimer = new Infragistics.Win.Misc.UltraButton();
            this.edTimerPort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cbUseFarmtekTimer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tabPenalty = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.edPenaltyLeg = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.edPenaltyHeeler = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.edPenaltyHeader = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.tabReports = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cbReportsSortParticipantsByLastName = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.edTeamsForTeamListing = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.edTeamsForTimeSheet = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.edBaseFontSpacing = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.edBaseFontSize = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.tabPayoffs = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cbPayoffRoundPayoffsToFiveDollar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbPayoffsCheckOffset = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.cbPayoffsRoundPayoffToDollar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.edCameraIpAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.cbUseCamera = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edGeneralTimePrecision)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            this.tabTimer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edTimerPort)).BeginInit();
            this.tabPenalty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edPenaltyLeg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPenaltyHeeler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPenaltyHeader)).BeginInit();
            this.tabReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edTeamsForTeamListing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edTeamsForTimeSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBaseFontSpacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBaseFontSize)).BeginInit();
            this.tabPayoffs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPayoffsCheckOffset)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edCameraIpAddress)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.edGeneralTimePrecision);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControl2.Controls.Add(this.cbGeneralUseEdgeNumbers);
            this.ultraTabPageControl2.Controls.Add(this.cbGeneralShowTooltips);
            this.ultraTabPageControl2.Controls.Add(this.cbGeneralShowNTBeforeRoping);
            this.ultraTabPageControl2.Controls.Add(this.cbGeneralSearchByLastName);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 27);
            this.ultraTabPageControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(704, 326);
            // 
            // edGeneralTimePrecision
            // 
            appearance3.TextHAlignAsString = "Right";
            this.edGeneralTimePrecision.Appearance = appearance3;
            this.edGeneralTimePrecision.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edGeneralTimePrecision.Location = new System.Drawing.Point(446, 198);
            this.edGeneralTimePrecision.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edGeneralTimePrecision.Name = "edGeneralTimePrecision";
            this.edGeneralTimePrecision.Size = new System.Drawing.Size(66, 28);
            this.edGeneralTimePrecision.TabIndex = 4;
            // 
            // ultraLabel12
            // 
            appearance32.TextHAlignAsString = "Left";
            appearance32.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance32;
            this.ultraLabel12.Location = new System.Drawing.Point(16, 195);
            this.ultraLabel12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(422, 35);
            this.ultraLabel12.TabIndex = 36;
            this.ultraLabel12.Text = "Time precision in decimal points";
            // 
            // cbGeneralUseEdgeNumbers
            // 
            this.cbGeneralUseEdgeNumbers.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbGeneralUseEdgeNumbers.Location = new System.Drawing.Point(16, 154);
            this.cbGeneralUseEdgeNumbers.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbGeneralUseEdgeNumbers.Name = "cbGeneralUseEdgeNumbers";
            this.cbGeneralUseEdgeNumbers.Size = new System.Drawing.Size(496, 31);
            this.cbGeneralUseEdgeNumbers.TabIndex = 3;
            this.cbGeneralUseEdgeNumbers.Text = "This association uses the EDGE numbering system";
            this.cbGeneralUseEdgeNumbers.Visible = false;
            // 
            // cbGeneralShowTooltips
            // 
            this.cbGeneralShowTooltips.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbGeneralShowTooltips.Location = new System.Drawing.Point(16, 113);
            this.cbGeneralShowTooltips.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbGeneralShowTooltips.Name = "cbGeneralShowTooltips";
            this.cbGeneralShowTooltips.Size = new System.Drawing.Size(496, 31);
            this.cbGeneralShowTooltips.TabIndex = 2;
            this.cbGeneralShowTooltips.Text = "Show tooltips on variables screen";
            // 
            // cbGeneralShowNTBeforeRoping
            // 
            this.cbGeneralShowNTBeforeRoping.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbGeneralShowNTBeforeRoping.Location = new System.Drawing.Point(16, 72);
            this.cbGeneralShowNTBeforeRoping.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbGeneralShowNTBeforeRoping.Name = "cbGeneralShowNTBeforeRoping";
            this.cbGeneralShowNTBeforeRoping.Size = new System.Drawing.Size(496, 31);
            this.cbGeneralShowNTBeforeRoping.TabIndex = 1;
            this.cbGeneralShowNTBeforeRoping.Text = "Show NT on perform screen for ropers who haven\'t roped";
            // 
            // cbGeneralSearchByLastName
            // 
            this.cbGeneralSearchByLastName.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbGeneralSearchByLastName.Location = new System.Drawing.Point(16, 32);
            this.cbGeneralSearchByLastName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbGeneralSearchByLastName.Name = "cbGeneralSearchByLastName";
            this.cbGeneralSearchByLastName.Size = new System.Drawing.Size(496, 31);
            this.cbGeneralSearchByLastName.TabIndex = 0;
            this.cbGeneralSearchByLastName.Text = "Search and enter cowboys by last name first";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.cbDataEnterUseLegacyDraw);
            this.ultraTabPageControl1.Controls.Add(this.cbDataEnterGlobalIdAtSignup);
            this.ultraTabPageControl1.Controls.Add(this.cbDataEnterWarnZeroRating);
            this.ultraTabPageControl1.Controls.Add(this.cbDataEnterIdAtSignup);
            this.ultraTabPageControl1.Controls.Add(this.cbDataRepeatHeader);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(704, 326);
            // 
            // cbDataEnterUseLegacyDraw
            // 
            this.cbDataEnterUseLegacyDraw.Location = new System.Drawing.Point(54, 167);
            this.cbDataEnterUseLegacyDraw.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbDataEnterUseLegacyDraw.Name = "cbDataEnterUseLegacyDraw";
            this.cbDataEnterUseLegacyDraw.Size = new System.Drawing.Size(306, 31);
            this.cbDataEnterUseLegacyDraw.TabIndex = 4;
            this.cbDataEnterUseLegacyDraw.Text = "Use legacy drawing system";
            // 
            // cbDataEnterGlobalIdAtSignup
            // 
            this.cbDataEnterGlobalIdAtSignup.Location = new System.Drawing.Point(53, 208);
            this.cbDataEnterGlobalIdAtSignup.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbDataEnterGlobalIdAtSignup.Name = "cbDataEnterGlobalIdAtSignup";
            this.cbDataEnterGlobalIdAtSignup.Size = new System.Drawing.Size(416, 31);
            this.cbDataEnterGlobalIdAtSignup.TabIndex = 3;
            this.cbDataEnterGlobalIdAtSignup.Text = "Enter Global ID number during signup";
            this.cbDataEnterGlobalIdAtSignup.Visible = false;
            // 
            // cbDataEnterWarnZeroRating
            // 
            this.cbDataEnterWarnZeroRating.Location = new System.Drawing.Point(54, 127);
            this.cbDataEnterWarnZeroRating.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbDataEnterWarnZeroRating.Name = "cbDataEnterWarnZeroRating";
            this.cbDataEnterWarnZeroRating.Size = new System.Drawing.Size(306, 31);
            this.cbDataEnterWarnZeroRating.TabIndex = 2;
            this.cbDataEnterWarnZeroRating.Text = "Show warning for ratings of zero";
            // 
            // cbDataEnterIdAtSignup
            // 
            this.cbDataEnterIdAtSignup.Location = new System.Drawing.Point(54, 86);
            this.cbDataEnterIdAtSignup.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbDataEnterIdAtSignup.Name = "cbDataEnterIdAtSignup";
            this.cbDataEnterIdAtSignup.Size = new System.Drawing.Size(416, 31);
            this.cbDataEnterIdAtSignup.TabIndex = 1;
            this.cbDataEnterIdAtSignup.Text = "Enter Association ID number during signup";
            // 
            // cbDataRepeatHeader
            // 
            this.cbDataRepeatHeader.Location = new System.Drawing.Point(54, 46);
            this.cbDataRepeatHeader.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbDataRepeatHeader.Name = "cbDataRepeatHeader";
            this.cbDataRepeatHeader.Size = new System.Drawing.Size(363, 31);
            this.cbDataRepeatHeader.TabIndex = 0;
            this.cbDataRepeatHeader.Text = "Repeat header entries during signup";
            // 
            // tabTimer
            // 
            this.tabTimer.Controls.Add(this.btnTimerLookAgain);
            this.tabTimer.Controls.Add(this.cbPortsFound);
            this.tabTimer.Controls.Add(this.ultraLabel10);
            this.tabTimer.Controls.Add(this.btnTimerTestTimer);
            this.tabTimer.Controls.Add(this.edTimerPort);
            this.tabTimer.Controls.Add(this.ultraLabel2);
            this.tabTimer.Controls.Add(this.cbUseFarmtekTimer);
            this.tabTimer.Location = new System.Drawing.Point(-10000, -10000);
            this.tabTimer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabTimer.Name = "tabTimer";
            this.tabTimer.Size = new System.Drawing.Size(704, 326);
            // 
            // btnTimerLookAgain
            // 
            this.btnTimerLookAgain.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnTimerLookAgain.Location = new System.Drawing.Point(507, 151);
            this.btnTimerLookAgain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnTimerLookAgain.Name = "btnTimerLookAgain";
            this.btnTimerLookAgain.Size = new System.Drawing.Size(122, 35);
            this.btnTimerLookAgain.TabIndex = 25;
            this.btnTimerLookAgain.Text = "&Look Again";
            this.btnTimerLookAgain.Click += new System.EventHandler(this.btnTimerLookAgain_Click);
            // 
            // cbPortsFound
            // 
            this.cbPortsFound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPortsFound.FormattingEnabled = true;
            this.cbPortsFound.Location = new System.Drawing.Point(30, 154);
            this.cbPortsFound.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbPortsFound.Name = "cbPortsFound";
            this.cbPortsFound.Size = new System.Drawing.Size(466, 28);
            this.cbPortsFound.TabIndex = 24;
            // 
            // ultraLabel10
            // 
            appearance34.TextHAlignAsString = "Center";
            appearance34.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance34;
            this.ultraLabel10.Location = new System.Drawing.Point(16, 68);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(642, 74);
            this.ultraLabel10.TabIndex = 23;
            this.ultraLabel10.Text = "The following COM ports were found on your computer.  Please type the port number" +
                " you want to use in the COM Port Number field above:";
            // 
            // btnTimerTestTimer
            // 
            this.btnTimerTestTimer.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnTimerTestTimer.Location = new System.Drawing.Point(507, 22);
            this.btnTimerTestTimer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnTimerTestTimer.Name = "btnTimerTestTimer";
            this.btnTimerTestTimer.Size = new System.Drawing.Size(122, 35);
            this.btnTimerTestTimer.TabIndex = 22;
            this.btnTimerTestTimer.Text = "&Test Timer";
            this.btnTimerTestTimer.Click += new System.EventHandler(this.btnTimerTestTimer_Click);
            // 
            // edTimerPort
            // 
            this.edTimerPort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edTimerPort.Location = new System.Drawing.Point(420, 26);
            this.edTimerPort.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edTimerPort.Name = "edTimerPort";
            this.edTimerPort.Size = new System.Drawing.Size(50, 28);
            this.edTimerPort.TabIndex = 14;
            this.edTimerPort.Text = "1";
            // 
            // ultraLabel2
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(260, 23);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(150, 35);
            this.ultraLabel2.TabIndex = 15;
            this.ultraLabel2.Text = "COM Port Number";
            // 
            // cbUseFarmtekTimer
            // 
            this.cbUseFarmtekTimer.Location = new System.Drawing.Point(30, 28);
            this.cbUseFarmtekTimer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbUseFarmtekTimer.Name = "cbUseFarmtekTimer";
            this.cbUseFarmtekTimer.Size = new System.Drawing.Size(206, 31);
            this.cbUseFarmtekTimer.TabIndex = 1;
            this.cbUseFarmtekTimer.Text = "Use farmtek timer";
            // 
            // tabPenalty
            // 
            this.tabPenalty.Controls.Add(this.edPenaltyLeg);
            this.tabPenalty.Controls.Add(this.ultraLabel4);
            this.tabPenalty.Controls.Add(this.edPenaltyHeeler);
            this.tabPenalty.Controls.Add(this.ultraLabel3);
            this.tabPenalty.Controls.Add(this.edPenaltyHeader);
            this.tabPenalty.Controls.Add(this.ultraLabel1);
            this.tabPenalty.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPenalty.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPenalty.Name = "tabPenalty";
            this.tabPenalty.Size = new System.Drawing.Size(704, 326);
            // 
            // edPenaltyLeg
            // 
            this.edPenaltyLeg.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edPenaltyLeg.Location = new System.Drawing.Point(328, 126);
            this.edPenaltyLeg.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edPenaltyLeg.Name = "edPenaltyLeg";
            this.edPenaltyLeg.Size = new System.Drawing.Size(66, 28);
            this.edPenaltyLeg.TabIndex = 20;
            // 
            // ultraLabel4
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance7;
            this.ultraLabel4.Location = new System.Drawing.Point(33, 126);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(286, 35);
            this.ultraLabel4.TabIndex = 21;
            this.ultraLabel4.Text = "One leg caught penalty";
            // 
            // edPenaltyHeeler
            // 
            this.edPenaltyHeeler.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edPenaltyHeeler.Location = new System.Drawing.Point(328, 82);
            this.edPenaltyHeeler.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edPenaltyHeeler.Name = "edPenaltyHeeler";
            this.edPenaltyHeeler.Size = new System.Drawing.Size(66, 28);
            this.edPenaltyHeeler.TabIndex = 18;
            // 
            // ultraLabel3
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Location = new System.Drawing.Point(33, 82);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(286, 35);
            this.ultraLabel3.TabIndex = 19;
            this.ultraLabel3.Text = "Heeler Barrier Penalty Seconds";
            // 
            // edPenaltyHeader
            // 
            this.edPenaltyHeader.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edPenaltyHeader.Location = new System.Drawing.Point(328, 37);
            this.edPenaltyHeader.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edPenaltyHeader.Name = "edPenaltyHeader";
            this.edPenaltyHeader.Size = new System.Drawing.Size(66, 28);
            this.edPenaltyHeader.TabIndex = 16;
            // 
            // ultraLabel1
            // 
            appearance31.TextHAlignAsString = "Right";
            appearance31.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance31;
            this.ultraLabel1.Location = new System.Drawing.Point(33, 37);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(286, 35);
            this.ultraLabel1.TabIndex = 17;
            this.ultraLabel1.Text = "Header Barrier Penalty Seconds";
            // 
            // tabReports
            // 
            this.tabReports.Controls.Add(this.cbReportsSortParticipantsByLastName);
            this.tabReports.Controls.Add(this.edTeamsForTeamListing);
            this.tabReports.Controls.Add(this.ultraLabel8);
            this.tabReports.Controls.Add(this.edTeamsForTimeSheet);
            this.tabReports.Controls.Add(this.ultraLabel5);
            this.tabReports.Controls.Add(this.edBaseFontSpacing);
            this.tabReports.Controls.Add(this.ultraLabel6);
            this.tabReports.Controls.Add(this.edBaseFontSize);
            this.tabReports.Controls.Add(this.ultraLabel7);
            this.tabReports.Location = new System.Drawing.Point(-10000, -10000);
            this.tabReports.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabReports.Name = "tabReports";
            this.tabReports.Size = new System.Drawing.Size(704, 326);
            // 
            // cbReportsSortParticipantsByLastName
            // 
            this.cbReportsSortParticipantsByLastName.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbReportsSortParticipantsByLastName.Location = new System.Drawing.Point(153, 200);
            this.cbReportsSortParticipantsByLastName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbReportsSortParticipantsByLastName.Name = "cbReportsSortParticipantsByLastName";
            this.cbReportsSortParticipantsByLastName.Size = new System.Drawing.Size(363, 31);
            this.cbReportsSortParticipantsByLastName.TabIndex = 30;
            this.cbReportsSortParticipantsByLastName.Text = "Sort Participants Listing by Last Name";
            // 
            // edTeamsForTeamListing
            // 
            this.edTeamsForTeamListing.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edTeamsForTeamListing.Location = new System.Drawing.Point(450, 155);
            this.edTeamsForTeamListing.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edTeamsForTeamListing.Name = "edTeamsForTeamListing";
            this.edTeamsForTeamListing.Size = new System.Drawing.Size(66, 28);
            this.edTeamsForTeamListing.TabIndex = 28;
            // 
            // ultraLabel8
            // 
            appearance29.TextHAlignAsString = "Right";
            appearance29.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance29;
            this.ultraLabel8.Location = new System.Drawing.Point(32, 155);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(410, 35);
            this.ultraLabel8.TabIndex = 29;
            this.ultraLabel8.Text = "Default number of teams per page for team listings";
            // 
            // edTeamsForTimeSheet
            // 
            this.edTeamsForTimeSheet.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edTeamsForTimeSheet.Location = new System.Drawing.Point(450, 114);
            this.edTeamsForTimeSheet.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edTeamsForTimeSheet.Name = "edTeamsForTimeSheet";
            this.edTeamsForTimeSheet.Size = new System.Drawing.Size(66, 28);
            this.edTeamsForTimeSheet.TabIndex = 26;
            // 
            // ultraLabel5
            // 
            appearance28.TextHAlignAsString = "Right";
            appearance28.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance28;
            this.ultraLabel5.Location = new System.Drawing.Point(32, 114);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(410, 35);
            this.ultraLabel5.TabIndex = 27;
            this.ultraLabel5.Text = "Default number of teams per page for time sheets";
            // 
            // edBaseFontSpacing
            // 
            this.edBaseFontSpacing.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edBaseFontSpacing.Location = new System.Drawing.Point(450, 72);
            this.edBaseFontSpacing.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edBaseFontSpacing.Name = "edBaseFontSpacing";
            this.edBaseFontSpacing.Size = new System.Drawing.Size(66, 28);
            this.edBaseFontSpacing.TabIndex = 24;
            // 
            // ultraLabel6
            // 
            appearance30.TextHAlignAsString = "Right";
            appearance30.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance30;
            this.ultraLabel6.Location = new System.Drawing.Point(32, 69);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(410, 35);
            this.ultraLabel6.TabIndex = 25;
            this.ultraLabel6.Text = "Base font size for spacing teams on reports";
            // 
            // edBaseFontSize
            // 
            this.edBaseFontSize.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edBaseFontSize.Location = new System.Drawing.Point(450, 31);
            this.edBaseFontSize.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edBaseFontSize.Name = "edBaseFontSize";
            this.edBaseFontSize.Size = new System.Drawing.Size(66, 28);
            this.edBaseFontSize.TabIndex = 22;
            // 
            // ultraLabel7
            // 
            appearance35.TextHAlignAsString = "Right";
            appearance35.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance35;
            this.ultraLabel7.Location = new System.Drawing.Point(32, 25);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(410, 35);
            this.ultraLabel7.TabIndex = 23;
            this.ultraLabel7.Text = "Base font size for reports";
            // 
            // tabPayoffs
            // 
            this.tabPayoffs.Controls.Add(this.cbPayoffRoundPayoffsToFiveDollar);
            this.tabPayoffs.Controls.Add(this.cbPayoffsCheckOffset);
            this.tabPayoffs.Controls.Add(this.ultraLabel9);
            this.tabPayoffs.Controls.Add(this.cbPayoffsRoundPayoffToDollar);
            this.tabPayoffs.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPayoffs.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPayoffs.Name = "tabPayoffs";
            this.tabPayoffs.Size = new System.Drawing.Size(704, 326);
            // 
            // cbPayoffRoundPayoffsToFiveDollar
            // 
            this.cbPayoffRoundPayoffsToFiveDollar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbPayoffRoundPayoffsToFiveDollar.Location = new System.Drawing.Point(154, 68);
            this.cbPayoffRoundPayoffsToFiveDollar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbPayoffRoundPayoffsToFiveDollar.Name = "cbPayoffRoundPayoffsToFiveDollar";
            this.cbPayoffRoundPayoffsToFiveDollar.Size = new System.Drawing.Size(346, 31);
            this.cbPayoffRoundPayoffsToFiveDollar.TabIndex = 34;
            this.cbPayoffRoundPayoffsToFiveDollar.Text = "Round payoffs to the nearest five dollars";
            // 
            // cbPayoffsCheckOffset
            // 
            this.cbPayoffsCheckOffset.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbPayoffsCheckOffset.Location = new System.Drawing.Point(435, 126);
            this.cbPayoffsCheckOffset.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbPayoffsCheckOffset.Name = "cbPayoffsCheckOffset";
            this.cbPayoffsCheckOffset.Size = new System.Drawing.Size(66, 28);
            this.cbPayoffsCheckOffset.TabIndex = 32;
            // 
            // ultraLabel9
            // 
            appearance33.TextHAlignAsString = "Right";
            appearance33.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance33;
            this.ultraLabel9.Location = new System.Drawing.Point(16, 120);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(410, 35);
            this.ultraLabel9.TabIndex = 33;
            this.ultraLabel9.Text = "Check printing offset in millimeters";
            // 
            // cbPayoffsRoundPayoffToDollar
            // 
            this.cbPayoffsRoundPayoffToDollar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbPayoffsRoundPayoffToDollar.Location = new System.Drawing.Point(154, 28);
            this.cbPayoffsRoundPayoffToDollar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbPayoffsRoundPayoffToDollar.Name = "cbPayoffsRoundPayoffToDollar";
            this.cbPayoffsRoundPayoffToDollar.Size = new System.Drawing.Size(346, 31);
            this.cbPayoffsRoundPayoffToDollar.TabIndex = 31;
            this.cbPayoffsRoundPayoffToDollar.Text = "Round payoffs to the nearest dollar";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.edCameraIpAddress);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel11);
            this.ultraTabPageControl3.Controls.Add(this.cbUseCamera);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(704, 326);
            // 
            // edCameraIpAddress
            // 
            this.edCameraIpAddress.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edCameraIpAddress.Location = new System.Drawing.Point(422, 20);
            this.edCameraIpAddress.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edCameraIpAddress.Name = "edCameraIpAddress";
            this.edCameraIpAddress.Size = new System.Drawing.Size(170, 28);
            this.edCameraIpAddress.TabIndex = 16;
            this.edCameraIpAddress.Text = "192.168.2.129";
            // 
            // ultraLabel11
            // 
            appearance36.TextHAlignAsString = "Right";
            appearance36.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance36;
            this.ultraLabel11.Location = new System.Drawing.Point(198, 20);
            this.ultraLabel11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(214, 35);
            this.ultraLabel11.TabIndex = 17;
            this.ultraLabel11.Text = "Camera IP Address";
            // 
            // cbUseCamera
            // 
            this.cbUseCamera.Location = new System.Drawing.Point(38, 25);
            this.cbUseCamera.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbUseCamera.Name = "cbUseCamera";
            this.cbUseCamera.Size = new System.Drawing.Size(152, 31);
            this.cbUseCamera.TabIndex = 2;
            this.cbUseCamera.Text = "Use Camera";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 354);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(706, 77);
            this.panel1.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(234, 22);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(112, 35);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(358, 22);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 35);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.tabTimer);
            this.ultraTabControl1.Controls.Add(this.tabPenalty);
            this.ultraTabControl1.Controls.Add(this.tabReports);
            this.ultraTabControl1.Controls.Add(this.tabPayoffs);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(706, 354);
            this.ultraTabControl1.TabIndex = 1;
            ultraTab1.Key = "general";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "General";
            ultraTab2.Key = "dataentry";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "Signup";
            ultraTab4.Key = "timer";
            ultraTab4.TabPage = this.tabTimer;
            ultraTab4.Text = "Timer";
            ultraTab3.Key = "penalties";
            ultraTab3.TabPage = this.tabPenalty;
            ultraTab3.Text = "Penalties";
            ultraTab5.Key = "reports";
            ultraTab5.TabPage = this.tabReports;
            ultraTab5.Text = "Reports";
            ultraTab6.Key = "payoffs";
            ultraTab6.TabPage = this.tabPayoffs;
            ultraTab6.Text = "Payoffs";
            ultraTab7.Key = "camera";
            ultraTab7.TabPage = this.ultraTabPageControl3;
            ultraTab7.Text = "Camera";
            ultraTab7.Visible = false;
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab4,
            ultraTab3,
            ultraTab5,
            ultraTab6,
            ultraTab7});
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.ultraTabControl1.ActiveTabChanged += new Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler(this.ultraTabControl1_ActiveTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(704, 326);
            // 
            // formGlobalOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(706, 431);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "formGlobalOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Global Options";
            this.Load += new System.EventHandler(this.formGlobalOptions_Load);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edGeneralTimePrecision)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.tabTimer.ResumeLayout(false);
            this.tabTimer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edTimerPort)).EndInit();
            this.tabPenalty.ResumeLayout(false);
            this.tabPenalty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edPenaltyLeg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPenaltyHeeler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPenaltyHeader)).EndInit();
            this.tabReports.ResumeLayout(false);
            this.tabReports.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edTeamsForTeamListing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edTeamsForTimeSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBaseFontSpacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBaseFontSize)).EndInit();
            this.tabPayoffs.ResumeLayout(false);
            this.tabPayoffs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPayoffsCheckOffset)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edCameraIpAddress)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbDataEnterIdAtSignup;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbDataRepeatHeader;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabTimer;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbUseFarmtekTimer;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edTimerPort;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPenalty;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edPenaltyHeeler;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edPenaltyHeader;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edPenaltyLeg;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabReports;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edTeamsForTeamListing;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edTeamsForTimeSheet;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edBaseFontSpacing;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edBaseFontSize;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbDataEnterWarnZeroRating;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbDataEnterGlobalIdAtSignup;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbReportsSortParticipantsByLastName;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPayoffs;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPayoffsRoundPayoffToDollar;
        private Infragistics.Win.Misc.UltraButton btnTimerTestTimer;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor cbPayoffsCheckOffset;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private System.Windows.Forms.ComboBox cbPortsFound;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraButton btnTimerLookAgain;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbGeneralSearchByLastName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPayoffRoundPayoffsToFiveDollar;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbUseCamera;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edCameraIpAddress;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbDataEnterUseLegacyDraw;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbGeneralShowNTBeforeRoping;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbGeneralShowTooltips;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbGeneralUseEdgeNumbers;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edGeneralTimePrecision;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
    }
}
