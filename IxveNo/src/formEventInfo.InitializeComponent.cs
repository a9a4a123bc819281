#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using FirebirdSql.Data.FirebirdClient;
using ARPClientServices;
using AssociationUtilities;

#endregion // Using directives

namespace IxveNo
{
    #region formEventInfo

    /// <summary>
    /// Form to display the the information about the event.
    /// </summary>
    public partial class formEventInfo : System.Windows.Forms.Form
    {
        #region private methods

        #region InitializeComponent
		/// <summary>
		/// This function is called by the constructor to create and
		/// initialize all the components of the class.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();

            ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            edPayoffAverageBreakdown = new Infragistics.Win.Misc.UltraButton();
            edPayoffAverageHoles = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            cbPayoffRoundPayShort = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            cbPayoffRoundUse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            cbPayoffRoundRemoveAverage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            cbPayoffRoundNumber = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            edPayoffRoundPercent = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            btnPayoffRoundBreakdown = new Infragistics.Win.Misc.UltraButton();
            ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            edPayoffRoundHoles = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            cbPayoffOverallExcludeShortgo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            cbPayoffOverallPayRotations = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            btnPayoffOverallBreakdown = new Infragistics.Win.Misc.UltraButton();
            ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            edPayoffOverallHoles = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            edPayoffOverallPercent = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            cbPayoffOverallUse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            btnPayoffIncentiveRemarkIncentive = new Infragistics.Win.Misc.UltraButton();
            ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            edPayoffIncentiveBasedOnRounds = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            btnPayoffIncentiveBreakdown = new Infragistics.Win.Misc.UltraButton();
            ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            edPayoffIncentiveHoles = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            edPayoffIncentiveTeamRating = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            cbPayoffIncentiveUse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            cbPayoffFastestRemoveAverage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            btnPayoffFastestBreakdown = new Infragistics.Win.Misc.UltraButton();
            ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            edPayoffFastestHoles = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            edPayoffFastestPercent = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            cbPayoffFastestUse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraTabPageControl13 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            cbPayoffConsolationUse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraLabel40 = new Infragistics.Win.Misc.UltraLabel();
            edPayoffConsolationPercent = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edPayoffConsolationBreakdown = new Infragistics.Win.Misc.UltraButton();
            edPayoffConsolationHoles = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            osGeneralSoftwareFee = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            btnCopyAllSettings = new Infragistics.Win.Misc.UltraButton();
            cbGeneralIsCombine = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            cbGeneralBuildRSS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            uosGeneralEventType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.dtGeneralStartDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            edGeneralTitle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            cbGeneralAssocAfter = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            cbGeneralLumpAddAfter = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            cbGeneralLumpSumsAfter = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            edMoneyPrizeMoney = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            edMoneyAssocFee = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            edMoneyStockCharge = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            edMoneyLumpAddition = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            edMoneyLumpDeduction = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            edMoneyMaxEntries = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            edMoneyEntryFee = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            edMoneyRounds = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            cbControlsRopeMaximizeFreeRunRating = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            cbUseAgeCriteria = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbControlsGender = new System.Windows.Forms.ComboBox();
            ultraLabel45 = new Infragistics.Win.Misc.UltraLabel();
            edControlsMinRoperAge = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel46 = new Infragistics.Win.Misc.UltraLabel();
            edControlsMaxRoperAge = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel47 = new Infragistics.Win.Misc.UltraLabel();
            edControlsMinTeamAge = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel48 = new Infragistics.Win.Misc.UltraLabel();
            edControlsMaxTeamAge = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel49 = new Infragistics.Win.Misc.UltraLabel();
            edControlsMinHeelerRating = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            edControlsMinHeaderRating = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            cbControlsShortRoundRuns = new System.Windows.Forms.ComboBox();
            ultraLabel42 = new Infragistics.Win.Misc.UltraLabel();
            edControlsMaxHeelerRating = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            edControlsMaxHeaderRating = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            cbControlsRopeSamePerson = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            uosControlsSpacingPref = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            labControlsMinRoperSpacing = new Infragistics.Win.Misc.UltraLabel();
            edControlsMinRoperSpacing = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            cbControlsShortGoIsPercent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            edControlsTeamsInShortGo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            edControlsDrawsPerPick = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            edControlsProgressiveAfter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            edControlsMinTeamRating = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            edControlsMaxTeamRating = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utcPayoffs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            labTabTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            cbHandicapOnFallback = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            btnHandicapLoad = new Infragistics.Win.Misc.UltraButton();
            btnHandicapDefaultHalf = new Infragistics.Win.Misc.UltraButton();
            btnHandicapDefaultWhole = new Infragistics.Win.Misc.UltraButton();
            btnHandicapSave = new Infragistics.Win.Misc.UltraButton();
            cbHandicapUse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            edHandicapSecondsOther = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            edHandicapSeconds27 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds26 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds25 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds24 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds23 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds22 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds21 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds20 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds19 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating27 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating26 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating25 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating24 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating23 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating22 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating21 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating20 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            edHandicapsRating19 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            edHandicapSeconds18 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds17 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds16 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds15 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds14 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds13 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds12 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds11 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds10 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating18 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating17 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating16 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating15 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating14 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating13 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating12 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating11 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            edHandicapsRating10 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            edHandicapSeconds9 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapSeconds1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating9 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            edHandicapsRating2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            edHandicapsRating1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            cbBuybacksAllowBuybacks = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            edBuybacksFee = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            edBuybacksThroughRound = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            listbarOptions = new Infragistics.Win.UltraWinListBar.UltraListBar();
            imageListSections = new System.Windows.Forms.ImageList(this.components);
            tabControlEventInfo = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            panel1 = new System.Windows.Forms.Panel();
            btnOk = new Infragistics.Win.Misc.UltraButton();
            btnCancel = new Infragistics.Win.Misc.UltraButton();
            ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(edPayoffAverageHoles)).BeginInit();
            ultraTabPageControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cbPayoffRoundNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edPayoffRoundPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edPayoffRoundHoles)).BeginInit();
            ultraTabPageControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(edPayoffOverallHoles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edPayoffOverallPercent)).BeginInit();
            ultraTabPageControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(edPayoffIncentiveBasedOnRounds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edPayoffIncentiveHoles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edPayoffIncentiveTeamRating)).BeginInit();
            ultraTabPageControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(edPayoffFastestHoles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edPayoffFastestPercent)).BeginInit();
            ultraTabPageControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(edPayoffConsolationPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edPayoffConsolationHoles)).BeginInit();
            ultraTabPageControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(osGeneralSoftwareFee)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uosGeneralEventType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGeneralStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edGeneralTitle)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(edMoneyPrizeMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edMoneyAssocFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edMoneyStockCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edMoneyLumpAddition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edMoneyLumpDeduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edMoneyMaxEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edMoneyEntryFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edMoneyRounds)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(edControlsMinRoperAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edControlsMaxRoperAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edControlsMinTeamAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edControlsMaxTeamAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edControlsMinHeelerRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edControlsMinHeaderRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edControlsMaxHeelerRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edControlsMaxHeaderRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uosControlsSpacingPref)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edControlsMinRoperSpacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edControlsTeamsInShortGo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edControlsDrawsPerPick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edControlsProgressiveAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edControlsMinTeamRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edControlsMaxTeamRating)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcPayoffs)).BeginInit();
            this.utcPayoffs.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSecondsOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapSeconds1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edHandicapsRating1)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(edBuybacksFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edBuybacksThroughRound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabControlEventInfo)).BeginInit();
            tabControlEventInfo.SuspendLayout();
            ultraTabSharedControlsPage1.SuspendLayout();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.edPayoffAverageBreakdown);
            this.ultraTabPageControl7.Controls.Add(this.edPayoffAverageHoles);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel26);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(1, 27);
            this.ultraTabPageControl7.Margin = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(915, 589);
            // 
            // edPayoffAverageBreakdown
            // 
            this.edPayoffAverageBreakdown.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.edPayoffAverageBreakdown.Location = new System.Drawing.Point(336, 40);
            this.edPayoffAverageBreakdown.Margin = new System.Windows.Forms.Padding(5);
            this.edPayoffAverageBreakdown.Name = "edPayoffAverageBreakdown";
            this.edPayoffAverageBreakdown.Size = new System.Drawing.Size(182, 35);
            this.edPayoffAverageBreakdown.TabIndex = 20;
            this.edPayoffAverageBreakdown.Text = "Change Breakdown";
            this.edPayoffAverageBreakdown.Click += new System.EventHandler(this.edPayoffAverageBreakdown_Click);
            // 
            // edPayoffAverageHoles
            // 
            this.edPayoffAverageHoles.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edPayoffAverageHoles.Location = new System.Drawing.Point(196, 45);
            this.edPayoffAverageHoles.Margin = new System.Windows.Forms.Padding(5);
            this.edPayoffAverageHoles.Name = "edPayoffAverageHoles";
            this.edPayoffAverageHoles.Size = new System.Drawing.Size(101, 28);
            this.edPayoffAverageHoles.TabIndex = 13;
            // 
            // ultraLabel26
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel26.Appearance = appearance1;
            this.ultraLabel26.Location = new System.Drawing.Point(36, 42);
            this.ultraLabel26.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(150, 35);
            this.ultraLabel26.TabIndex = 12;
            this.ultraLabel26.Text = "Holes Paid";
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.cbPayoffRoundPayShort);
            this.ultraTabPageControl8.Controls.Add(this.cbPayoffRoundUse);
            this.ultraTabPageControl8.Controls.Add(this.ultraGroupBox3);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Margin = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(915, 589);
            // 
            // cbPayoffRoundPayShort
            // 
            this.cbPayoffRoundPayShort.Location = new System.Drawing.Point(291, 45);
            this.cbPayoffRoundPayShort.Margin = new System.Windows.Forms.Padding(5);
            this.cbPayoffRoundPayShort.Name = "cbPayoffRoundPayShort";
            this.cbPayoffRoundPayShort.Size = new System.Drawing.Size(606, 31);
            this.cbPayoffRoundPayShort.TabIndex = 28;
            this.cbPayoffRoundPayShort.Text = "Pay round money in a small rotation (less teams than a normal rotation)";
            // 
            // cbPayoffRoundUse
            // 
            this.cbPayoffRoundUse.Checked = true;
            this.cbPayoffRoundUse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPayoffRoundUse.Location = new System.Drawing.Point(66, 45);
            this.cbPayoffRoundUse.Margin = new System.Windows.Forms.Padding(5);
            this.cbPayoffRoundUse.Name = "cbPayoffRoundUse";
            this.cbPayoffRoundUse.Size = new System.Drawing.Size(216, 31);
            this.cbPayoffRoundUse.TabIndex = 27;
            this.cbPayoffRoundUse.Text = "Use round payoffs";
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.cbPayoffRoundRemoveAverage);
            this.ultraGroupBox3.Controls.Add(this.cbPayoffRoundNumber);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel29);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel28);
            this.ultraGroupBox3.Controls.Add(this.edPayoffRoundPercent);
            this.ultraGroupBox3.Controls.Add(this.btnPayoffRoundBreakdown);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel27);
            this.ultraGroupBox3.Controls.Add(this.edPayoffRoundHoles);
            this.ultraGroupBox3.Location = new System.Drawing.Point(66, 103);
            this.ultraGroupBox3.Margin = new System.Windows.Forms.Padding(5);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(779, 202);
            this.ultraGroupBox3.TabIndex = 24;
            this.ultraGroupBox3.Text = "Payoff information for specific rounds";
            // 
            // cbPayoffRoundRemoveAverage
            // 
            this.cbPayoffRoundRemoveAverage.Location = new System.Drawing.Point(461, 126);
            this.cbPayoffRoundRemoveAverage.Margin = new System.Windows.Forms.Padding(5);
            this.cbPayoffRoundRemoveAverage.Name = "cbPayoffRoundRemoveAverage";
            this.cbPayoffRoundRemoveAverage.Size = new System.Drawing.Size(258, 31);
            this.cbPayoffRoundRemoveAverage.TabIndex = 41;
            this.cbPayoffRoundRemoveAverage.Text = "Remove average winners";
            // 
            // cbPayoffRoundNumber
            // 
            this.cbPayoffRoundNumber.Location = new System.Drawing.Point(149, 52);
            this.cbPayoffRoundNumber.Margin = new System.Windows.Forms.Padding(5);
            this.cbPayoffRoundNumber.Name = "cbPayoffRoundNumber";
            this.cbPayoffRoundNumber.Size = new System.Drawing.Size(101, 28);
            this.cbPayoffRoundNumber.TabIndex = 27;
            this.cbPayoffRoundNumber.SelectionChanged += new System.EventHandler(this.cbPayoffRoundNumber_SelectionChanged);
            // 
            // ultraLabel29
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel29.Appearance = appearance2;
            this.ultraLabel29.Location = new System.Drawing.Point(30, 49);
            this.ultraLabel29.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(110, 35);
            this.ultraLabel29.TabIndex = 26;
            this.ultraLabel29.Text = "Round";
            // 
            // ultraLabel28
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel28.Appearance = appearance3;
            this.ultraLabel28.Location = new System.Drawing.Point(258, 51);
            this.ultraLabel28.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(335, 35);
            this.ultraLabel28.TabIndex = 24;
            this.ultraLabel28.Text = "Percent of pot for this round (if applicable)";
            // 
            // edPayoffRoundPercent
            // 
            this.edPayoffRoundPercent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edPayoffRoundPercent.Location = new System.Drawing.Point(601, 52);
            this.edPayoffRoundPercent.Margin = new System.Windows.Forms.Padding(5);
            this.edPayoffRoundPercent.Name = "edPayoffRoundPercent";
            this.edPayoffRoundPercent.Size = new System.Drawing.Size(101, 28);
            this.edPayoffRoundPercent.TabIndex = 25;
            // 
            // btnPayoffRoundBreakdown
            // 
            this.btnPayoffRoundBreakdown.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnPayoffRoundBreakdown.Location = new System.Drawing.Point(270, 123);
            this.btnPayoffRoundBreakdown.Margin = new System.Windows.Forms.Padding(5);
            this.btnPayoffRoundBreakdown.Name = "btnPayoffRoundBreakdown";
            this.btnPayoffRoundBreakdown.Size = new System.Drawing.Size(182, 35);
            this.btnPayoffRoundBreakdown.TabIndex = 23;
            this.btnPayoffRoundBreakdown.Text = "Change Breakdown";
            this.btnPayoffRoundBreakdown.Click += new System.EventHandler(this.btnPayoffRoundBreakdown_Click);
            // 
            // ultraLabel27
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel27.Appearance = appearance4;
            this.ultraLabel27.Location = new System.Drawing.Point(30, 127);
            this.ultraLabel27.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(110, 35);
            this.ultraLabel27.TabIndex = 21;
            this.ultraLabel27.Text = "Holes Paid";
            // 
            // edPayoffRoundHoles
            // 
            this.edPayoffRoundHoles.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edPayoffRoundHoles.Location = new System.Drawing.Point(149, 126);
            this.edPayoffRoundHoles.Margin = new System.Windows.Forms.Padding(5);
            this.edPayoffRoundHoles.Name = "edPayoffRoundHoles";
            this.edPayoffRoundHoles.Size = new System.Drawing.Size(101, 28);
            this.edPayoffRoundHoles.TabIndex = 22;
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Controls.Add(this.cbPayoffOverallExcludeShortgo);
            this.ultraTabPageControl9.Controls.Add(this.cbPayoffOverallPayRotations);
            this.ultraTabPageControl9.Controls.Add(this.btnPayoffOverallBreakdown);
            this.ultraTabPageControl9.Controls.Add(this.ultraLabel31);
            this.ultraTabPageControl9.Controls.Add(this.edPayoffOverallHoles);
            this.ultraTabPageControl9.Controls.Add(this.ultraLabel30);
            this.ultraTabPageControl9.Controls.Add(this.edPayoffOverallPercent);
            this.ultraTabPageControl9.Controls.Add(this.cbPayoffOverallUse);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Margin = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(915, 589);
            // 
            // cbPayoffOverallExcludeShortgo
            // 
            this.cbPayoffOverallExcludeShortgo.Location = new System.Drawing.Point(399, 92);
            this.cbPayoffOverallExcludeShortgo.Margin = new System.Windows.Forms.Padding(5);
            this.cbPayoffOverallExcludeShortgo.Name = "cbPayoffOverallExcludeShortgo";
            this.cbPayoffOverallExcludeShortgo.Size = new System.Drawing.Size(498, 31);
            this.cbPayoffOverallExcludeShortgo.TabIndex = 35;
            this.cbPayoffOverallExcludeShortgo.Text = "Exclude shortgo";
            // 
            // cbPayoffOverallPayRotations
            // 
            this.cbPayoffOverallPayRotations.Checked = true;
            this.cbPayoffOverallPayRotations.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPayoffOverallPayRotations.Location = new System.Drawing.Point(399, 52);
            this.cbPayoffOverallPayRotations.Margin = new System.Windows.Forms.Padding(5);
            this.cbPayoffOverallPayRotations.Name = "cbPayoffOverallPayRotations";
            this.cbPayoffOverallPayRotations.Size = new System.Drawing.Size(498, 31);
            this.cbPayoffOverallPayRotations.TabIndex = 34;
            this.cbPayoffOverallPayRotations.Text = "Pay overall in each rotation (instead of once for all rotations)";
            // 
            // btnPayoffOverallBreakdown
            // 
            this.btnPayoffOverallBreakdown.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnPayoffOverallBreakdown.Location = new System.Drawing.Point(338, 195);
            this.btnPayoffOverallBreakdown.Margin = new System.Windows.Forms.Padding(5);
            this.btnPayoffOverallBreakdown.Name = "btnPayoffOverallBreakdown";
            this.btnPayoffOverallBreakdown.Size = new System.Drawing.Size(182, 35);
            this.btnPayoffOverallBreakdown.TabIndex = 33;
            this.btnPayoffOverallBreakdown.Text = "Change Breakdown";
            this.btnPayoffOverallBreakdown.Click += new System.EventHandler(this.btnPayoffOverallBreakdown_Click);
            // 
            // ultraLabel31
            // 
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel31.Appearance = appearance9;
            this.ultraLabel31.Location = new System.Drawing.Point(60, 197);
            this.ultraLabel31.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(149, 35);
            this.ultraLabel31.TabIndex = 31;
            this.ultraLabel31.Text = "Holes paid";
            // 
            // edPayoffOverallHoles
            // 
            this.edPayoffOverallHoles.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edPayoffOverallHoles.Location = new System.Drawing.Point(218, 200);
            this.edPayoffOverallHoles.Margin = new System.Windows.Forms.Padding(5);
            this.edPayoffOverallHoles.Name = "edPayoffOverallHoles";
            this.edPayoffOverallHoles.Size = new System.Drawing.Size(101, 28);
            this.edPayoffOverallHoles.TabIndex = 32;
            // 
            // ultraLabel30
            // 
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel30.Appearance = appearance10;
            this.ultraLabel30.Location = new System.Drawing.Point(60, 152);
            this.ultraLabel30.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(149, 35);
            this.ultraLabel30.TabIndex = 29;
            this.ultraLabel30.Text = "Percent of pot";
            // 
            // edPayoffOverallPercent
            // 
            this.edPayoffOverallPercent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edPayoffOverallPercent.Location = new System.Drawing.Point(218, 155);
            this.edPayoffOverallPercent.Margin = new System.Windows.Forms.Padding(5);
            this.edPayoffOverallPercent.Name = "edPayoffOverallPercent";
            this.edPayoffOverallPercent.Size = new System.Drawing.Size(101, 28);
            this.edPayoffOverallPercent.TabIndex = 30;
            // 
            // cbPayoffOverallUse
            // 
            this.cbPayoffOverallUse.Checked = true;
            this.cbPayoffOverallUse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPayoffOverallUse.Location = new System.Drawing.Point(101, 52);
            this.cbPayoffOverallUse.Margin = new System.Windows.Forms.Padding(5);
            this.cbPayoffOverallUse.Name = "cbPayoffOverallUse";
            this.cbPayoffOverallUse.Size = new System.Drawing.Size(290, 31);
            this.cbPayoffOverallUse.TabIndex = 28;
            this.cbPayoffOverallUse.Text = "Use overall round payoffs";
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Controls.Add(this.btnPayoffIncentiveRemarkIncentive);
            this.ultraTabPageControl10.Controls.Add(this.ultraLabel34);
            this.ultraTabPageControl10.Controls.Add(this.edPayoffIncentiveBasedOnRounds);
            this.ultraTabPageControl10.Controls.Add(this.btnPayoffIncentiveBreakdown);
            this.ultraTabPageControl10.Controls.Add(this.ultraLabel32);
            this.ultraTabPageControl10.Controls.Add(this.edPayoffIncentiveHoles);
            this.ultraTabPageControl10.Controls.Add(this.ultraLabel33);
            this.ultraTabPageControl10.Controls.Add(this.edPayoffIncentiveTeamRating);
            this.ultraTabPageControl10.Controls.Add(this.cbPayoffIncentiveUse);
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl10.Margin = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(915, 589);
            // 
            // btnPayoffIncentiveRemarkIncentive
            // 
            this.btnPayoffIncentiveRemarkIncentive.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnPayoffIncentiveRemarkIncentive.Location = new System.Drawing.Point(65, 272);
            this.btnPayoffIncentiveRemarkIncentive.Margin = new System.Windows.Forms.Padding(5);
            this.btnPayoffIncentiveRemarkIncentive.Name = "btnPayoffIncentiveRemarkIncentive";
            this.btnPayoffIncentiveRemarkIncentive.Size = new System.Drawing.Size(430, 35);
            this.btnPayoffIncentiveRemarkIncentive.TabIndex = 42;
            this.btnPayoffIncentiveRemarkIncentive.Text = "Re-mark incentive teams (safe to do anytime)";
            this.btnPayoffIncentiveRemarkIncentive.Click += new System.EventHandler(this.btnPayoffIncentiveRemarkIncentive_Click);
            // 
            // ultraLabel34
            // 
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel34.Appearance = appearance11;
            this.ultraLabel34.Location = new System.Drawing.Point(20, 227);
            this.ultraLabel34.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(366, 35);
            this.ultraLabel34.TabIndex = 40;
            this.ultraLabel34.Text = "Incentives are based on how many rounds?";
            // 
            // edPayoffIncentiveBasedOnRounds
            // 
            this.edPayoffIncentiveBasedOnRounds.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edPayoffIncentiveBasedOnRounds.Location = new System.Drawing.Point(394, 227);
            this.edPayoffIncentiveBasedOnRounds.Margin = new System.Windows.Forms.Padding(5);
            this.edPayoffIncentiveBasedOnRounds.Name = "edPayoffIncentiveBasedOnRounds";
            this.edPayoffIncentiveBasedOnRounds.Size = new System.Drawing.Size(101, 28);
            this.edPayoffIncentiveBasedOnRounds.TabIndex = 41;
            // 
            // btnPayoffIncentiveBreakdown
            // 
            this.btnPayoffIncentiveBreakdown.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnPayoffIncentiveBreakdown.Location = new System.Drawing.Point(313, 103);
            this.btnPayoffIncentiveBreakdown.Margin = new System.Windows.Forms.Padding(5);
            this.btnPayoffIncentiveBreakdown.Name = "btnPayoffIncentiveBreakdown";
            this.btnPayoffIncentiveBreakdown.Size = new System.Drawing.Size(182, 35);
            this.btnPayoffIncentiveBreakdown.TabIndex = 39;
            this.btnPayoffIncentiveBreakdown.Text = "Change Breakdown";
            this.btnPayoffIncentiveBreakdown.Click += new System.EventHandler(this.btnPayoffIncentiveBreakdown_Click);
            // 
            // ultraLabel32
            // 
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel32.Appearance = appearance12;
            this.ultraLabel32.Location = new System.Drawing.Point(36, 105);
            this.ultraLabel32.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(149, 35);
            this.ultraLabel32.TabIndex = 37;
            this.ultraLabel32.Text = "Holes paid";
            // 
            // edPayoffIncentiveHoles
            // 
            this.edPayoffIncentiveHoles.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edPayoffIncentiveHoles.Location = new System.Drawing.Point(194, 107);
            this.edPayoffIncentiveHoles.Margin = new System.Windows.Forms.Padding(5);
            this.edPayoffIncentiveHoles.Name = "edPayoffIncentiveHoles";
            this.edPayoffIncentiveHoles.Size = new System.Drawing.Size(101, 28);
            this.edPayoffIncentiveHoles.TabIndex = 38;
            // 
            // ultraLabel33
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel33.Appearance = appearance5;
            this.ultraLabel33.Location = new System.Drawing.Point(20, 183);
            this.ultraLabel33.Margin = new System.Windows.Forms.Padding(5);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(366, 35);
            this.ultraLabel33.TabIndex = 35;
            this.ultraLabel33.Text = "Highest team rating qualifying for incentives";
            // 
            // edPayoffIncentiveTeamRating
            // 
            this.edPayoffIncentiveTeamRating.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edPayoffIncentiveTeamRating.Location = new System.Drawing.Point(394, 183);
            this.edPayoffIncentiveTeamRating.Margin = new System.Windows.Forms.Padding(5);
            this.edPayoffIncentiveTeamRating.Name = "edPayoffIncentiveTeamRating";
            this.edPayoffIncentiveTeamRating.Size = new System.Drawing.Size(101, 28);
            this.edPayoffIncentiveTeamRating.TabIndex = 36;
            // 
            // cbPayoffIncentiveUse
            // 
            this.cbPayoffIncentiveUse.Checked = true;
            this.cbPayoffIncentiveUse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPayoffIncentiveUse.Location = new System.Drawing.Point(101, 46);
            this.cbPayoffIncentiveUse.Margin = new System.Windows.Forms.Padding(5);
            this.cbPayoffIncentiveUse.Name = "cbPayoffIncentiveUse";
            this.cbPayoffIncentiveUse.Size = new System.Drawing.Size(290, 31);
            this.cbPayoffIncentiveUse.TabIndex = 34;
            this.cbPayoffIncentiveUse.Text = "Use incentive payoffs";
            // 
            // ultraTabPageControl11
            // 
            this.ultraTabPageControl11.Controls.Add(this.cbPayoffFastestRemoveAverage);
            this.ultraTabPageControl11.Controls.Add(this.btnPayoffFastestBreakdown);
            this.ultraTabPageControl11.Controls.Add(this.ultraLabel35);
            this.ultraTabPageControl11.Controls.Add(this.edPayoffFastestHoles);
            this.ultraTabPageControl11.Controls.Add(this.ultraLabel36);
            this.ultraTabPageControl11.Controls.Add(this.edPayoffFastestPercent);
            this.ultraTabPageControl11.Controls.Add(this.cbPayoffFastestUse);
            this.ultraTabPageControl11.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl11.Margin = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new System.Drawing.Size(915, 537);
            // 
            // cbPayoffFastestRemoveAverage
            // 
            this.cbPayoffFastestRemoveAverage.Location = new System.Drawing.Point(336, 125);
            this.cbPayoffFastestRemoveAverage.Margin = new System.Windows.Forms.Padding(5);
            this.cbPayoffFastestRemoveAverage.Name = "cbPayoffFastestRemoveAverage";
            this.cbPayoffFastestRemoveAverage.Size = new System.Drawing.Size(360, 31);
            this.cbPayoffFastestRemoveAverage.TabIndex = 40;
            this.cbPayoffFastestRemoveAverage.Text = "Remove average winners from the list";
            // 
            // btnPayoffFastestBreakdown
            // 
            this.btnPayoffFastestBreakdown.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnPayoffFastestBreakdown.Location = new System.Drawing.Point(336, 167);
            this.btnPayoffFastestBreakdown.Margin = new System.Windows.Forms.Padding(5);
            this.btnPayoffFastestBreakdown.Name = "btnPayoffFastestBreakdown";
            this.btnPayoffFastestBreakdown.Size = new System.Drawing.Size(182, 35);
            this.btnPayoffFastestBreakdown.TabIndex = 39;
            this.btnPayoffFastestBreakdown.Text = "Change Breakdown";
            this.btnPayoffFastestBreakdown.Click += new System.EventHandler(this.btnPayoffFastestBreakdown_Click);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
        #endregion // InitializeComponent

        #endregion // private methods
    }
    #endregion // formEventInfo

} // end of namespace IxveNo
