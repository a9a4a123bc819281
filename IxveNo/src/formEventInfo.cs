/*
 * Lets the user edit the settings of the RopingVar passed to the constructor. Choosing an item in
 * the list bar selects the tab page with the same key and colours that item red. Choosing the
 * payoffs item also rebuilds the round combo when its item count no longer matches the number of
 * rounds. The average breakdown button writes the typed holes value straight into
 * ropingVar.average and then opens a modal breakdown dialog on that same object. Two gender
 * helpers convert, in both directions, between the gender dropdown's indices 0 to 3 and the
 * RopingVar gender constants.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;

using Infragistics.Win.Misc;

using Infragistics.Win.UltraWinGrid;

using Infragistics.Win.UltraWinEditors;

using Infragistics.Win.UltraWinDataSource;

using Infragistics.Win.UltraWinTabControl;

using Infragistics.Win.UltraWinToolbars;


using IxveNo.classes;

namespace IxveNo
{
	public partial class formEventInfo : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the object passed to the constructor, which is this form's only source of event
		/// data. The form changes it in place rather than working on a copy; for example,
		/// edPayoffAverageBreakdown_Click writes hmHoles into ropingVar.average.
		/// </summary>
		private IxveNo.classes.RopingVar m_ropingVar;
		/// <summary>
		/// Read-only, so the caller cannot replace the object after construction, but it can still
		/// read it after the form closes.
		/// </summary>
		public IxveNo.classes.RopingVar ropingVar
		{
			get{return m_ropingVar;}
		}

		/// <summary>
		/// Created when the field is initialised, which happens before the constructor body calls
		/// InitializeComponent.
		/// </summary>
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager m_uttm = 
			new Infragistics.Win.UltraWinToolTip.UltraToolTipManager();

		private int m_lastSelectedRoundIndex;
		/// <summary>
		/// Set to true only while listbarOptions_ItemSelected clears and refills
		/// cbPayoffRoundNumber, and set back to false when that refill is done.
		/// </summary>
		private bool m_doingUpdate;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinListBar.UltraListBar listbarOptions;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabControlEventInfo;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edGeneralTitle;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraButton btnOk;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet uosGeneralEventType;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtGeneralStartDate;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edMoneyPrizeMoney;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edMoneyAssocFee;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edMoneyStockCharge;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edMoneyLumpAddition;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edMoneyLumpDeduction;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edMoneyMaxEntries;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edMoneyEntryFee;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edMoneyRounds;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edControlsMinRoperSpacing;
		private Infragistics.Win.Misc.UltraLabel labControlsMinRoperSpacing;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edControlsTeamsInShortGo;
		private Infragistics.Win.Misc.UltraLabel ultraLabel16;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edControlsDrawsPerPick;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edControlsProgressiveAfter;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edControlsMinTeamRating;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edControlsMaxTeamRating;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbControlsShortGoIsPercent;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet uosControlsSpacingPref;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbBuybacksAllowBuybacks;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edBuybacksFee;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edBuybacksThroughRound;
		private Infragistics.Win.Misc.UltraLabel ultraLabel18;
		private Infragistics.Win.Misc.UltraLabel ultraLabel20;
		/// <summary>
		/// The handicap editors come in two numbered series, Rating and Seconds, each running from
		/// 1 to 27, plus a single edHandicapSecondsOther.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel19;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds27;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds26;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds25;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds24;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds23;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds22;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds21;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds20;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds19;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating27;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating26;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating25;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating24;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating23;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating22;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating21;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating20;
		private Infragistics.Win.Misc.UltraLabel ultraLabel23;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating19;
		private Infragistics.Win.Misc.UltraLabel ultraLabel24;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds18;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds17;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds16;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds15;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds14;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds13;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds12;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds11;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds10;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating18;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating17;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating16;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating15;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating14;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating13;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating12;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel21;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel22;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds9;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds8;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds7;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds6;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds5;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSeconds1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating9;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating8;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating7;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating6;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating5;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapsRating2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbHandicapUse;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edHandicapSecondsOther;
		private Infragistics.Win.Misc.UltraLabel ultraLabel25;
		private Infragistics.Win.Misc.UltraButton btnHandicapSave;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl utcPayoffs;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
		/// <summary>
		/// Although its name starts like an editor's, this is declared as a button, and its Click
		/// handler is edPayoffAverageBreakdown_Click.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton edPayoffAverageBreakdown;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edPayoffAverageHoles;
		private Infragistics.Win.Misc.UltraLabel ultraLabel26;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPayoffRoundUse;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
		private Infragistics.Win.Misc.UltraButton btnPayoffRoundBreakdown;
		private Infragistics.Win.Misc.UltraLabel ultraLabel27;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edPayoffRoundHoles;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPayoffRoundPayShort;
		/// <summary>
		/// Filled by listbarOptions_ItemSelected with one item per round. Each item's data value is
		/// the round number and its display text is the same number, so index 0 is round 1.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbPayoffRoundNumber;
		private Infragistics.Win.Misc.UltraLabel ultraLabel29;
		private Infragistics.Win.Misc.UltraLabel ultraLabel28;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edPayoffRoundPercent;
		private Infragistics.Win.Misc.UltraButton btnPayoffOverallBreakdown;
		private Infragistics.Win.Misc.UltraLabel ultraLabel31;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edPayoffOverallHoles;
		private Infragistics.Win.Misc.UltraLabel ultraLabel30;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edPayoffOverallPercent;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPayoffOverallUse;
		private Infragistics.Win.Misc.UltraButton btnPayoffIncentiveBreakdown;
		private Infragistics.Win.Misc.UltraLabel ultraLabel32;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edPayoffIncentiveHoles;
		private Infragistics.Win.Misc.UltraLabel ultraLabel33;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edPayoffIncentiveTeamRating;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPayoffIncentiveUse;
		private Infragistics.Win.Misc.UltraLabel ultraLabel34;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edPayoffIncentiveBasedOnRounds;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPayoffFastestRemoveAverage;
		private Infragistics.Win.Misc.UltraButton btnPayoffFastestBreakdown;
		private Infragistics.Win.Misc.UltraLabel ultraLabel35;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edPayoffFastestHoles;
		private Infragistics.Win.Misc.UltraLabel ultraLabel36;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edPayoffFastestPercent;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPayoffFastestUse;
		private Infragistics.Win.Misc.UltraLabel labTabTitle;
		private Infragistics.Win.Misc.UltraButton btnHandicapDefaultHalf;
		private Infragistics.Win.Misc.UltraButton btnHandicapDefaultWhole;
		private System.Windows.Forms.ImageList imageListSections;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl12;
		private Infragistics.Win.Misc.UltraLabel ultraLabel37;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet osGeneralSoftwareFee;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl13;
		/// <summary>
		/// Like edPayoffAverageBreakdown, this is declared as a button despite the ed prefix.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton edPayoffConsolationBreakdown;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edPayoffConsolationHoles;
		private Infragistics.Win.Misc.UltraLabel ultraLabel38;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbControlsRopeSamePerson;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edControlsMaxHeaderRating;
		private Infragistics.Win.Misc.UltraLabel ultraLabel39;
		private Infragistics.Win.Misc.UltraLabel ultraLabel40;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edPayoffConsolationPercent;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPayoffConsolationUse;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPayoffOverallPayRotations;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbGeneralLumpSumsAfter;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPayoffRoundRemoveAverage;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edControlsMaxHeelerRating;
		private Infragistics.Win.Misc.UltraLabel ultraLabel41;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbGeneralAssocAfter;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbGeneralLumpAddAfter;
		private Infragistics.Win.Misc.UltraButton btnHandicapLoad;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPayoffOverallExcludeShortgo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbGeneralBuildRSS;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbHandicapOnFallback;
		private Infragistics.Win.Misc.UltraLabel ultraLabel42;
		/// <summary>
		/// A standard WinForms ComboBox, unlike most of the other controls here, which are
		/// Infragistics editors.
		/// </summary>
		private System.Windows.Forms.ComboBox cbControlsShortRoundRuns;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbGeneralIsCombine;
		private Infragistics.Win.Misc.UltraButton btnCopyAllSettings;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edControlsMinHeelerRating;
		private Infragistics.Win.Misc.UltraLabel ultraLabel17;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edControlsMinHeaderRating;
		private Infragistics.Win.Misc.UltraLabel ultraLabel43;
		private Infragistics.Win.Misc.UltraButton btnPayoffIncentiveRemarkIncentive;
		/// <summary>
		/// The position of each entry matters because GenderSetting and SetGenderDropdown map by
		/// index. Index 0 means ignore, 1 male only, 2 female only and 3 mixed, so the item order
		/// in this list must stay in that sequence.
		/// </summary>
		private System.Windows.Forms.ComboBox cbControlsGender;
		private Infragistics.Win.Misc.UltraLabel ultraLabel45;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edControlsMinRoperAge;
		private Infragistics.Win.Misc.UltraLabel ultraLabel46;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edControlsMaxRoperAge;
		private Infragistics.Win.Misc.UltraLabel ultraLabel47;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edControlsMinTeamAge;
		private Infragistics.Win.Misc.UltraLabel ultraLabel48;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edControlsMaxTeamAge;
		private Infragistics.Win.Misc.UltraLabel ultraLabel49;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbUseAgeCriteria;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbControlsRopeMaximizeFreeRunRating;

		/// <summary>
		/// InitializeComponent has to run first so that every control field exists before anything
		/// touches it. The constructor only stores the reference; it does not copy anything from
		/// var into the controls.
		/// </summary>
		public formEventInfo(IxveNo.classes.RopingVar var)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			m_ropingVar = var;
		}

		/// <summary>
		/// Relies on each list bar item's Key matching the Key of a tab in tabControlEventInfo. The
		/// item's text is copied into labTabTitle, so the header always shows the caption of the
		/// chosen section.
		/// </summary>
		private void listbarOptions_ItemSelected(object sender, Infragistics.Win.UltraWinListBar.ItemEventArgs e)
		{
			this.tabControlEventInfo.Tabs[e.Item.Key].Selected = true;
			labTabTitle.Text = e.Item.Text;

			int rounds, i;

			// Only the payoffs section needs extra work: the round combo must hold one entry for
			// each round, and the number of rounds may have been changed on the money tab since
			// the combo was last filled.
			if(e.Item.Key == "payoffs")
			{
				// The round count comes from Shared.Nzn, called with the text typed in
				// edMoneyRounds and the stored ropingVar.hmRounds. This means an edit on the money
				// tab is picked up here even before anything is saved.
				rounds = Shared.Nzn(edMoneyRounds.Text, ropingVar.hmRounds);
				// The combo is rebuilt only when its item count differs, so revisiting the section
				// with the same count keeps the user's current round selection. For example, if
				// the combo holds 5 items and rounds is now 3, it is cleared and refilled with 1,
				// 2 and 3. If rounds is still 5, nothing happens.
				if(cbPayoffRoundNumber.Items.Count != rounds)
				{
					// The flag brackets the whole clear, refill, select and show sequence, and is
					// reset only after ShowPayoffForRound returns.
					m_doingUpdate = true;
					cbPayoffRoundNumber.Items.Clear();
					// A rounds value of zero or less adds no items, which leaves the combo empty.
					for(i = 1; i <= rounds; i++)
					{
						cbPayoffRoundNumber.Items.Add(i, i.ToString());
					}
					// Selecting index 0 puts round 1 in view after a rebuild. The guard skips this
					// assignment when the loop added nothing.
					if(cbPayoffRoundNumber.Items.Count > 0)
					{
						cbPayoffRoundNumber.SelectedIndex = 0;
					}
					// The payoff for the selected round is shown only when ropingVar.rp holds at
					// least one element. The argument is the zero-based combo index, so round 1 is
					// passed as 0.
					if(ropingVar.rp.Count > 0)
						ShowPayoffForRound(cbPayoffRoundNumber.SelectedIndex);
					m_doingUpdate = false;
				}
			}

			// Only the first group of the list bar is walked. Every item in it is repainted on
			// each selection, which ensures exactly one item in that group is red when one of its
			// keys matches.
			foreach(Infragistics.Win.UltraWinListBar.Item item in listbarOptions.Groups[0].Items)
			{
				if(item.Key == e.Item.Key)
				{
					item.Appearance.ForeColor = System.Drawing.Color.Red;
				}
				else
				{
					item.Appearance.ForeColor = System.Drawing.Color.Black;
				}
			}
	
		}

		private void edPayoffAverageBreakdown_Click(object sender, System.EventArgs e)
		{
			// The holes value is written to ropingVar.average before the dialog opens, and the
			// dialog is given that same object, so it works with the number currently typed rather
			// than an older stored one.
			ropingVar.average.hmHoles = Shared.Nzn(edPayoffAverageHoles.Text, ropingVar.average.hmHoles);

			formPayoffBreakdown ppfb =
				new formPayoffBreakdown(ropingVar.average);
			// The dialog is modal, so this handler waits here until the user closes it.
			ppfb.ShowDialog();
			// A form shown with ShowDialog is not disposed automatically when it closes, so it is
			// disposed here explicitly.
			ppfb.Dispose();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Only closes the form. Any value already written into ropingVar stays there, such as
			// hmHoles from the average breakdown button.
			this.Close();
		}

		/// <summary>
		/// Converts a gender dropdown index into the matching RopingVar constant. Any index outside
		/// 0 to 3, such as -1 when nothing is selected, falls through to GENDER_IGNORE.
		/// </summary>
		string GenderSetting(int index)
		{
			switch(index)
			{
				case 0:
					return RopingVar.GENDER_IGNORE;
				case 1:
					return RopingVar.GENDER_MALE_ONLY;
				case 2:
					return RopingVar.GENDER_FEMALE_ONLY;
				case 3:
					return RopingVar.GENDER_MIXED;
			}
			return RopingVar.GENDER_IGNORE;
		}

		/// <summary>
		/// The inverse of GenderSetting: it selects the dropdown entry for a stored gender
		/// constant. Strings are compared by value with ==. Any value other than the three checked
		/// constants, including null and GENDER_IGNORE itself, selects index 0, so passing the
		/// result back through GenderSetting gives GENDER_IGNORE. For example, GENDER_FEMALE_ONLY
		/// selects index 2, and GenderSetting(2) returns GENDER_FEMALE_ONLY again.
		/// </summary>
		void SetGenderDropdown(string genderSetting)
		{
			if(genderSetting == RopingVar.GENDER_MALE_ONLY)
			{
				cbControlsGender.SelectedIndex = 1;
				// Each match returns at once, so at most one index is assigned per call and the
				// default of 0 below is reached only when no constant matched.
				return;
			}
			if(genderSetting == RopingVar.GENDER_FEMALE_ONLY)
			{
				cbControlsGender.SelectedIndex = 2;
				return;
			}
			if(genderSetting == RopingVar.GENDER_MIXED)
			{
				cbControlsGender.SelectedIndex = 3;
				return;
			}
			cbControlsGender.SelectedIndex = 0;
		}
	}
}
