/*
 * Turns a roping's header and heeler entries into teams, numbers their running order and saves
 * them. On load, the form merges the drawpot signup ropers with computerRoperList and totals the
 * entries on each side. For Drawpot and Pick-N-Draw events with unequal sides, it asks whether to
 * fill the short side with free runs (m_bAutoFill 1) or withdraw entries from the long side
 * (m_bAutoFill 2). Perform Draw then takes one of two paths: PerformDrawAdvanced, which sorts one
 * side by rating and pairs through BuildTeamsAdvanced, FindTeamMateAdvanced and ShuffleTeams, or
 * the legacy path of RemoveHeaderHeeler or FillHeaderHeeler, BuildRandomLists and BuildTeams. Both
 * paths edit roper counts in place on the shared AppInfo objects, so Load must run before the
 * draw. Both end by numbering the new teams after the highest pick-and-perm order, saving them and
 * flagging the roping as drawn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IxveNo.classes;
using System.Text;

namespace IxveNo
{
	/// <summary>
	/// Summary description for formDrawTeams.
	/// </summary>
	public class formDrawTeams : System.Windows.Forms.Form
	{
        /// <summary>
        /// Mismatch mode chosen in Load and read by both draw paths: 0 leaves counts alone, 1 adds
        /// entries to the short side, and 2 withdraws entries from the long side.
        /// </summary>
        private int m_bAutoFill = 0;
        /// <summary>
        /// Upper limit for a team's combined header and heeler rating. Load replaces the default
        /// with the roping's maxTeamRating. Most checks allow the sum up to this plus 0.09, but
        /// SwapHeader and AddExtraPickedRopersToFinishDraw compare without that margin.
        /// </summary>
        private double m_nMaxTeamRating = 1000;
        /// <summary>
        /// Lower limit for a team's combined rating, also replaced in Load from the roping's
        /// variables; a sum comparing below it rejects the pairing.
        /// </summary>
        private double m_nMinTeamRating = 0;
        /// <summary>
        /// Set once by the constructor; when true, a completed draw also sets the roping status
        /// flag drawHasBeenFinalized before saving the status.
        /// </summary>
        private bool m_markPickNDrawAsFinalized;

        /// <summary>
        /// Ropers returned by BuildComputerDrawPortion, counted alongside the drawpot ropers
        /// everywhere. In the shuffled index lists an entry from this list is stored as its index
        /// plus 1000000000, so index 3 becomes 1000000003. Its header and heeler counts are changed
        /// in place by Load, RemoveHeaderHeeler and FillHeaderHeeler.
        /// </summary>
        private List<classes.Roper> m_computerRoperList;

        public List<classes.Roper> computerRoperList {
          get { return m_computerRoperList; }
          set { m_computerRoperList = value; }
        }

        private System.ComponentModel.IContainer components;
        private Panel panel3;
        private Infragistics.Win.Misc.UltraButton btnPerformDraw;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel labCowboysInDraw;
        private Infragistics.Win.Misc.UltraLabel labTeamsExpected;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel labTeamsCreated;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel labStartingTeamNum;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edStartingTeamNum;
        private Infragistics.Win.Misc.UltraLabel labStatus;
        private Infragistics.Win.Misc.UltraLabel labNotDrawn;
        private System.Windows.Forms.ComboBox cbNotDrawn;

        /// <summary>
        /// Only stores the finalize flag and builds the controls; all roper loading and mismatch
        /// questions happen in formDrawTeams_Load.
        /// </summary>
        public formDrawTeams(bool markPickNDrawAsFinalized)
		{
            m_markPickNDrawAsFinalized = markPickNDrawAsFinalized;
            InitializeComponent();
		}

		/// <summary>
		/// Prepares the draw: loads ropers, trims the computer portion by negative drawpot entries,
		/// shows totals and settles m_bAutoFill. Cancelling from the mismatch prompts closes the
		/// dialog before the expected-teams label is set.
		/// </summary>
		private void formDrawTeams_Load(object sender, System.EventArgs e)
		{
            int nHeaderCount, nHeelerCount;
            int f;
            int i;
            classes.Roper r, pr;

            btnPerformDraw.Focus();

            m_nMaxTeamRating = 10000;
            m_nMinTeamRating = 0;
            m_bAutoFill = 0;
            nHeaderCount = 0;
            nHeelerCount = 0;

            // Teams are loaded and then cleared from memory below, so the draw starts from an
            // empty list; btnCancel_Click calls LoadTeams again to put them back.
            AppInfo.roping.LoadTeams();
            // Signup ropers are reloaded only for these two event types; other types keep whatever
            // AppInfo.drawpotRoping.ropers already holds.
            if (AppInfo.roping.eventTypeId == "Drawpot" || AppInfo.roping.eventTypeId == "Pick-N-Draw")
            {
              AppInfo.drawpotRoping.LoadRopers();  //Drawpot Signup
            }
            // Kept in the form property so the later draw methods work on this same list, whose
            // counts are edited in place.
            computerRoperList = AppInfo.roping.BuildComputerDrawPortion();

            AppInfo.roping.teams.Clear();
            AppInfo.roping.tOrder.Clear();

            nHeaderCount = 0;
            nHeelerCount = 0;

            for (i = 0; i < AppInfo.drawpotRoping.ropers.Count; i++)
            {
                r = AppInfo.drawpotRoping.ropers[i];
                // Free-run counters start at zero, so HeaderIsFree and HeelerIsFree can only
                // consume free runs on drawpot ropers that the draw itself adds.
                r.freeHeelerCount = r.freeHeaderCount = 0;
#region modify computer list if drawpot header or heeler less than 0
                //The following will reduce the headers and heelers for
                //anyone that's already in the computer draw portion.
                if (r.headerCount < 0 || r.heelerCount < 0)
                {
                    //Find the requisite record...
                    for (f = 0; f < computerRoperList.Count; f++)
                    {
                        // A negative count on a drawpot entry is added to the first computer roper
                        // with the same id. For example, a drawpot headerCount of -1 turns a
                        // computer headerCount of 3 into 2. Only the first match is changed, and
                        // the negative drawpot count itself is skipped by the positive-only totals
                        // below.
                        pr = computerRoperList[f];
                        if (pr.id == r.id)
                        {
                            //Should only get here if one count is negative.
                            if (r.headerCount < 0) { pr.headerCount += r.headerCount; }
                            if (r.heelerCount < 0) { pr.heelerCount += r.heelerCount; }
                            break;
                        }
                    }
                }
            }
#endregion
			// Limits used by every rating check in the draw methods come from the roping's
			// variables from here on.
			m_nMaxTeamRating = AppInfo.roping.var.maxTeamRating;
			m_nMinTeamRating = AppInfo.roping.var.minTeamRating;
			this.Text = AppInfo.roping.ropingType + " Matchup";

            // Pick-N-Draw hides the starting team number, but the editor keeps its text, so both
            // draw paths still read it (default "1").
            if(AppInfo.roping.eventTypeId == "Pick-N-Draw"){
                labStartingTeamNum.Visible = false;
                edStartingTeamNum.Visible = false;
            }

            // Counts roper records, not entries: a roper entered twice as a header is still one
            // cowboy here.
            labCowboysInDraw.Text = (AppInfo.drawpotRoping.ropers.Count + computerRoperList.Count).ToString();
            // Totals only positive counts. A roper with headerCount 2 and heelerCount -1 adds 2
            // headers and no heelers.
            for (i = 0; i < AppInfo.drawpotRoping.ropers.Count; i++) 
            {
                r = AppInfo.drawpotRoping.ropers[i];
                if (r.headerCount > 0)
                    nHeaderCount += r.headerCount;
                if (r.heelerCount > 0)
                    nHeelerCount += r.heelerCount;
            }
            for (i = 0; i < computerRoperList.Count; i++)
            {
                r = computerRoperList[i];
                if (r.headerCount > 0)
                    nHeaderCount += r.headerCount;
                if (r.heelerCount > 0)
                    nHeelerCount += r.heelerCount;
            }

            // Only drawpot-style events need equal sides, since each header must be paired with
            // exactly one heeler.
            if (AppInfo.roping.eventTypeId == "Drawpot" || AppInfo.roping.eventTypeId == "Pick-N-Draw"){
                if (nHeaderCount != nHeelerCount)
                {
                        // Yes leads to fill mode (1). No followed by Yes leads to remove mode (2).
                        // No to both questions cancels the dialog.
                        if (System.Windows.Forms.MessageBox.Show(string.Format("There are {0} headers and {1} heelers. Do you want the computer to randomly fill the gaps?", nHeaderCount, nHeelerCount), "Header / Heeler Mismatch",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    {
                        if (MessageBox.Show("Do you want the computer to randomly pull ropers out to even the entries?", "Drawing Error",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                        {
                            MessageBox.Show("Use 'Signup' under 'Events' to correct this problem, and then redraw.",  "Header / Heeler Mismatch");
                            // btnCancel_Click reloads the teams and sets DialogResult, which
                            // closes the modal dialog; the return skips the expected-teams label.
                            btnCancel_Click(sender, e);
                            return;
                        } 
                        else 
                        {
                            m_bAutoFill = 2;
                        }
                    }

                    // Reached only after a Yes to the first question or the second, so any mode
                    // other than 2 becomes fill mode.
                    if (m_bAutoFill != 2)
                        m_bAutoFill = 1;
                }
            }

            // Removing keeps the smaller side and filling grows to the larger side. With 12
            // headers and 10 heelers, remove mode expects 10 teams and fill mode expects 12.
            if (AppInfo.roping.eventTypeId == "Drawpot")
            {
                if (m_bAutoFill == 2)
                    labTeamsExpected.Text = ((nHeaderCount < nHeelerCount) ? nHeaderCount : nHeelerCount).ToString();
                else
                    labTeamsExpected.Text = ((nHeaderCount > nHeelerCount) ? nHeaderCount : nHeelerCount).ToString();
            }
            else if (AppInfo.roping.eventTypeId == "Pick-N-Draw"){
                // Same rule as Drawpot, plus the current count of AppInfo.roping.tOrder.
                if (m_bAutoFill == 2)
                  labTeamsExpected.Text = (((nHeaderCount < nHeelerCount) ? nHeaderCount : nHeelerCount) + AppInfo.roping.tOrder.Count).ToString();
                else
                    labTeamsExpected.Text = (((nHeaderCount > nHeelerCount) ? nHeaderCount : nHeelerCount) + AppInfo.roping.tOrder.Count).ToString();
            }
            else {
                // Every header meets every heeler in this case, so 4 headers and 5 heelers give 20
                // teams, matching the all-combination branch of BuildTeams.
                labTeamsExpected.Text = (nHeaderCount * nHeelerCount).ToString();
            }				
		}

        //If autofill is true, then we don't have enough headers or heelers and we
        //need to randomly nock out some cowboys
        private void RemoveHeaderHeeler()
        {
            // Withdraws entries from the long side until the counts match. A roper with more
            // than one entry on that side loses one per pass over the shuffled list. A single
            // entry is withdrawn only after a full pass finds no roper with more than one.
            int i, index;
            // Used by the legacy path in remove mode. It edits roper counts in place, so
            // BuildRandomLists must run after it to see the reduced entries.
            classes.Roper r;
            int nHeaderCount, nHeelerCount;
            string fnstr ;
            bool isheader = false ;
            int minKeep = 1;
            bool removedThisPass = false;
            // Seeded from the tick count, so repeated draws shuffle differently.
            System.Random rand = new System.Random(Environment.TickCount);
            // After the shuffle, masterList is reused to collect the encoded index of each
            // withdrawn entry. A roper who loses two entries appears twice.
            List <int> masterList = new List<int> ();
            List <int> removeMeList = new List<int> ();
            //Only execute this if we have an unbalanced roping...
            nHeaderCount = 0;
            nHeelerCount = 0;
            //Get all the headers...
            for (i = 0; i < AppInfo.drawpotRoping.ropers.Count; i++)
            {
                r = AppInfo.drawpotRoping.ropers[i];
                if (r.headerCount > 0)
                    nHeaderCount += r.headerCount;
                if (r.heelerCount > 0)
                    nHeelerCount += r.heelerCount;
            }
            for (i = 0; i < computerRoperList.Count; i++)
            {
                r = computerRoperList[i];
                if (r.headerCount > 0)
                    nHeaderCount += r.headerCount;
                if (r.heelerCount > 0)
                    nHeelerCount += r.heelerCount;
            }

            // Balanced counts leave every roper untouched and show no report.
            if (nHeelerCount == nHeaderCount) { return; }  //Don't bother to do anything.

            //Build a master list of all the ropers....
            masterList = new List<int>(AppInfo.drawpotRoping.ropers.Count + computerRoperList.Count + 1);
            removeMeList = new List<int>(AppInfo.drawpotRoping.ropers.Count + computerRoperList.Count + 1);
            // Drawpot ropers are stored by plain index and computer ropers by index plus
            // 1000000000. Every decode below compares against that constant.
            for (i = 0; i < AppInfo.drawpotRoping.ropers.Count; i++) { masterList.Add (i); }
            for (i = 0; i < computerRoperList.Count; i++) { masterList.Add(i + 1000000000); }  //Kludge number to randomly distinguish between two lists...

            //randomise it...
            while (masterList.Count > 0)
            {
                // Each step moves a randomly chosen entry from masterList to removeMeList until
                // masterList is empty.
                i = rand.Next(masterList.Count - 1);
                removeMeList.Add(masterList[i]);
                masterList.RemoveAt(i);
            }
            // Emptied so it can record withdrawn entries for the report.
            masterList.Clear();

            //Remove ropers to even off the list
            if (nHeaderCount > nHeelerCount) //Too many headers
            {
                // Records the long side so the report titles itself "Headers"; the heeler branch
                // leaves it false.
                isheader = true;
                i = 0;
                while (nHeaderCount > nHeelerCount)
                {
                    //Remove a header or heeler to even things off....
                    index = removeMeList[i];
                    // Decodes the shuffled entry back to the right roper list.
                    if (index < 1000000000)
                    {
                        r = AppInfo.drawpotRoping.ropers[index];
                    }
                    else
                    {
                        r = computerRoperList[index - 1000000000];
                    }
                    // Example: headers A:3, B:1, C:1 against 3 heelers. The first pass takes A to
                    // 2 (total 4) and the second pass takes A to 1 (total 3), so B and C keep
                    // their single entries.
                    if (r.headerCount > minKeep)
                    {
                        r.headerCount--;
                        nHeaderCount--;
                        masterList.Add(index);
                        removedThisPass = true;
                    }

                    //This gets i to cycle until we need to stop...
                    if (++i > (removeMeList.Count - 1)) { i = 0; if (!removedThisPass) { minKeep = 0; } removedThisPass = false; }
                }
            }
            else //Too many heelers
            {
                // Mirror of the header branch for the heeler side.
                i = 0;
                while (nHeelerCount > nHeaderCount)
                {
                    //Remove a header or heeler to even things off....
                    index = removeMeList[i];
                    if (index < 1000000000)
                    {
                        r = AppInfo.drawpotRoping.ropers[index];
                    }
                    else
                    {
                        r = computerRoperList[index - 1000000000];
                    }
                    if (r.heelerCount > minKeep)
                    {
                        r.heelerCount--;
                        nHeelerCount--;
                        masterList.Add(index);
                        removedThisPass = true;
                    }

                    //This gets i to cycle until we need to stop...
                    if (++i > (removeMeList.Count - 1)) { i = 0; if (!removedThisPass) { minKeep = 0; } removedThisPass = false; }
                }
            }

            //put up a report of removed cowboys....
            if (MessageBox.Show ("Do you want a report of cowboys getting drawn out?", "Withdrawn Cowboys Report" ,
            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // Builds an RTF document for formReport. The heading line is added only when the
                // series shows dates.
                StringBuilder sb = new StringBuilder() ;
                sb.Append(@"{\rtf1\ansi\deff0{\fonttbl{\f0\froman Times New Roman;}}{\margt420\margb720\margl420\margr420\pard\f0 ");
                sb.Append("{\\header");
                if (AppInfo.ropingSeries.showDate)
                {
                    sb.AppendFormat(@"\qr{0} Event held on {1}\par Report Printed on {2}\par ", AppInfo.globalSettings.FontSize("SIZE_SMALL"), AppInfo.roping.date.ToShortDateString(), DateTime.Now.ToShortDateString());
                }
                if (isheader)
                    fnstr = "Headers";
                else
                    fnstr = "Heelers";
                // Doubled braces are String.Format escapes and come out as single literal braces,
                // closing the RTF header groups.
                sb.AppendFormat(("{0}\\qc {1} {2}\\par{3} {4} Widthdrawn from Roping\\par}}}}\\pard\\ql\\plain{5} "),
                    (AppInfo.globalSettings.FontSize("SIZE_LARGEST")), AppInfo.ropingSeries.desc, AppInfo.roping.desc,
                    AppInfo.globalSettings.FontSize("SIZE_LARGE"), fnstr, AppInfo.globalSettings.FontSize("SIZE_NORMAL"));
                // One report line per withdrawn entry, named by the side that lost it.
                for (i = 0; i < masterList.Count; i++)
                {
                    index = masterList[i];
                    if (index < 1000000000)
                    {
                        r = AppInfo.drawpotRoping.ropers[index];
                    }
                    else
                    {
                        r = computerRoperList[index - 1000000000];
                    }
                    sb.AppendFormat(@"   {0}\par ",  ((isheader)? Cowboy.FullNameHeader(r.id, true, false) : Cowboy.FullNameHeeler(r.id, true, false)));

                }
                sb.Append("}}") ;

                (new formReport(sb.ToString(), formReport.REPORT_TYPE_RTF, "Ropers withdrawn from roping")).ShowDialog();
            }
        }

        /// <summary>
        /// Used by the legacy path in fill mode. It raises entries on the short side, one entry and
        /// one free run per visit, until both sides are equal. It appends the pre-fill entry ids of
        /// the short side to OrigCowboyListBeforeFilling and returns true when headers were filled.
        /// Returns false, adding nothing, when the sides already match.
        /// </summary>
        private bool FillHeaderHeeler(List<classes.RopingTeam> teams, List<int> OrigCowboyListBeforeFilling)
        {
            classes.Roper r;
            int f, i;
            int nHeaderCount, nHeelerCount;
            bool pickedSideAdded = false;
            // Ids of ropers already entered on each side. AddRopersFromPickedSide adds to the
            // matching dictionary so a picked partner is never pulled in twice.
            Dictionary<int, int> freeHeader = new Dictionary<int, int>();
            Dictionary<int, int> freeHeeler = new Dictionary<int, int>();
            bool filledList = false;
            // Stays false through both counting loops, so the initial lists are built exactly
            // once.
            bool buildInitialLists = false;
            // One id per entry before filling: a roper with 2 header entries contributes its id
            // twice. The caller later matches teams against these to tell paid entries from free
            // runs.
            List<int> initialHeaderList = new List<int>();
            List<int> initialHeelerList = new List<int>();
            // Ids pulled in from picked teams; the fill loop may raise their count even though it
            // starts at zero.
            Dictionary<int, int> pickedRopers = new Dictionary<int, int>();

            nHeaderCount = 0;
            nHeelerCount = 0;
            freeHeader.Clear();
            freeHeeler.Clear();

            for (i = 0; i < AppInfo.drawpotRoping.ropers.Count; i++)
            {
                r = AppInfo.drawpotRoping.ropers[i];
                if (r.headerCount > 0)
                {
                    if (!buildInitialLists)
                    {
                        for (int j = 0; j < r.headerCount; j++)
                        {
                            initialHeaderList.Add(r.id);
                        }
                    }
                    if (!freeHeader.ContainsKey(r.id))
                        freeHeader.Add(r.id, 0);
                    nHeaderCount += r.headerCount;
                }
                if (r.heelerCount > 0)
                {
                    if (!buildInitialLists)
                    {
                        for (int j = 0; j < r.heelerCount; j++)
                        {
                            initialHeelerList.Add(r.id);
                        }
                    }
                    if (!freeHeeler.ContainsKey(r.id))
                        freeHeeler.Add(r.id, 0);
                    nHeelerCount += r.heelerCount;
                }
            }
            for (i = 0; i < computerRoperList.Count; i++)
            {
                r = computerRoperList[i];
                if (r.headerCount > 0)
                {
                    if (!buildInitialLists)
                    {
                        for (int j = 0; j < r.headerCount; j++)
                        {
                            initialHeaderList.Add(r.id);
                        }
                    }
                    if (!freeHeader.ContainsKey(r.id))
                        freeHeader.Add(r.id, 0);
                    nHeaderCount += r.headerCount;
                }
                if (r.heelerCount > 0)
                {
                    if (!buildInitialLists)
                    {
                        for (int j = 0; j < r.heelerCount; j++)
                        {
                            initialHeelerList.Add(r.id);
                        }
                    }
                    if (!freeHeeler.ContainsKey(r.id))
                        freeHeeler.Add(r.id, 0);
                    nHeelerCount += r.heelerCount;
                }
            }
            buildInitialLists = true;

            // Equal sides need no filling, and the caller's list stays empty.
            if (nHeaderCount == nHeelerCount) { return false; }  //Don't bother to do anything.

            //Build a master list of all the ropers....
            List<int> fillMeList = new List<int>(AppInfo.drawpotRoping.ropers.Count + computerRoperList.Count + 1);
            List<int> masterList = new List<int>(AppInfo.drawpotRoping.ropers.Count + computerRoperList.Count + 1);
            bool headerIsLow = false;
            if (nHeaderCount < nHeelerCount)
                headerIsLow = true;
            // Only drawpot ropers already entered on the short side are eligible. fillMeList
            // briefly holds their ids to screen the computer ropers.
            for (i = 0; i < AppInfo.drawpotRoping.ropers.Count; i++)
            {
                if (((headerIsLow == true) && (AppInfo.drawpotRoping.ropers[i].headerCount > 0)) ||
                   ((headerIsLow == false) && (AppInfo.drawpotRoping.ropers[i].heelerCount > 0)))
                {
                    fillMeList.Add(AppInfo.drawpotRoping.ropers[i].id);
                    masterList.Add(i);
                }
            }
            // Computer ropers are added unless their id is already among the eligible drawpot
            // ropers. They are not screened by side here, but the fill loop still needs a
            // short-side entry or a picked id before raising them.
            for (i = 0; i < computerRoperList.Count; i++)
            {
                if (fillMeList.FindIndex(delegate(int id) { return computerRoperList[i].id == id; }) == -1)
                    masterList.Add(i + 1000000000);  //Kludge number to randomly distinguish between two lists...
            }

            //randomise it...
            fillMeList.Clear();
            // Shuffles into fillMeList, copies the order back into masterList and clears
            // fillMeList, which then records each filled entry.
            System.Random rand = new System.Random(Environment.TickCount);
            while (masterList.Count > 0)
            {
                i = rand.Next(masterList.Count - 1);
                fillMeList.Add(masterList[i]);
                masterList.RemoveAt(i);
            }
            masterList.Clear();
            foreach (int ri in fillMeList) { masterList.Add(ri); }
            fillMeList.Clear();

            //Add ropers to even off the list

            if (nHeaderCount < nHeelerCount)//Too many heelers
            {
                filledList = true;

                // Pick-N-Draw first pulls the partners of picked teams into the draw. Their
                // indexes are appended to masterList so the loop below can fill them.
                if (AppInfo.roping.eventTypeId == "Pick-N-Draw" && !pickedSideAdded)
                {
                    AddRopersFromPickedSide(true, nHeelerCount - nHeaderCount, teams, freeHeader, masterList, pickedRopers);
                    pickedSideAdded = true;
                }
                i = 0;
                // Visits the shuffled list in a cycle, giving each eligible roper one more header
                // entry and one free run per visit. With 8 headers against 10 heelers and a list
                // of A(2 entries) then C(1), A rises to 3 and C to 2.
                while (nHeaderCount < nHeelerCount)
                {
                    //Add a header or heeler to even things off....
                    f = masterList[i];
                    if (f < 1000000000)
                    {
                        r = AppInfo.drawpotRoping.ropers[f];
                    }
                    else
                    {
                        r = computerRoperList[f - 1000000000];
                    }
                    if (r.headerCount > 0 || pickedRopers.ContainsKey (r.id))
                    {
                        r.headerCount++;
                        r.freeHeaderCount++;
                        nHeaderCount++;
                        fillMeList.Add(f);
                    }

                    //This gets i to cycle until we need to stop...
                    if (++i > (masterList.Count - 1)) { i = 0; }
                }
            }
            else //Too many headers
            {
                // Headers are the long side here, so heelers are filled and the method returns
                // false.
                filledList = false;

                if (AppInfo.roping.eventTypeId == "Pick-N-Draw" && !pickedSideAdded)
                {
                    AddRopersFromPickedSide(false, nHeaderCount - nHeelerCount, teams, freeHeeler, masterList, pickedRopers);
                    pickedSideAdded = true;
                }
                i = 0;
                while (nHeelerCount < nHeaderCount)
                {
                    //Add a header or heeler to even things off....
                    f = masterList[i];
                    if (f < 1000000000)
                    {
                        r = AppInfo.drawpotRoping.ropers[f];
                    }
                    else
                    {
                        r = computerRoperList[f - 1000000000];
                    }
                    if (r.heelerCount > 0 || pickedRopers.ContainsKey (r.id))
                    {
                        r.heelerCount++;
                        r.freeHeelerCount++;
                        nHeelerCount++;
                        fillMeList.Add(f);
                    }

                    //This gets i to cycle until we need to stop...
                    if (++i > (masterList.Count - 1)) { i = 0; }
                }
            }

            // Hands the caller the short side's entries as they stood before filling. This is the
            // header list when headers were filled and the heeler list otherwise.
            if (filledList)
            {
                foreach (int ri in initialHeaderList)
                {
                    OrigCowboyListBeforeFilling.Add(ri);
                }

            }
            else
            {
                foreach (int ri in initialHeelerList)
                {
                    OrigCowboyListBeforeFilling.Add(ri);
                }
            }
            return filledList;
        }

        /// <summary>
        /// Adds up to count ropers taken from picked teams. Each one is the heeler (or header, when
        /// needHeaders) of a team not yet in ropersInDrawpot. Each is appended as a new drawpot
        /// roper with one free run and zero entries, recorded in addFromPick, and its index is
        /// appended to randomRoperList. Fewer are added when the teams run out.
        /// </summary>
        private void AddRopersFromPickedSide(bool needHeaders, int count, List<RopingTeam> teams, Dictionary<int, int> ropersInDrawpot, List<int> randomRoperList, Dictionary<int, int> addFromPick)
        {
            // Zero or negative shortfall adds nobody.
            if (count < 1)
            {
                return;
            }

            Random rnd = new Random(Environment.TickCount);

            // Shuffles team positions with Next(0, Count), so every team can be chosen in any
            // order.
            List<int> teamList = new List<int>(teams.Count);
            List<int> tempList = new List<int>(teams.Count);
            for (int t = 0; t < teams.Count; t++)
            {
                tempList.Add(t);
            }
            // Any exception while shuffling is swallowed, leaving teamList with whatever was moved
            // so far.
            try
            {
                while (tempList.Count > 0)
                {
                    int tmp = rnd.Next(0, tempList.Count);
                    teamList.Add(tempList[tmp]);
                    tempList.RemoveAt(tmp);
                }
            }
            catch { }

            // t2 carries over between additions, so each team is considered at most once across
            // all of them.
            int t2 = 0;
            if (!needHeaders)
            {
                for (int j = 0; j < count; j++)
                {
                    while (t2 < teamList.Count)
                    {
                        try
                        {
                            RopingTeam team = teams[teamList[t2]];
                            // Skips partners already entered or already added, keeping every id
                            // once in ropersInDrawpot.
                            if (!ropersInDrawpot.ContainsKey(team.heelerId))
                            {
                                ropersInDrawpot.Add(team.heelerId, 0);
                                // New roper with one free run and no heeler entries.
                                // FillHeaderHeeler's loop accepts it through addFromPick and
                                // raises its counts.
                                Roper addRoper = new Roper(AppInfo.drawpotRoping.id);
                                addRoper.id = team.heelerId;
                                addRoper.freeHeelerCount = 1;
                                addRoper.heelerCount = 0;
                                AppInfo.drawpotRoping.ropers.Add(addRoper);
                                if (!addFromPick.ContainsKey(addRoper.id))
                                {
                                    addFromPick.Add(addRoper.id, 0);
                                }
                                // Its index in the drawpot list is what the fill loop decodes,
                                // since it is below the computer offset.
                                randomRoperList.Add(AppInfo.drawpotRoping.ropers.Count - 1);
                                // Moves past the used team before leaving the search, so the next
                                // addition starts at the following team.
                                t2++;
                                break;
                            }
                        }
                        catch { }
                        // Reached for a team whose heeler was already present, or when reading the
                        // team threw.
                        t2++;
                    }
                }
            }
            else
            {
                //need headers
                for (int j = 0; j < count; j++)
                {
                    // Header side: same walk, taking team.headerId and setting a free header run.
                    while (t2 < teamList.Count)
                    {
                        try
                        {
                            RopingTeam team = teams[teamList[t2]];
                            if (!ropersInDrawpot.ContainsKey(team.headerId))
                            {
                                ropersInDrawpot.Add(team.headerId, 0);
                                Roper addRoper = new Roper(AppInfo.drawpotRoping.id);
                                addRoper.id = team.headerId;
                                addRoper.freeHeaderCount = 1;
                                addRoper.headerCount = 0;
                                AppInfo.drawpotRoping.ropers.Add(addRoper);
                                if (!addFromPick.ContainsKey(addRoper.id))
                                {
                                    addFromPick.Add(addRoper.id, 0);
                                }
                                randomRoperList.Add(AppInfo.drawpotRoping.ropers.Count - 1);
                                t2++;
                                break;
                            }
                        }
                        catch { }
                        t2++;
                    }
                }
            }
        }

        /// <summary>
        /// Appends each roper's id once per entry: a roper with headerCount 2 and heelerCount 1
        /// adds two ids to head and one to heel. Drawpot ropers come first, then computer ropers.
        /// Negative counts add nothing.
        /// </summary>
        private void BuildRandomLists(List<int> head, List<int> heel, bool needRandom = true)
        {
            int i, j;
            Roper r;
            int g;
            int j1;
            int k;
            System.Random rnd = new System.Random(Environment.TickCount);

            for (i = 0; i < AppInfo.drawpotRoping.ropers.Count; i++) 
            {
                r = AppInfo.drawpotRoping.ropers[i];
                for(j = 0; j < r.headerCount; j++)
                    head.Add(r.id);
                for(j = 0; j < r.heelerCount; j++)
                    heel.Add(r.id);
            }
            for (i = 0; i < computerRoperList.Count; i++)
            {
                r = computerRoperList[i];
                for (j = 0; j < r.headerCount; j++)
                    head.Add(r.id);
                for (j = 0; j < r.heelerCount; j++)
                    heel.Add(r.id);
            }

            // The advanced path passes false and sorts the unshuffled lists by rating itself.
            if (!needRandom) { return; }

            // Round Robin keeps entry order; the all-combination branch of BuildTeams pairs every
            // header with every heeler anyway.
            if (AppInfo.drawpotRoping.eventTypeId != "Round Robin")
            {
                // Ten random pair swaps per entry mix each list; a draw that picks the same slot
                // twice swaps nothing.
                for (i = 0; i < (head.Count * 10); i++)
                {
                    g = rnd.Next(head.Count - 1);
                    j1 = rnd.Next(head.Count - 1);
                    if (g != j1)
                    {
                        k = head[g];
                        head[g] = head[j1];
                        head[j1] = k;
                    }
                }

                for (i = 0; i < (heel.Count * 10); i++)
                {
                    g = rnd.Next(heel.Count - 1);
                    j1 = rnd.Next(heel.Count - 1);
                    if (g != j1)
                    {
                        k = heel[g];
                        heel[g] = heel[j1];
                        heel[j1] = k;
                    }
                }
            }
        }

		/// <summary>
		/// Returns the index in heel of the first entry that is a different cowboy, is not already
		/// paired with id (unless repeats are allowed) and gives a combined rating within the
		/// limits. Returns -1 when none fits.
		/// </summary>
		private int FindTeamMate(int id, List <int> heel, List <classes.RopingTeam> teams)
		{
            int j, j1, cid;
			double t, ht, hr;
			ht = 0.0;
            hr = 0.0;
			t = 0.0;

			for(j = 0; j < heel.Count; j++)
			{
				cid = heel[j];
				if(cid != id)
				{
                    // Setting j1 to teams.Count makes the pairing check below pass without
                    // scanning.
                    if (AppInfo.roping.var.allowSamePartnerMultipleTimes)
                        j1 = teams.Count;  //A little hack to fool the next teach loop...
                    else
                    {
                        //Search through scoring to see if
                        //the two people are already matched up
                        for (j1 = 0; j1 < teams.Count; j1++)
                        {
                            classes.RopingTeam t1 = teams[j1];
                            if (t1.headerId == id && t1.heelerId == cid ||
                                t1.headerId == cid && t1.heelerId == id)
                                break;
                        }
                    }
					// The code reads Cowboy.Rating's first ref as a header rating and its second
					// as a heeler rating. hr is id's header rating, ht is cid's heeler rating, and
					// t is scratch.
					if(j1 == teams.Count)
					{
						classes.Cowboy.Rating(id, ref hr, ref t);
						classes.Cowboy.Rating(cid, ref t, ref ht);
						// Example with max 19.5: 9.0 + 10.5 = 19.5 passes, while 9.0 + 10.6 = 19.6
						// is above 19.59 and fails.
						if(classes.Shared.CNum(hr + ht, m_nMaxTeamRating + 0.09) <= 0
						   && classes.Shared.CNum(hr + ht, m_nMinTeamRating) >= 0)
 							return j;
					}
				}
			}
			return -1;
		}

        /// <summary>
        /// Consumes one header free run from the first roper with this id and reports whether one
        /// was available. Returns false when the id is missing or its counter is zero, which lets
        /// BuildTeams try the computer list next.
        /// </summary>
        private bool HeaderIsFree(List<Roper> ropers, int lCowboyId)
        {
            for (int j = 0; j < ropers.Count; j++)
            {
				classes.Roper r = ropers[j];
				if(r.id == lCowboyId)
				{
					if(r.freeHeaderCount > 0)
					{
						r.freeHeaderCount--;
						return true;
					}
					return false;
				}
			}
			return false;        
        }

        /// <summary>
        /// Heeler counterpart of HeaderIsFree, consuming one heeler free run from the first
        /// matching roper.
        /// </summary>
        private bool HeelerIsFree(List<Roper> ropers, int lCowboyId)
        {
            for (int j = 0; j < ropers.Count; j++)
			{
				classes.Roper r = ropers[j];
				if(r.id == lCowboyId)
				{
					if(r.freeHeelerCount > 0)
					{
						r.freeHeelerCount--;
						return true;
					}
					return false;
				}
			}
			return false;
        }

		/// <summary>
		/// Tries to place head[index] into an existing team as its header. The displaced header
		/// goes to the end of head, and true is returned on success. t1.id serves as the team's
		/// swap count here: BuildTeams creates teams with id 0, and a team is eligible while its
		/// count is at most curSwap, so curSwap 0 lets each team swap once.
		/// </summary>
		private bool SwapHeader(int index, List <int> head, List <classes.RopingTeam> teams, int curSwap)
		{
			int j, j1, cid;
			double t, ht, hr;
			ht = 0.0;
            hr = 0.0;
			t = 0.0;
			cid = head[index];
			for(j = 0; j < teams.Count; j++)
			{
				classes.RopingTeam t1 = teams[j];
				// In Pick-N-Draw, picked-and-permanent teams keep their header.
				if(AppInfo.drawpotRoping.eventTypeId == "Pick-N-Draw" &&
                    t1.StatusIs(classes.RopingTeam.STAT_PICK_PERM)) { continue; }

				// The team must not already contain cid, either as header or heeler.
				if(t1.heelerId != cid
				   && t1.headerId != cid && t1.id <= curSwap)
				{
					//Search through scoring to see if
					//the two people are already matched up
					for(j1 = 0; j1 < teams.Count; j1++)
					{
						if(j1 != j)
						{
							classes.RopingTeam t2 = teams[j1];
							if(cid == t2.headerId && t1.heelerId == t2.heelerId)
								break;
						}
					}
					// This range check has no 0.09 margin, so it is slightly stricter than
					// FindTeamMate's.
					if(j1 == teams.Count)
					{
						classes.Cowboy.Rating(cid, ref hr, ref t);
						classes.Cowboy.Rating(t1.heelerId, ref t, ref ht);
						if(classes.Shared.CNum(hr + ht, m_nMaxTeamRating) <= 0
						   && classes.Shared.CNum(hr + ht, m_nMinTeamRating) >= 0)
						{
							// cid leaves the queue and the displaced header joins the end, to be
							// matched again later.
							head.RemoveAt(index);
							head.Add(t1.headerId);
                            // A displaced header holding a free run gets it back on the drawpot
                            // roper record, and the team's flag is cleared. Computer ropers are
                            // not searched.
                            if (t1.StatusIs(RopingTeam.STAT_HEADER_FREE_RUN))
                            {
                                //Find the requisite roper, and increase their free run
                                Roper r = null;
                                for (j1 = 0; j1 < AppInfo.drawpotRoping.ropers.Count; j1++)
                                {
                                    r = AppInfo.drawpotRoping.ropers[j1];
                                    if (r.id == t1.headerId) {
                                        break;
                                    } 
                                }
                                // The loop leaves r on the last roper when no id matches, so this
                                // index test guards the refund.
                                if (j1 < AppInfo.drawpotRoping.ropers.Count)
                                {
                                    r.freeHeaderCount += 1;
                                    t1.status &= ~RopingTeam.STAT_HEADER_FREE_RUN;
                                    if (t1.status < 0) 
                                        t1.status = 0;
                                }
                            }
							t1.headerId = cid;
							// Counts this team's swap so the curSwap limit eventually stops swaps.
							t1.id++;  //Make sure our number of swaps does not exceed the count...
							return true;
						}
					}
				}
			}
			return false;
		}

        /// <summary>
        /// Counts how often each roper id appears across both slots of all teams. Returns true if
        /// any id appears an odd number of times: teams (A,B) and (A,C) give A 2, B 1 and C 1, so
        /// the result is true.
        /// </summary>
        private bool OddTeams(List <classes.RopingTeam> teams)
        {

            //Build a count of how many times we see any roper.
            Dictionary <int, int> counts = new Dictionary <int, int> ();
            int count;
            foreach (RopingTeam t in teams)
            {
                if (counts.TryGetValue(t.headerId, out count))
                {
                    counts[t.headerId] = count + 1;
                }
                else
                {
                    counts[t.headerId] = 1;
                }
                if (counts.TryGetValue(t.heelerId, out count))
                {
                    counts[t.heelerId] = count + 1;
                }
                else
                {
                    counts[t.heelerId] = 1;
                }
            }

            //If any one item doesn't appear an even number of times, we have a problem.
            foreach (KeyValuePair <int, int> kvp in counts)
            {
                if ((kvp.Value % 2) != 0) { return true; }
            }
            return false;    
        }

        /// <summary>
        /// Breaks up repeated pairings. For each free team t1, it looks for a duplicate team whose
        /// heeler can trade places with t1's heeler so that both new pairings are unseen and within
        /// the rating limits. After a trade it restarts the scan from the first team.
        /// </summary>
        private void MixupTeamsWithSamePartners(List <classes.RopingTeam> teams) 
        {
            Dictionary<string, HeaderHeelerCombo> allHHCombos = new Dictionary<string, HeaderHeelerCombo>();
            List<HeaderHeelerCombo> teamsToCheck = new List<HeaderHeelerCombo>();

            //First clear all the tags...
            foreach (RopingTeam t1 in teams) { t1.tag = 0 ; }

            for (int i = 0; i < teams.Count; i++ )  //Go through all of the teams
            { 
                RopingTeam t1 = teams[i];

                //Don't monkey around with teams that may have been pick'n'perms
                if (!t1.StatusIs(RopingTeam.STAT_PICK_PERM) && 
                    !t1.StatusIs(RopingTeam.STAT_HEADER_FREE_RUN) && 
                    !t1.StatusIs(RopingTeam.STAT_HEELER_FREE_RUN) && t1.tag <= 5)  
                {
                    teamsToCheck.Clear();
                    allHHCombos.Clear();

                    //Re-add the pick'n'perms to our hash.
                    for (int j = 0; j < teams.Count; j++)
                    {
                        RopingTeam t2 = teams[j];
                        if (t2.StatusIs(RopingTeam.STAT_PICK_PERM) || t2.StatusIs(RopingTeam.STAT_HEADER_FREE_RUN) || t2.StatusIs(RopingTeam.STAT_HEELER_FREE_RUN))
                        {
                            HeaderHeelerCombo pnp = new HeaderHeelerCombo(t2.headerId, t2.heelerId, j, false);
                            if (!allHHCombos.ContainsKey(pnp.key)) { allHHCombos.Add(pnp.key, pnp); }
                        }
                    }

                    //Go through all of the teams that AREN'T pick'n'perms and build a list of the ones that might be allowed to change
                    for (int j = 0; j < teams.Count; j++)
                    {
                        RopingTeam t2 = teams[j];

                        //Don't monkey around with the pick and perm'ers!
                        if (!t2.StatusIs(RopingTeam.STAT_PICK_PERM) && !t2.StatusIs(RopingTeam.STAT_HEADER_FREE_RUN) && !t2.StatusIs(RopingTeam.STAT_HEELER_FREE_RUN))
                        {
                            // The first free team with a given key claims it; any later free team
                            // with the same key goes to teamsToCheck.
                            HeaderHeelerCombo normal = new HeaderHeelerCombo(t2.headerId, t2.heelerId, j, true);
                            if (!allHHCombos.ContainsKey(normal.key))
                            {
                                allHHCombos.Add(normal.key, normal);
                            }
                            else
                            {
                                 teamsToCheck.Add(normal);
                            }
                        }
                    }

                    // With no duplicates anywhere, the whole method ends rather than moving to the
                    // next team.
                    if (teamsToCheck.Count < 1) { return; }  //no one to check!

                    //Go through all of our teams that are candidates to be switched...
                    foreach (HeaderHeelerCombo hh in teamsToCheck)
                    {
                      // Skips a trade that would pair a roper with themselves.
                      if (t1.headerId != hh.heelerId && hh.headerId != t1.heelerId)
                      {
                        //Create teams, swap heelers.  If both variants are unique
                        //then we can make the swap, otherwise we swap heelers,
                        //re-make the teams, and try again...
                        HeaderHeelerCombo compareTeamA = new HeaderHeelerCombo(t1.headerId, hh.heelerId, i, true);  //This is an implicit swap.

                        if (!allHHCombos.ContainsKey(compareTeamA.key))
                        {
                            HeaderHeelerCombo compareTeamB = new HeaderHeelerCombo(hh.headerId, t1.heelerId, hh.teamId, true);  //This is an implicit swap.
                            if (!allHHCombos.ContainsKey(compareTeamB.key))
                            {
                              double t, ht, hr;
                              //Do A team...
                              ht = 0.0;
                              hr = 0.0;
                              t = 0.0;
                              classes.Cowboy.Rating(compareTeamA.headerId, ref hr, ref t);
                              classes.Cowboy.Rating(compareTeamA.heelerId, ref t, ref ht);
                              if (classes.Shared.CNum(hr + ht, m_nMaxTeamRating + 0.09) <= 0 && classes.Shared.CNum(hr + ht, m_nMinTeamRating) >= 0)
                              {
                                  ht = 0.0;
                                  hr = 0.0;
                                  t = 0.0;
                                  //Do B team
                                  classes.Cowboy.Rating(compareTeamB.headerId, ref hr, ref t);
                                  classes.Cowboy.Rating(compareTeamB.heelerId, ref t, ref ht);
								  if (classes.Shared.CNum(hr + ht, m_nMaxTeamRating + 0.09) <= 0 && classes.Shared.CNum(hr + ht, m_nMinTeamRating) >= 0)
								  {
                                      //We want to swap around heelers.  We may also want to re-run this
                                      //deal to see if we can cause impossible matchups...
                                      int different_j = hh.teamId;
                                      HeaderHeelerCombo oldVal1 = new HeaderHeelerCombo(t1.headerId, t1.heelerId, 0, false);  //This is an implicit swap.
                                      HeaderHeelerCombo oldVal2 = new HeaderHeelerCombo(teams[different_j].headerId, teams[different_j].heelerId, 0, false);
                                      // Example: t1 (H5,Y) and duplicate team (H1,X) become (H5,X)
                                      // and (H1,Y).
                                      teams[different_j].heelerId = t1.heelerId;
                                      t1.heelerId = hh.heelerId;
                                      teams[different_j].tag++;
                                      t1.tag++; 
                                      // Restarts the outer loop at the first team, because the
                                      // trade may create or clear other duplicates.
                                      i = -1; //After the next i++, we should be back at zero and get to re-run the scenario.
                                      break;
                                  }
                              }
                            }
                        }
                      } 
                    } 
                }
            }
        }

        /// <summary>
        /// Legacy pairing. For Drawpot and Pick-N-Draw it matches head[0] with FindTeamMate, leans
        /// on SwapHeader when no mate fits, and stops after a fixed budget of failures. Other event
        /// types get every header-heeler combination. It then rates, numbers, saves and reloads the
        /// teams, and returns false when unmatched entries remain in head or heel.
        /// </summary>
        private bool BuildTeams(List<int> head, List<int> heel, List<classes.RopingTeam> teams, int nAddToTeamNum)
		{
			int j, j1, cid;
			int tryAgain = 50; //Helps to eliminate infinite loops...
			int doSwap = 0;
			int nCount = 0;
			bool completed = true;
            bool askedForFreeRuns = false;

            if (AppInfo.roping.eventTypeId == "Drawpot" || AppInfo.roping.eventTypeId == "Pick-N-Draw")
			{
				// Failure budget: 10 headers give 70 failed attempts before the draw gives up.
				int attemptsLeft = head.Count*2 + tryAgain;
				while(head.Count > 0)
				{				
					// Always works on the front of the queue; failures rotate cowboys through it.
					cid = head[0];
					j = FindTeamMate(cid, heel, teams);
					if(j != -1)
					{
						classes.RopingTeam t = new classes.RopingTeam(AppInfo.roping.id);
						t.headerId = cid;

                        // Flags a free run only when the roper still has one to spend, trying the
                        // drawpot list before the computer list.
                        if (HeaderIsFree(AppInfo.drawpotRoping.ropers, cid))
                        {
                            t.status |= classes.RopingTeam.STAT_HEADER_FREE_RUN;
                        }
                        else if (HeaderIsFree(computerRoperList, cid))
                        {
                            t.status |= classes.RopingTeam.STAT_HEADER_FREE_RUN;
                        }

						t.heelerId  = heel[j];

                        if (HeelerIsFree(AppInfo.drawpotRoping.ropers, heel[j]))
                        {
                            t.status |= classes.RopingTeam.STAT_HEELER_FREE_RUN;
                        }
                        else if (HeelerIsFree(computerRoperList, heel[j]))
                        {
                            t.status |= classes.RopingTeam.STAT_HEELER_FREE_RUN;
                        }

						// Zero starts SwapHeader's swap count; the id is replaced when the team is
						// saved below.
						t.id = 0;
						teams.Add(t);
						heel.RemoveAt(j);
						head.RemoveAt(0);
						nCount++;
						labTeamsCreated.Text = nCount.ToString();
						labTeamsCreated.Update();
					}
					else
					{
						// Counts a failure. When the budget is spent the loop ends with completed
						// false, after an optional free-run offer.
						if(--attemptsLeft < tryAgain)
						{
							if(attemptsLeft < 1)
							{
                                // Asked once. Yes lets AddExtraPickedRopersToFinishDraw pair
                                // leftovers with picked partners. Because the budget is already
                                // spent, the next failure ends the loop.
                                if (AppInfo.roping.eventTypeId == "Pick-N-Draw" && !askedForFreeRuns)
                                {
                                    askedForFreeRuns = true;
                                    if (MessageBox.Show("Some ropers can't be matched.  I can leave them un-matched and you can match them manually, or I can try and add free runs to match them.  Should I add free runs to match them with additional ropers?", "" + head.Count + " teams not drawn", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                                    {
                                        AddExtraPickedRopersToFinishDraw(head, heel, teams);
                                        continue;
                                    }
                                }
								completed = false;
								break;
							}
						}
						// First tries teams swapped at most doSwap times, then raises the
						// allowance for good. If both attempts fail, the cowboy goes to the back
						// of the queue.
						if(SwapHeader(0, head, teams, doSwap) == false)
						{
							if(SwapHeader(0, head, teams, ++doSwap) == false)
							{
								head.RemoveAt(0);
								head.Add(cid);
							}
						}
					}
				}
			}
			else  //Can't have for Pick N Draw because we need to keep track of teams and free runs
			{
				//Spit out all possible combinations
				int k = 0, p = -1;
				int offset = 0;
				int start = 0;
				int lastStart = 0;
				// All-combination branch: each row pairs every entry of the longer list with a
				// header chosen by a rotating offset.
				if(head.Count <= heel.Count)
				{
					for(k = 0; k < head.Count; k++)
					{
						for(j = 0; j < heel.Count; j++)
						{
							// Wraps the offset into head. Example with headers A,B and heelers
							// x,y,z: the first row gives A-x, B-y, A-z.
							p = start + offset++;
							while(p >= head.Count)
								p -= head.Count;
							cid = head[p];
							j1 = heel[j];
							classes.RopingTeam t = new classes.RopingTeam(AppInfo.drawpotRoping.id);
							// Id -1 marks the team as not yet saved, ahead of the renumbering
							// below.
							t.id = -1;
							t.headerId = cid;
							t.heelerId = j1;
							teams.Add(t);
							nCount++;
							labTeamsCreated.Text = nCount.ToString();
							labTeamsCreated.Update();
						}
						p = start + offset;
						while(p >= head.Count)
							p -= head.Count;
						// Advances the starting header when a row would repeat the previous one.
						// With 2 headers and 2 heelers, the first row gives A-x, B-y and the shift
						// makes the second row B-x, A-y, covering all four pairings.
						if(lastStart == p) 
						{
							start++;
							lastStart = start;
						}
					}
				}
				else
				{
					// Mirror for more headers than heelers: the rotation runs over heel instead.
					for(k = 0; k < heel.Count; k++)
					{
						for(j = 0; j < head.Count; j++)
						{
							p = start + offset++;
							while(p >= heel.Count)
								p -= heel.Count;
							j1 = heel[p];
							cid = head[j];
							classes.RopingTeam t = new classes.RopingTeam(AppInfo.drawpotRoping.id);
							t.id = -1;
							t.headerId = cid;
							t.heelerId = j1;
							teams.Add(t);
							nCount++;
							labTeamsCreated.Text = nCount.ToString();
							labTeamsCreated.Update();
						}
						p = start + offset;
						while(p >= heel.Count)
							p -= heel.Count;
						if(lastStart == p) 
						{
							start++;
							lastStart = start;
						}
					}
				}
			}

            labStatus.Text = "Now calculating the optimal order for the teams.";
            labStatus.Update();
            // Lets the status label repaint before the longer work below.
            Application.DoEvents();

            //Mix up all teams in case we have multiple teams with the same headers and heelers...
            if (AppInfo.roping.eventTypeId == "Drawpot" || AppInfo.roping.eventTypeId == "Pick-N-Draw")
            {
                // Only drawpot-style draws can produce repeated pairings from random matching.
                MixupTeamsWithSamePartners(teams);
            }

			int i, n;
            classes.RopingTeam team;

			// The incentive rating is forced to a plus value; teams whose combined rating is at or
			// below its storeValue get the incentive flag.
			classes.Rating incentive = new classes.Rating(AppInfo.drawpotRoping.var.nIncentiveRating);
            if (incentive.isPlus == false)
                incentive.isPlus = true;

            for (i = 0; i < teams.Count; i++)
            {
                team = teams[i];
                double ht = 0.0;
                double hr = 0.0;
                double t = 0.0;
                classes.Cowboy.Rating(team.headerId, ref ht, ref t);
                team.headerRating = ht;
                classes.Cowboy.Rating(team.heelerId, ref t, ref hr);
                team.heelerRating = hr;
                if (team.headerRating + team.heelerRating <= incentive.storeValue) 
                    team.status |= RopingTeam.STAT_INCENTIVE;
                else
                    team.status &= ~RopingTeam.STAT_INCENTIVE;
            }

            int maxPickOrder = 0;
            n = 0;

            #region Pick and Perm renumber...
                // Finds the highest order already given to a picked-and-permanent team; new teams
                // are numbered after it.
                for (i = 0; i < teams.Count; i++)
                {
                    team = teams[i];
                    if (team.StatusIs(RopingTeam.STAT_PICK_PERM) && team.order != RopingTeam.NO_ORDER_YET)
                    {
                        if (team.order > maxPickOrder)
                        {
                            maxPickOrder = team.order;
                        }
                    }
                }
                n = maxPickOrder;
                for (i = 0; i < teams.Count; i++)
                {
                    team = teams[i];
                    // Unnumbered free teams are saved with id -1 before being added to a
                    // dictionary keyed by id.
                    if (team.order == RopingTeam.NO_ORDER_YET && !team.StatusIs(RopingTeam.STAT_PICK_PERM))
                    {
                        team.id = -1;
                        team.Save();
                    }
                }
            #endregion

			for(i = 0; i < teams.Count; i++)
			{
				team = teams[i];
                team.buyback = false;
                team.headerCashRound = team.heelerCashRound = false;
				// Dictionary.Add throws on a repeated key, so every team must have a distinct id
				// by now.
				AppInfo.drawpotRoping.teams.Add(team.id, team);
				AppInfo.drawpotRoping.tOrder.Add(team.id);
			}
            


			List <int> tOrderTemp = new List<int>(AppInfo.roping.tOrder.Count+10);
			List <int> tOrderNew = new List<int>(AppInfo.roping.tOrder.Count+10);
			// Collects ids from AppInfo.roping.tOrder, leaving out picked-and-permanent teams that
			// already have an order.
			for(i = 0; i < AppInfo.roping.tOrder.Count; i++)
			{
				team = AppInfo.roping.GetTeam(AppInfo.roping.tOrder[i]);
                if (!team.StatusIs(RopingTeam.STAT_PICK_PERM) || team.order == RopingTeam.NO_ORDER_YET)
				{
                    
                    tOrderNew.Add(AppInfo.roping.tOrder[i]);
				}
			}
			System.Random rand = new Random(Environment.TickCount);

			if(AppInfo.roping.eventTypeId != "Round Robin") {
                while (tOrderNew.Count > 0)
                {

                    // Moves ids at random into tOrderTemp, emptying tOrderNew.
                    i = rand.Next(tOrderNew.Count-1);
                    tOrderTemp.Add(tOrderNew[i]);
                    tOrderNew.RemoveAt(i);
                }
            }
            // tOrderNew is empty after the shuffle, so the ids numbered below come from
            // SpaceTeams. Round Robin skips both steps and numbers in list order.
            if (AppInfo.roping.eventTypeId != "Round Robin") { AppInfo.drawpotRoping.SpaceTeams(tOrderTemp, tOrderNew); }

			for(i = 0; i < tOrderNew.Count; i++)
			{
				team = AppInfo.drawpotRoping.GetTeam(tOrderNew[i]);
                // With the highest picked order at 12 and a starting team number of 101
                // (nAddToTeamNum 100), the first new team gets order 113.
                team.order = (++n) + nAddToTeamNum;
				team.desc = team.order.ToString();
                team.arranged = 1;
                // The flag is set again here, this time only when the roping pays incentive holes.
                if (AppInfo.roping.var.payIncentiveHoles && (team.headerRating + team.heelerRating) <= incentive.storeValue)
                    team.status |= RopingTeam.STAT_INCENTIVE;
                else
                    team.status &= ~RopingTeam.STAT_INCENTIVE;
				team.Save();
            } 

            // Called with the final team list and a file name; its body is empty.
            DumpTeamCounts(teams, "cowfinal.txt");

            AppInfo.drawpotRoping.LoadTeams();

            // Reports the failure; the caller lists the leftover head and heel ids.
            if(completed == false)
            {
				System.Windows.Forms.MessageBox.Show("I was UNABLE to draw all the teams.  You might want to adjust the variable settings or add more ropers and try again.",
                                                    "Incomplete Draw" ,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
		}

        private void DumpTeamCounts(List<classes.RopingTeam> teams, string filename)
        {
        }

        /// <summary>
        /// For each leftover header (then heeler), picks a random partner from existing teams who
        /// is not a drawpot roper, fits the rating limits and has not already been added here. The
        /// partner is added as a drawpot roper with one entry and one free run, and a team is
        /// created for the pair. Leftovers with no candidate stay in their list.
        /// </summary>
        private void AddExtraPickedRopersToFinishDraw(List<int> head, List<int> heel, List<RopingTeam> teams)
        {
            double t = 0.0, ht = 0.0, hr = 0.0;
            Dictionary<int, int> addedHeeler = new Dictionary<int, int>();
            Dictionary<int, int> addedHeader = new Dictionary<int, int>();
            Dictionary<int, int> alreadyInDrawpot = new Dictionary<int, int>(AppInfo.drawpotRoping.ropers.Count);
            List<int> randomHeelerList = new List<int>();
            Random rnd = new Random(Environment.TickCount);

            // An exception from adding a repeated id is swallowed, so each id is listed once.
            foreach (Roper rr in AppInfo.drawpotRoping.ropers)
            {
               try {
                   alreadyInDrawpot.Add(rr.id, 0);
               }
               catch { }
            }
            for (int i = 0; i < head.Count; i++)
            {
                // hr is read as this header's rating and t as a candidate heeler's rating; the
                // limits come from the drawpot roping's variables, with no 0.09 margin.
                int headerId = head[i];
                try
                {
                    //find possible heelers for this header
                    Cowboy.Rating(headerId, ref hr, ref ht);
                    randomHeelerList.Clear();
                    foreach (RopingTeam team in teams)
                    {
                        // Candidates are heelers already on a team but outside the drawpot list,
                        // such as partners on picked teams.
                        if (!alreadyInDrawpot.ContainsKey(team.heelerId))
                        {
                            Cowboy.Rating(team.heelerId, ref ht, ref t);
                            if (Shared.CNum(hr + t, AppInfo.drawpotRoping.var.maxTeamRating) <= 0 && Shared.CNum(hr + t, AppInfo.drawpotRoping.var.minTeamRating) >= 0 && !addedHeeler.ContainsKey(team.heelerId))
                            {
                                randomHeelerList.Add(team.heelerId);
                            }
                        }
                    }
                    if (randomHeelerList.Count > 0)
                    {
                        // The picked partner is recorded so no other leftover header gets them.
                        int pickRoper = randomHeelerList[rnd.Next(0, randomHeelerList.Count - 1)];
                        addedHeeler.Add(pickRoper, 0);
                        Roper addRoper = new Roper(AppInfo.drawpotRoping.id);
                        addRoper.id = pickRoper;
                        addRoper.freeHeelerCount = 1;
                        addRoper.heelerCount = 1;
                        AppInfo.drawpotRoping.ropers.Add(addRoper);
                        RopingTeam t1 = new RopingTeam(AppInfo.roping.id);
                        t1.headerId = headerId;
                        t1.heelerId = pickRoper;
                        t1.id = 0;
                        // The new team has id 0 and no free-run flag; BuildTeams numbers and saves
                        // it with the rest.
                        teams.Add(t1);
                        head.RemoveAt(i);
                        // Steps back because the current header was removed from head.
                        i--;
                    }
                }
                catch { }
            }
            // Heeler side: hr is read as the leftover heeler's rating and t as a candidate
            // header's rating.
            for (int j = 0; j < heel.Count; j++)
            {
                try
                {
                    int heelerId = heel[j];
                    //find possible headers for this heeler
                    Cowboy.Rating(heelerId, ref ht, ref hr);
                    randomHeelerList.Clear();
                    foreach (RopingTeam team in teams)
                    {
                        if (!alreadyInDrawpot.ContainsKey(team.headerId))
                        {
                            Cowboy.Rating(team.headerId, ref t, ref ht);
                            if (Shared.CNum(hr + t, AppInfo.drawpotRoping.var.maxTeamRating) <= 0 && Shared.CNum(hr + t, AppInfo.drawpotRoping.var.minTeamRating) >= 0 && !addedHeader.ContainsKey(team.headerId))
                            {
                                randomHeelerList.Add(team.headerId);
                            }
                        }
                    }
                    if (randomHeelerList.Count > 0)
                    {
                        int pickRoper = randomHeelerList[rnd.Next(0, randomHeelerList.Count - 1)];
                        addedHeader.Add(pickRoper, 0);
                        Roper addRoper = new Roper(AppInfo.drawpotRoping.id);
                        addRoper.id = pickRoper;
                        addRoper.freeHeaderCount = 1;
                        addRoper.headerCount = 1;
                        AppInfo.drawpotRoping.ropers.Add(addRoper);
                        RopingTeam t1 = new RopingTeam(AppInfo.roping.id);
                        t1.heelerId = heelerId;
                        t1.headerId = pickRoper;
                        t1.id = 0;
                        teams.Add(t1);
                        // Removes the matched heeler and steps back to stay on the next entry.
                        heel.RemoveAt(j);
                        j--;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Comparer for List.Sort: a higher header rating sorts first, because the arguments are
        /// compared in reverse.
        /// </summary>
        private int SortByHeaderRatingDesc(int roperId1, int roperId2)
        {
            classes.Cowboy r1 = classes.Cowboy.GetCowboy(roperId1);
            classes.Cowboy r2 = classes.Cowboy.GetCowboy(roperId2);
            return r2.headerRating.CompareTo(r1.headerRating);
        }

        /// <summary>
        /// Heeler-rating version of the descending comparer.
        /// </summary>
        private int SortByHeelerRatingDesc(int roperId1, int roperId2)
        {
            classes.Cowboy r1 = classes.Cowboy.GetCowboy(roperId1);
            classes.Cowboy r2 = classes.Cowboy.GetCowboy(roperId2);
            return r2.heelerRating.CompareTo(r1.heelerRating);
        }

        /// <summary>
        /// Tries to make room for id by rebuilding one free team. It searches from the last team
        /// back for one whose opposite-side member pairs with id within limits and whose same-side
        /// member pairs with other[0]. Example with headers: id H and team (H2,X) become team
        /// (H2,other[0]), and X is returned for the caller's new team (H,X). Returns -1 when no
        /// team qualifies.
        /// </summary>
        private int TrySwitchingAnotherCowboy(int id, List<int> other, List<classes.RopingTeam> teams, bool workingWithHeaders)
        {
            int j;

            double t, ht, hr, hr1, hr2;
            hr1 = 0.0;
            hr2 = 0.0;
            ht = 0.0;
            hr = 0.0;
            t = 0.0;

            // With no spare cowboy on the other side, no team can be rebuilt.
            if (other.Count < 1) { return -1; }

            if (workingWithHeaders)
                Cowboy.Rating(id, ref hr1, ref ht);
            else
                Cowboy.Rating(id, ref ht, ref hr1);

            //Check all the teams to see if we can break up a team to make room for this cowboy
            for (j = teams.Count - 1; j >= 0; j--)
            {
                // Fixed teams, and teams already holding id or other[0], are left alone.
                if (!teams[j].StatusIs(classes.RopingTeam.STAT_PICK_PERM) && 
                    !teams[j].StatusIs(classes.RopingTeam.STAT_HEADER_FREE_RUN) && 
                    !teams[j].StatusIs(classes.RopingTeam.STAT_HEELER_FREE_RUN) && 
                    teams[j].headerId != id && teams[j].heelerId != id && 
                    teams[j].headerId != other[0] && teams[j].heelerId != other[0])
                {
                    //Go through any existing team that matches up correctly now....
                    if (workingWithHeaders) //if we have a header, score the heelers...
                        Cowboy.Rating(teams[j].heelerId, ref ht, ref hr);
                    else //we have a heeler, score the headers...
                        Cowboy.Rating(teams[j].headerId, ref hr, ref ht);

                    // First check: id with the team's opposite-side member stays within limits.
                    if (Shared.CNum(hr1 + hr, m_nMaxTeamRating + 0.09) <= 0 && Shared.CNum(hr1 + hr, m_nMinTeamRating) >= 0)
                    {
                        if (workingWithHeaders) //if we have a header, score the existing header with the new heeler...
                        {
                            Cowboy.Rating(teams[j].headerId, ref t, ref ht);
                            Cowboy.Rating(other[0], ref ht, ref hr2);
                        }
                        else //we have a heeler, score the existing heeler with the new header...
                        {
                            Cowboy.Rating(teams[j].heelerId, ref ht, ref t);
                            Cowboy.Rating(other[0], ref hr2, ref ht);
                        }
                        // Second check: the cowboy that id would displace, paired with other[0],
                        // stays within limits.
                        if (Shared.CNum(t + hr2, m_nMaxTeamRating + 0.09) <= 0 && Shared.CNum(t + hr2, m_nMinTeamRating) >= 0)
                        {
                            int newHeader;
                            int newHeeler;
                            int dontWant1;
                            int dontWant2;
                            // newHeader/newHeeler is the pairing the team would become;
                            // dontWant1/dontWant2 is the pairing the caller would form.
                            if (workingWithHeaders)
                            {
                                newHeader = teams[j].headerId;
                                newHeeler = other[0];
                                dontWant1 = id;
                                dontWant2 = teams[j].heelerId;
                            }
                            else
                            {
                                newHeader = other[0];
                                newHeeler = teams[j].heelerId;
                                dontWant1 = teams[j].headerId;
                                dontWant2 = id;
                            }

                            int l = 0;
                            // Both resulting pairings must be new.
                            for (; l < teams.Count; l++)
                            {
                                if ((teams[l].headerId == newHeader && teams[l].heelerId == newHeeler) || (teams[l].headerId == dontWant1 && teams[l].heelerId == dontWant2))
                                {
                                    break;
                                }
                            }

                            if (l >= teams.Count)
                            {
                                // The team takes other[0], which leaves the list; the returned id
                                // is the freed partner for the caller.
                                int retVal = -1;
                                if (workingWithHeaders)
                                {
                                    retVal = teams[j].heelerId;
                                    teams[j].heelerId = other[0];
                                    other.RemoveAt(0);
                                }
                                else
                                {
                                    retVal = teams[j].headerId;
                                    teams[j].headerId = other[0];
                                    other.RemoveAt(0);
                                }
                                return retVal;
                            }
                        }
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Chooses a partner for id in tiers. First it returns an index into other: an unseen,
        /// in-range partner with the lowest rating on their side. Then it returns a cowboy id freed
        /// by TrySwitchingAnotherCowboy. Then a repeated partner index, when repeats are allowed.
        /// After that it returns a cowboy id from an existing team to use as a free run.
        /// returnIsCowboyId says which kind came back; -1 means no match.
        /// </summary>
        private int FindTeamMateAdvanced(int id, List<int> other, List<classes.RopingTeam> teams, bool workingWithHeaders, out bool returnIsFreeRun, out bool returnIsCowboyId)
        {
            int j, j1, cid;

            double t, ht, hr, onlyOption;
            ht = 0.0;
            hr = 0.0;
            t = 0.0;
            onlyOption = 0.0;

            List<int> best = new List<int>();
            List<int> b_option_2 = new List<int>();
            List<int> c_option = new List<int>();

            // How many free-run flags each cowboy already carries across teams.
            Dictionary<int, int> onlyUseOne = new Dictionary<int, int>();

            // Cowboys already teamed with id, who are removed from the free-run candidates.
            HashSet<int> ignoreOtherList = new HashSet<int>();


            returnIsFreeRun = false;
            returnIsCowboyId = false;


            if (workingWithHeaders)
                Cowboy.Rating(id, ref hr, ref t);
            else
                Cowboy.Rating(id, ref t, ref hr);
            // Kept for the free-run tier, which compares id's rating plus a candidate's against
            // the upper limit.
            onlyOption = hr;

            // First tier: scans other for distinct cowboys. Anyone already paired with id goes to
            // b_option_2.
            for (j = 0; j < other.Count; j++)
            {
                cid = other[j];
                if (cid != id)
                {
                    //Search through scoring to see if the two people are already matched up
                    for (j1 = 0; j1 < teams.Count; j1++)
                    {
                        classes.RopingTeam t1 = teams[j1];
                        if (t1.headerId == id && t1.heelerId == cid ||
                            t1.headerId == cid && t1.heelerId == id)
                            break;
                    }
                    if (j1 == teams.Count)
                    {
                        if (workingWithHeaders)
                            Cowboy.Rating(cid, ref t, ref ht);
                        else
                            Cowboy.Rating(cid, ref ht, ref t);

                        if (Shared.CNum(hr + ht, m_nMaxTeamRating + 0.09) <= 0 && Shared.CNum(hr + ht, m_nMinTeamRating) >= 0)
                        {
                            if (best.Count < 1) { best.Add(j); }
                            else
                            {
                                double chkValue = 0.0;
                                if (workingWithHeaders)
                                    Cowboy.Rating(other[best[0]], ref t, ref chkValue);
                                else
                                    Cowboy.Rating(other[best[0]], ref chkValue, ref t);

                                // Keeps only the candidates with the lowest rating on their side.
                                // Ties are kept, and one is chosen at random below.
                                int ih = Shared.CNum(ht, chkValue);
                                if (ih == 0) { best.Add(j); } else if (ih < 0) { best.Clear(); best.Add(j); }
                            }
                        }
                    }
                    else
                    {
                        b_option_2.Add(j);
                    }
                }
            }

            if (best.Count > 0)
            {
                //Best is best.  Return a winner .....
                returnIsFreeRun = false;
                // An index into other; returnIsCowboyId stays false.
                return best[(Shared.rand.Next(0, best.Count))];
            }

            #region another way to try to get a match...
            // Second tier: breaking up a free team returns a cowboy id, not an index.
            int retVal = TrySwitchingAnotherCowboy(id, other, teams, workingWithHeaders);

            if (retVal != -1)
            {
                returnIsCowboyId = true;
                returnIsFreeRun = false;
                return retVal;
            }
            #endregion

            //No luck.  What about the option 2 of two people that have gone before?
            //Still means a head to head race and is second best ......
            if (b_option_2.Count > 0 && AppInfo.roping.var.allowSamePartnerMultipleTimes) { returnIsFreeRun = false; return b_option_2[(Shared.rand.Next(0, b_option_2.Count))]; }

            //ok -- nothing in the scenario, at all...
            //Let's book anyone.  Calculate what we would really like to have...

            b_option_2.Clear();
            // The lists are reused from here on and now hold cowboy ids, not indexes into other.
            best.Clear();
            c_option.Clear();

            //These optimal ratings are the optimal places to start looking for free runs...
            if (workingWithHeaders)
                Cowboy.Rating(id, ref hr, ref t);
            else
                Cowboy.Rating(id, ref t, ref hr);
            t = 0.0;
            ht = 0.0;
            onlyUseOne.Clear();
            // Tallies free-run flags per cowboy across all teams.
            foreach (classes.RopingTeam otherTeam in teams)
            {
                if (otherTeam.StatusIs(RopingTeam.STAT_HEELER_FREE_RUN))
                {
                    if (onlyUseOne.ContainsKey(otherTeam.heelerId))
                    {
                        int curVal = onlyUseOne[otherTeam.heelerId];
                        onlyUseOne[otherTeam.heelerId] = curVal + 1;
                    }
                    else
                    {
                        onlyUseOne.Add(otherTeam.heelerId, 1);
                    }
                }
                if (otherTeam.StatusIs(RopingTeam.STAT_HEADER_FREE_RUN))
                {
                    if (onlyUseOne.ContainsKey(otherTeam.headerId))
                    {
                        int curVal = onlyUseOne[otherTeam.headerId];
                        onlyUseOne[otherTeam.headerId] = curVal + 1;
                    }
                    else
                    {
                        onlyUseOne.Add(otherTeam.headerId, 1);
                    }
                }
            }

            //Should find anything we can....
            foreach (classes.RopingTeam otherTeam in teams)
            {
                // Free-run candidates are the partners on existing teams. A team that contains id
                // on its own side is skipped; when id is on that team, its partner is recorded as
                // ignored and, if repeats are allowed, added as a last resort.
                if (workingWithHeaders)
                {
                    if (id == otherTeam.heelerId) { continue; }
                    if (id == otherTeam.headerId) { ignoreOtherList.Add(otherTeam.heelerId);  if(AppInfo.roping.var.allowSamePartnerMultipleTimes) { c_option.Add(otherTeam.heelerId); }continue; }
                    Cowboy.Rating(otherTeam.heelerId, ref t, ref ht);
                }
                else
                {
                    if (id == otherTeam.headerId) { continue; }
                    if (id == otherTeam.heelerId) { ignoreOtherList.Add(otherTeam.headerId); if (AppInfo.roping.var.allowSamePartnerMultipleTimes) { c_option.Add(otherTeam.headerId); }continue; }
                    Cowboy.Rating(otherTeam.headerId, ref ht, ref t);
                }

                //Now check to see if the ratings will fit with the optimal rating between possible here...
                if (Shared.CNum(hr + ht, m_nMaxTeamRating + 0.09) <= 0 && Shared.CNum(hr + ht, m_nMinTeamRating) >= 0)
                {
                    if (workingWithHeaders)
                    {
                        // Candidates who already carry a free run go to b_option_2; fresh ones go
                        // to best.
                        if (onlyUseOne.ContainsKey(otherTeam.heelerId)) { b_option_2.Add(otherTeam.heelerId); } else { best.Add(otherTeam.heelerId); }
                    }
                    
                    else 
                    {
                        if (onlyUseOne.ContainsKey(otherTeam.headerId)) { b_option_2.Add(otherTeam.headerId); } else { best.Add(otherTeam.headerId); }                      
                    }
                }
            }

            // Drops id's past partners from both lists, and from the free-run tally.
            for (int i = 0; i < b_option_2.Count; i++)
            {
                if (ignoreOtherList.Contains(b_option_2[i])) { 
                   try
                    {
                        onlyUseOne.Remove (b_option_2[i]);
                    }
                    catch { };
                    b_option_2.RemoveAt(i); 
                    i--; 
                }
            }
            for (int i = 0; i < best.Count; i++)
            {
                if (ignoreOtherList.Contains(best[i])) { best.RemoveAt(i); i--; }
            }

            // Fewest free runs any flagged cowboy has, or 100 when none has any.
            int highCount = 100;
            if (onlyUseOne.Count > 0)
            {
              foreach(KeyValuePair <int, int> kvp in onlyUseOne)
              {
                  if (kvp.Value < highCount) { highCount = kvp.Value; }
              }
            }


            // Set here so every return from now on reports a free-run cowboy id.
            returnIsFreeRun = true;
            returnIsCowboyId = true;
            //Even less good is to have matches that are optimally rated but one of two cowboys that have been used...

           if (best.Count > 0)
            {
                //Is backup.  However, maximize the free run rating (if we have to make bad matchups) or
                //minimize it (if we can make good ones elsewhere)
                if (AppInfo.roping.var.maximizeFreeRunRating)
                {
                    double r1, r2;
                    // With maximizeFreeRunRating, prefer candidates whose sum with id lands
                    // between max minus 0.509 and max plus 0.09, taking the lowest-rated of those.
                    // Otherwise take the highest-rated candidate.
                    double maxRating = 99999.0;
                    double lowestRating = -1.0;
                    r1 = r2 = 0.0;
                    //Calculate the highest to try to eliminite bad situations where cowboys of similar rating get matched up...
                    List<int> highestMatch = new List<int>();
                    List<int> withinLimits = new List<int>();

                    foreach (int h in best)
                    {
                        Cowboy.Rating(h, ref r1, ref r2);
                        int x = Shared.CNum (workingWithHeaders ? r2 : r1, lowestRating);
                        if (x > 0)
                        {
                            lowestRating = workingWithHeaders ? r2 : r1;
                            highestMatch.Clear();
                            highestMatch.Add(h);
                        }
                        else if (x == 0)
                        {
                            highestMatch.Add(h);
                        }

                        // Example with max 20 and id rated 9.5: candidates 9.0, 10.0 and 10.5 give
                        // 18.5, 19.5 and 20.0. Only 19.5 and 20.0 fall in the band, so the 10.0
                        // cowboy is chosen.
                        if (Shared.CNum(onlyOption + (workingWithHeaders ? r2 : r1), m_nMaxTeamRating + 0.09) <= 0)  //If the team is allowed to be that tough...
                        {
                            if (Shared.CNum(onlyOption + (workingWithHeaders ? r2 : r1), m_nMaxTeamRating - 0.509) >= 0)
                            {
                                x = Shared.CNum(workingWithHeaders ? r2 : r1, maxRating);
                                if (x < 0)
                                {
                                    withinLimits.Clear();
                                    maxRating = workingWithHeaders ? r2 : r1;
                                    withinLimits.Add(h);
                                }
                                else if (x == 0)
                                {
                                    withinLimits.Add(h);
                                }
                            }
                        }
                    }
                    if (withinLimits.Count > 0)
                    {
                        return withinLimits[Shared.rand.Next(0, withinLimits.Count)];
                    }
                    else
                    {
                        return highestMatch[Shared.rand.Next(0, highestMatch.Count)];
                    }
                }
                else
                {
                    // Without the setting, any fresh in-range candidate may be chosen.
                    return best[(Shared.rand.Next(0, best.Count))];
                }
            }


            //Next choice is a free run with the least used cowboys....
            for (int i = 0; i < b_option_2.Count; i++)
            {
                // Keeps only cowboys whose free-run tally does not exceed highCount.
                if (onlyUseOne.ContainsKey (b_option_2[i]) && onlyUseOne[b_option_2[i]] > highCount ) { b_option_2.RemoveAt(i); i--; }
            }

            if (b_option_2.Count > 0) { return b_option_2 [(Shared.rand.Next (0, b_option_2.Count))]; } 

            //Worst, but possibly acceptable, is to have match between more than one that have already gone...
            if (c_option.Count > 0 && AppInfo.roping.var.allowSamePartnerMultipleTimes) { return c_option[(Shared.rand.Next(0, c_option.Count))]; }
            // Reached when no tier produced a partner; the working cowboy stays unmatched.
            return -1;  //If we get here, we can't make any proper matches, and we need to bail out...
        } //done find team mate advanced

        /// <summary>
        /// Pairs each cowboy in workingList through FindTeamMateAdvanced. The working side's id
        /// goes into the matching slot, and matched cowboys leave workingList. An index result also
        /// removes the mate from otherList, while a free-run id flags the mate's side. Unmatched
        /// cowboys stay in workingList.
        /// </summary>
        private void BuildTeamsAdvanced(List<classes.RopingTeam> teams, List<int> workingList, List<int> otherList, bool workingWithHeaders, int cowboysToRemove = 0)
		{
            int i;
            // Continues the on-screen count across both calls from PerformDrawAdvanced.
            int nCount = Shared.Nzn(labTeamsCreated.Text, 0);

            bool returnIsFreeRun, returnIsCowboyId;

            classes.RopingTeam t;

            // The bound shrinks as the list does, so cowboysToRemove entries at the end are never
            // matched. With 5 entries and 2 to remove, three matches end the loop with 2 left.
            for (i = 0; i < (workingList.Count - cowboysToRemove); i++)
            {
                int retMate = FindTeamMateAdvanced(workingList[i], otherList, teams, workingWithHeaders, out returnIsFreeRun, out returnIsCowboyId);

                if (retMate > -1)
                {
                    t = new classes.RopingTeam(AppInfo.roping.id);
                    // A cowboy id is used directly; an index is read from otherList.
                    if (returnIsCowboyId)
                    {
                        if (workingWithHeaders)
                        {
                            t.headerId = workingList[i];
                            t.heelerId = retMate;
                        }
                        else
                        {
                            t.headerId = retMate;
                            t.heelerId = workingList[i];
                        }
                    }
                    else
                    {
                        if (workingWithHeaders)
                        {
                            t.headerId = workingList[i];
                            t.heelerId = otherList[retMate];
                        }
                        else 
                        {
                            t.headerId = otherList[retMate];
                            t.heelerId = workingList[i];
                        }

                    }
                            
                    t.id = 0;

                    // Only an index consumes an entry from otherList. A cowboy id came from an
                    // existing team and may be used again as a free run.
                    if (!returnIsCowboyId)
                        otherList.RemoveAt(retMate);
                    else
                    {
                        if (returnIsFreeRun)
                        {
                            if (workingWithHeaders)
                            {
                                t.status |= RopingTeam.STAT_HEELER_FREE_RUN;
                            }
                            else
                            {
                                t.status |= RopingTeam.STAT_HEADER_FREE_RUN;
                            }

                        }
                    }
                    teams.Add(t);
                    workingList.RemoveAt(i);
                    // Stays on the same position because the matched cowboy was removed.
                    i--;
                    nCount++;
                    labTeamsCreated.Text = nCount.ToString();
                    labTeamsCreated.Update();
                }
            }
        }

        /// <summary>
        /// Makes three passes of random heeler trades between two free, disjoint teams. A trade is
        /// kept only when both new pairings are within limits and no other team already has either
        /// pairing.
        /// </summary>
        private void ShuffleTeams(List<classes.RopingTeam> teams)
        {
            int j;
            double t, ht, hr;
            ht = 0.0;
            hr = 0.0;
            t = 0.0;
            int tryNonPickTeams;
            int randRoper1Team;
            int randRoper2Team;
            int numOfTeamFixed = 0;

            // The first non-pick-and-perm position. Random choices start there, which relies on
            // picked teams being at the front of the list, as PerformDrawAdvanced loads them
            // first.
            for(j = 0; j < teams.Count; j++)
            {
                if(!teams[j].StatusIs(classes.RopingTeam.STAT_PICK_PERM))
                    break;
            }
            tryNonPickTeams = j;

            int repeatFor = 3; //3 repeats per matchup

            for (int q = 0; q < repeatFor; q++)
            {
                for (j = 0; j < teams.Count; j++) //Go through all of the teams
                {
                    // Next's upper bound is exclusive, so both picks are valid positions from the
                    // first free team to the end.
                    randRoper1Team = Shared.rand.Next(tryNonPickTeams, teams.Count);
                    randRoper2Team = Shared.rand.Next(tryNonPickTeams, teams.Count);

                    if (randRoper1Team != randRoper2Team &&
                        !teams[randRoper1Team].StatusIs(classes.RopingTeam.STAT_PICK_PERM) &&
                        !teams[randRoper2Team].StatusIs(classes.RopingTeam.STAT_PICK_PERM) &&
                        !teams[randRoper1Team].StatusIs(classes.RopingTeam.STAT_HEADER_FREE_RUN) &&
                        !teams[randRoper1Team].StatusIs(classes.RopingTeam.STAT_HEELER_FREE_RUN) &&
                        !teams[randRoper2Team].StatusIs(classes.RopingTeam.STAT_HEADER_FREE_RUN) &&
                        !teams[randRoper2Team].StatusIs(classes.RopingTeam.STAT_HEELER_FREE_RUN) &&
                        teams[randRoper1Team].headerId != teams[randRoper2Team].headerId && teams[randRoper1Team].headerId != teams[randRoper2Team].heelerId &&
                        teams[randRoper1Team].heelerId != teams[randRoper2Team].headerId && teams[randRoper1Team].heelerId != teams[randRoper2Team].heelerId)
                    {//Don't monkey around with teams that may have been pick'n'perms or free runs

                        double t1, ht1, hr1;
                        ht1 = 0.0;
                        hr1 = 0.0;
                        t1 = 0.0;
                        double t2, ht2, hr2;
                        ht2 = 0.0;
                        hr2 = 0.0;
                        t2 = 0.0;
                        // ht1 is team one's header rating and hr2 is team two's heeler rating,
                        // which form the first traded pairing.
                        classes.Cowboy.Rating(teams[randRoper1Team].headerId, ref ht1, ref t1);
                        classes.Cowboy.Rating(teams[randRoper2Team].heelerId, ref t2, ref hr2);
                        if (classes.Shared.CNum(ht1 + hr2, m_nMaxTeamRating + 0.09) <= 0 && classes.Shared.CNum(ht1 + hr2, m_nMinTeamRating) >= 0)
                        {
                            //Team 1 Fits
                            classes.Cowboy.Rating(teams[randRoper2Team].headerId, ref ht2, ref t2);
                            classes.Cowboy.Rating(teams[randRoper1Team].heelerId, ref t1, ref hr1);
                            //Team 2 Fits
                            if (classes.Shared.CNum(ht2 + hr1, m_nMaxTeamRating + 0.09) <= 0 && classes.Shared.CNum(ht2 + hr1, m_nMinTeamRating) >= 0)
                            {
                                //See if there's an existing team 
                                int l = 0;
                                // Rejects the trade if any third team already holds either new
                                // pairing.
                                for (l = 0; l < teams.Count; l++)
                                {
                                    if (l != randRoper1Team && l != randRoper2Team)
                                    {
                                        if ((teams[l].headerId == teams[randRoper1Team].headerId && teams[l].heelerId == teams[randRoper2Team].heelerId) ||
                                                 (teams[l].headerId == teams[randRoper2Team].headerId && teams[l].heelerId == teams[randRoper1Team].heelerId))
                                        {
                                            break;
                                        }
                                    }
                                }
                                if (l >= teams.Count)
                                {
                                    // Trades heelers; headers stay put.
                                    int older = teams[randRoper1Team].heelerId;
                                    teams[randRoper1Team].heelerId = teams[randRoper2Team].heelerId;
                                    teams[randRoper2Team].heelerId = older;
                                    numOfTeamFixed++;
                                }
                            }
                        }


                    }
                }
            }
        }

        /// <summary>
        /// Non-legacy draw for Drawpot and Pick-N-Draw. It clears existing teams, keeps Pick-N-Draw
        /// picks, builds unshuffled entry lists and orients them by m_bAutoFill. It pairs in two
        /// BuildTeamsAdvanced passes, shuffles heelers, then numbers, saves and reports. Leftovers
        /// in either working list mark the draw incomplete.
        /// </summary>
        private void PerformDrawAdvanced()
        {
            List<int> origHeaderList = new List<int>();
            List<int> origHeelerList = new List<int>();
            btnPerformDraw.Visible = false;

            // Clears stored teams; rounds are kept only for Pick-N-Draw.
            AppInfo.roping.ClearTeams(-1);
            if (AppInfo.roping.eventTypeId != "Pick-N-Draw")
            {
                AppInfo.roping.ClearRounds();
            }

            AppInfo.roping.teams.Clear();
            AppInfo.roping.tOrder.Clear();


            labStatus.Text = "Initializing Matchup Information.";
            labStatus.Update();

            classes.RopingTeam t;

            //Need to get any existing picks if this is a Pick'n'draw
            List<classes.RopingTeam> teams = new List<classes.RopingTeam>();


            // Existing picked teams seed the list, so new pairings avoid them and numbering
            // continues after them.
            if (AppInfo.roping.eventTypeId == "Pick-N-Draw")
            {
                AppInfo.roping.LoadTeams();

                for (int i = 0; i < AppInfo.roping.tOrder.Count; i++)
                {
                    t = AppInfo.roping.GetTeam(AppInfo.roping.tOrder[i]);
                    teams.Add(t);
                }

                AppInfo.roping.teams.Clear();
                AppInfo.roping.tOrder.Clear();
            }

            // Unshuffled entries; sorting by rating below sets the order instead.
            BuildRandomLists(origHeaderList, origHeelerList, false);

            //allow auto fill...
            bool workingWithHeaders = true;
            // These two names are aliases that may be swapped below, so "HeaderList" holds
            // whichever side is worked through first, not necessarily headers.
            List<int> workingHeaderList = origHeaderList;
            List<int> workingHeelerList = origHeelerList;
            int cowboysToRemove = 0;

            // Remove mode works from the short side. With more headers, the lists swap roles and
            // the excess header count is set aside as cowboysToRemove.
            if (m_bAutoFill == 2)  //If AutoFill is 1, we need to fill in, if it's 2, we need to remove stuff!
            {
                if ((origHeelerList.Count - origHeaderList.Count) < 0) //Too many headers
                {
                    //Move stuff into header side to match off with the heelers
                    workingHeelerList = origHeaderList;
                    workingHeaderList = origHeelerList;
                    cowboysToRemove = origHeaderList.Count - origHeelerList.Count;
                    workingWithHeaders = false;
                }
                else  //Too many heelers
                {
                    cowboysToRemove = origHeelerList.Count - origHeaderList.Count;
                }
            }
            else if (m_bAutoFill == 1) //So imagine if we have extra headers...  Sorting them will put in the
                                       //headers that can match the best.  If we didn't, the heelers will get them
                                       //bypassing any free runs we might have required to match the rating we want.
            {
                // Fill mode works from the long side, so every long-side cowboy gets a mate, with
                // free runs where needed. Extra heelers swap the roles.
                if ((origHeelerList.Count - origHeaderList.Count) < 0) //Too many headers
                {
                    //leave alone, we are trying to fit the headers together
                }
                else  //Too many heelers, move stuff into the header groups
                {
                    workingHeelerList = origHeaderList;
                    workingHeaderList = origHeelerList;
                    workingWithHeaders = false;
                }
            }

            // The highest-rated cowboys on the working side are matched first.
            if (workingWithHeaders)
                workingHeaderList.Sort(SortByHeaderRatingDesc);
            else
                workingHeaderList.Sort(SortByHeelerRatingDesc);

            BuildTeamsAdvanced(teams, workingHeaderList, workingHeelerList, workingWithHeaders, 0);  //Go through workingHeaderList, and try to match them with the best suited heelers
            // A second pass from the other side matches what is left, holding back cowboysToRemove
            // entries so those are the ones withdrawn.
            if (workingHeelerList.Count > cowboysToRemove)
            {
                BuildTeamsAdvanced(teams, workingHeelerList, workingHeaderList, !workingWithHeaders, cowboysToRemove);  //Try and match the others, making sure to only match the correct number of remaining teams.
            }
            // Shuffling heelers afterward mixes pairings without touching picked or free-run
            // teams.
            ShuffleTeams(teams);


            //Print a report of cowboys that were forcibly removed...
            if (m_bAutoFill == 2 && workingHeelerList.Count > 0 && MessageBox.Show("Do you want a report of cowboys getting drawn out?", "Withdrawn Cowboys Report",
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // Lists the cowboys left on the other list, which in remove mode are the withdrawn
                // entries.
                StringBuilder sb = new StringBuilder();
                sb.Append(@"{\rtf1\ansi\deff0{\fonttbl{\f0\froman Times New Roman;}}{\margt420\margb720\margl420\margr420\pard\f0 ");
                sb.Append("{\\header");
                if (AppInfo.ropingSeries.showDate)
                {
                    sb.AppendFormat(@"\qr{0} Event held on {1}\par Report Printed on {2}\par ", AppInfo.globalSettings.FontSize("SIZE_SMALL"), AppInfo.roping.date.ToShortDateString(), DateTime.Now.ToShortDateString());
                }

                string strResult;
                // The other list holds headers when the working side is heelers.
                if (!workingWithHeaders)
                    strResult = "Headers";
                else
                    strResult = "Heelers";

                sb.AppendFormat(("{0}\\qc {1} {2}\\par{3} {4} Withdrawn from Roping\\par}}}}\\pard\\ql\\plain{5} "),
                    (AppInfo.globalSettings.FontSize("SIZE_LARGEST")), AppInfo.ropingSeries.desc, AppInfo.roping.desc,
                    AppInfo.globalSettings.FontSize("SIZE_LARGE"), strResult, AppInfo.globalSettings.FontSize("SIZE_NORMAL"));
                foreach (int roper in workingHeelerList)
                {
                    sb.AppendFormat(@"   {0}\par ", ((!workingWithHeaders) ? Cowboy.FullNameHeader(roper, true, false) : Cowboy.FullNameHeeler(roper, true, false)));

                }
                sb.Append("}}");

                (new formReport(sb.ToString(), formReport.REPORT_TYPE_RTF, "Ropers withdrawn from roping")).ShowDialog();
            }


            //Order the teams...
            labStatus.Text = "Now calculating the optimal order for the teams.";
            labStatus.Update();
            Application.DoEvents();

            // Same incentive rule as BuildTeams: the rating is forced to plus, and teams at or
            // below storeValue are flagged.
            classes.Rating incentive = new classes.Rating(AppInfo.drawpotRoping.var.nIncentiveRating);
            if (incentive.isPlus == false)
                incentive.isPlus = true;

            for (int i = 0; i < teams.Count; i++)
            {
                t = teams[i];
                double ht = 0.0;
                double hr = 0.0;
                double r = 0.0;
                classes.Cowboy.Rating(t.headerId, ref ht, ref r);
                t.headerRating = ht;
                classes.Cowboy.Rating(t.heelerId, ref r, ref hr);  //Don't reassign ht or it calcs wrong...
                t.heelerRating = hr;
                if (t.headerRating + t.heelerRating <= incentive.storeValue) 
                    t.status |= RopingTeam.STAT_INCENTIVE;
                else
                    t.status &= ~RopingTeam.STAT_INCENTIVE;
            }

            int maxPickOrder = 0;
            int n = 0;

            #region Pick and Perm renumber...
            // Finds the highest picked order; new teams are numbered after it.
            for (int i = 0; i < teams.Count; i++)
            {
                t = teams[i];
                if (t.StatusIs(RopingTeam.STAT_PICK_PERM) && t.order != RopingTeam.NO_ORDER_YET)
                {
                    if (t.order > maxPickOrder)
                    {
                        maxPickOrder = t.order;
                    }
                }
            }
            n = maxPickOrder;
            for (int i = 0; i < teams.Count; i++)
            {
                t = teams[i];
                if (t.order == RopingTeam.NO_ORDER_YET && !t.StatusIs(RopingTeam.STAT_PICK_PERM))
                {
                    t.id = -1;
                    t.Save();
                }
            }
            #endregion

            //Save the teams to the database...
			for(int i = 0; i < teams.Count; i++)
			{
				t = teams[i];
                t.buyback = false;
                t.headerCashRound = t.heelerCashRound = false;
				// Dictionary.Add throws on a repeated id, so each team must have been saved with a
				// distinct id first.
				AppInfo.drawpotRoping.teams.Add(t.id, t);
				AppInfo.drawpotRoping.tOrder.Add(t.id);
			}            
			// Same ordering steps as BuildTeams: unordered ids are shuffled, then spaced by
			// SpaceTeams unless the event is Round Robin.
			List <int> tOrderTemp = new List<int>(AppInfo.roping.tOrder.Count+10);
			List <int> tOrderNew = new List<int>(AppInfo.roping.tOrder.Count+10);
			for(int i = 0; i < AppInfo.roping.tOrder.Count; i++)
			{
				t = AppInfo.roping.GetTeam(AppInfo.roping.tOrder[i]);
                if (!t.StatusIs(RopingTeam.STAT_PICK_PERM) || t.order == RopingTeam.NO_ORDER_YET)
				{
					tOrderNew.Add(AppInfo.roping.tOrder[i]);
				}
			}

			if(AppInfo.roping.eventTypeId != "Round Robin") {
                while (tOrderNew.Count > 0)
                {

                    int i = Shared.rand.Next(tOrderNew.Count - 1);
                    tOrderTemp.Add(tOrderNew[i]);
                    tOrderNew.RemoveAt(i);
                }
            }
            if (AppInfo.roping.eventTypeId != "Round Robin") { AppInfo.drawpotRoping.SpaceTeams(tOrderTemp, tOrderNew); }

            // Text that is not a number in 1..6998 becomes 1. Entering 101 makes the first new
            // team after a highest picked order of 12 get order 113.
            int startingTeamNum = Shared.Nzn(edStartingTeamNum.Text, 1);
            if (startingTeamNum < 1 || startingTeamNum > 6998)
                startingTeamNum = 1;
            startingTeamNum--;
            for(int i = 0; i < tOrderNew.Count; i++)
			{
				t = AppInfo.drawpotRoping.GetTeam(tOrderNew[i]);
                t.order = (++n) + startingTeamNum;
				t.desc = t.order.ToString();
                t.arranged = 1;
                if (AppInfo.roping.var.payIncentiveHoles && ((t.headerRating + t.heelerRating) <= incentive.storeValue))
                    t.status |= RopingTeam.STAT_INCENTIVE;
                else
                    t.status &= ~RopingTeam.STAT_INCENTIVE;
				t.Save();
			} 

            AppInfo.drawpotRoping.LoadTeams();

            // Any cowboy left on either list makes the draw incomplete, including cowboys
            // withdrawn in remove mode.
            if(workingHeaderList.Count > 0 || workingHeelerList.Count > 0)
            {
				System.Windows.Forms.MessageBox.Show("I was UNABLE to draw all the teams.  You might want to adjust the variable settings or add more ropers and try again.",
                                                    "Incomplete Draw" ,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
				//Check for saturation
				labStatus.Text = "INCOMPLETE -- Unable to match the ropers properly.";
                labNotDrawn.Visible = true;
                cbNotDrawn.Visible = true;
                cbNotDrawn.Items.Clear();
                // Each leftover is labelled by the side its list represents, following the swapped
                // roles.
                for (int i = 0; i < workingHeaderList.Count; i++)
                {
                    string formattedName;
                    if (workingWithHeaders)
                        formattedName = Cowboy.FullNameHeader(workingHeaderList[i], true, false) + " (heading)";
                    else
                        formattedName = Cowboy.FullNameHeeler(workingHeaderList[i], true, false) + " (heeling)";
                    cbNotDrawn.Items.Add(formattedName);
                }
                for (int i = 0; i < workingHeelerList.Count; i++)
                {
                    string formattedName;
                    if (!workingWithHeaders)
                        formattedName = Cowboy.FullNameHeader(workingHeelerList[i], true, false) + " (heading)";
                    else
                        formattedName = Cowboy.FullNameHeeler(workingHeelerList[i], true, false) + " (heeling)";
                    cbNotDrawn.Items.Add(formattedName);
                }
                if (cbNotDrawn.Items.Count > 0)
                {
                    cbNotDrawn.SelectedIndex = 0;
                }

                if (MessageBox.Show("Do you want a report of cowboys that didn't get drawn?", "Cowboys not drawn report",
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(@"{\rtf1\ansi\deff0{\fonttbl{\f0\froman Times New Roman;}}{\margt420\margb720\margl420\margr420\pard\f0 ");
                    sb.Append("{\\header");
                    if (AppInfo.ropingSeries.showDate)
                    {
                        sb.AppendFormat(@"\qr{0} Event held on {1}\par Report Printed on {2}\par ", AppInfo.globalSettings.FontSize("SIZE_SMALL"), AppInfo.roping.date.ToShortDateString(), DateTime.Now.ToShortDateString());
                    }
                    sb.AppendFormat(("{0}\\qc {1} {2}\\par{3} Ropers not drawn in this roping\\par}}}}\\pard\\ql\\plain{4} "),
                        (AppInfo.globalSettings.FontSize("SIZE_LARGEST")), AppInfo.ropingSeries.desc, AppInfo.roping.desc,
                        AppInfo.globalSettings.FontSize("SIZE_LARGE"), AppInfo.globalSettings.FontSize("SIZE_NORMAL"));
                    for (int i = 0; i < workingHeaderList.Count; i++)
                    {
                        string formattedName;
                        if (workingWithHeaders)
                            formattedName = Cowboy.FullNameHeader(workingHeaderList[i], true, false) + " (heading)";
                        else
                            formattedName = Cowboy.FullNameHeeler(workingHeaderList[i], true, false) + " (heeling)";
                        sb.AppendFormat(@"   {0}\par ", formattedName);
                    }
                    for (int i = 0; i < workingHeelerList.Count; i++)
                    {
                        string formattedName;
                        if (!workingWithHeaders)
                            formattedName = Cowboy.FullNameHeader(workingHeelerList[i], true, false) + " (heading)";
                        else
                            formattedName = Cowboy.FullNameHeeler(workingHeelerList[i], true, false) + " (heeling)";
                        sb.AppendFormat(@"   {0}\par ", formattedName);
                    }
                    sb.Append("}}");

                    (new formReport(sb.ToString(), formReport.REPORT_TYPE_RTF, "Ropers not drawn in roping")).ShowDialog();
                }
            } 
            else if (AppInfo.roping.eventTypeId == "Drawpot")
            {
                labStatus.Text = "SUCCESS! -- The draw is complete.";
            }
            else if (AppInfo.roping.eventTypeId == "Round Robin")
            {
                labStatus.Text = "SUCCESS! -- The round robin matchup is complete.";
            }
            else
            {
                labStatus.Text = "SUCCESS! -- The Pick and Draw matchup is complete.";
            }
            // The roping is marked drawn even when some cowboys were left out.
            AppInfo.roping.status.hasBeenDrawn = true;
            if (m_markPickNDrawAsFinalized)
            {
                AppInfo.roping.status.drawHasBeenFinalized = true;    //Flag this event as being a finalized Pick'N'Draw event.
            }
            AppInfo.roping.status.Save();


            // Reloads ropers and teams so the in-memory lists reflect what was saved.
            if (AppInfo.roping.eventTypeId == "Drawpot" || AppInfo.roping.eventTypeId == "Pick-N-Draw")
            {
                AppInfo.drawpotRoping.LoadRopers();
                AppInfo.drawpotRoping.LoadTeams();
            }

            //Recalc ReNumbers for any pick and perms
            AppInfo.roping.ReloadMasterList();

            //Upload the new teams to the server
            Live.UploadLiveTeamList(true);
        }

        /// <summary>
        /// Sends Drawpot and Pick-N-Draw to PerformDrawAdvanced unless the legacy setting is on.
        /// Round Robin and other types always take the legacy path below.
        /// </summary>
        private void btnPerformDraw_Click(object sender, System.EventArgs e)
		{
            if (!AppInfo.globalSettings.useLegacyDrawSystem &&
                (AppInfo.roping.eventTypeId == "Pick-N-Draw" || AppInfo.roping.eventTypeId == "Drawpot"))
            {
                PerformDrawAdvanced();
                return;
            }
            

            List <int> head = new List<int>();
            List <int> heel = new List<int>();
            List <classes.RopingTeam> teams = new List<classes.RopingTeam>();
			btnPerformDraw.Visible = false;

			// Stored teams are cleared; Pick-N-Draw keeps its rounds.
			AppInfo.roping.ClearTeams(-1);
            if (AppInfo.roping.eventTypeId != "Pick-N-Draw")
            {
                AppInfo.roping.ClearRounds();
            }

			//Get the random number generator started
			System.Random rnd = new Random(Environment.TickCount);
			AppInfo.roping.teams.Clear();
			AppInfo.roping.tOrder.Clear();

            labStatus.Text = "Initializing Matchup Information.";
            labStatus.Update();

            classes.RopingTeam t;

            //Need to get any existing picks if this is a Pick'n'draw
            if (AppInfo.roping.eventTypeId == "Pick-N-Draw")
            {
                // Picked teams are loaded into the working list so BuildTeams avoids their
                // pairings and numbers after them.
                AppInfo.roping.LoadTeams();
             
                for (int i = 0; i < AppInfo.roping.tOrder.Count; i++)
                {
                    t = AppInfo.roping.GetTeam(AppInfo.roping.tOrder[i]);
                    teams.Add(t);
                }

                AppInfo.roping.teams.Clear();
                AppInfo.roping.tOrder.Clear();
            }

            
            bool isheader = false;
            List<int> tempIds = new List<int>();
            // Count edits must run before BuildRandomLists, which reads the edited counts.
            if (m_bAutoFill == 2)
            {
                //Remove one of the heelers or headers to get an even number...
                labStatus.Text = "Removing ropers to fix mismatch.";
                RemoveHeaderHeeler();
            }
            else if (m_bAutoFill == 1)
            {
                labStatus.Text = "Filling in Header / Heeler Mismatch.";
                // tempIds receives the short side's pre-fill entries; isheader is true when
                // headers were the side filled.
                isheader = FillHeaderHeeler(teams, tempIds);
            }

            labStatus.Text = "Matching Headers and Heelers into teams.";
            labStatus.Update();

            // Shuffled lists for the random matching in BuildTeams.
            BuildRandomLists(head, heel, true);                    

            #region Headers are in the list....
            // Text that is not a number in 1..6998 becomes 1; BuildTeams adds the value minus one
            // to each new order.
            int startingTeamNum = Shared.Nzn(edStartingTeamNum.Text, 1);
            if (startingTeamNum < 1 || startingTeamNum > 6998)
                startingTeamNum = 1;
			// On failure, the cowboys still in head and heel are listed in the not-drawn box.
			if (!BuildTeams(head, heel, teams, startingTeamNum - 1))
			{
				//Check for saturation
				labStatus.Text = "INCOMPLETE -- Unable to match the ropers properly.";
                labNotDrawn.Visible = true;
                cbNotDrawn.Visible = true;
                cbNotDrawn.Items.Clear();
                for (int i = 0; i < head.Count; i++)
                {
                    string formattedName = Cowboy.FullNameHeader(head[i], true, false) + " (heading)";
                    cbNotDrawn.Items.Add(formattedName);
                }
                for (int i = 0; i < heel.Count; i++)
                {
                    string formattedName = Cowboy.FullNameHeeler(heel[i], true, false) + " (heeling)";
                    cbNotDrawn.Items.Add(formattedName);
                }
                if (cbNotDrawn.Items.Count > 0)
                {
                    cbNotDrawn.SelectedIndex = 0;
                }


			} //Done with Assignments										
			else
			{
                if (AppInfo.roping.eventTypeId == "Drawpot")
                {
                    labStatus.Text = "SUCCESS! -- The draw is complete.";
                }
                else if (AppInfo.roping.eventTypeId == "Round Robin")
                {
                    labStatus.Text = "SUCCESS! -- The round robin matchup is complete.";
                }
                else
                {
                    labStatus.Text = "SUCCESS! -- The Pick and Draw matchup is complete.";
                }

			}
            #endregion

            AppInfo.roping.status.hasBeenDrawn = true;
            if (m_markPickNDrawAsFinalized)
            {
                AppInfo.roping.status.drawHasBeenFinalized = true;    //Flag this event as being a finalized Pick'N'Draw event.
            }
            AppInfo.roping.status.Save();


            //We may have used some free runs that weren't ever used.  Remove any extras from our roper lists
            if (AppInfo.roping.eventTypeId == "Drawpot" || AppInfo.roping.eventTypeId == "Pick-N-Draw")
            {
                // Reloads drawpot ropers after the draw has saved its teams.
                AppInfo.drawpotRoping.LoadRopers();
                // Re-derives the filled side's free-run flags. Each free team consumes one
                // matching pre-fill entry id from tempIds, and a team whose cowboy has no entry
                // left is flagged as a free run. With entries [A] and teams headed by A and A, the
                // first is paid and the second is a free run.
                if (tempIds.Count > 0)
                {

                    foreach (RopingTeam r in teams)
                    {
                        if (!r.StatusIs(RopingTeam.STAT_PICK_PERM))   //Don't mess with roper's pick'n'perm free runs..  
                        {
                            bool found = false;
                            if (isheader)
                            {
                                r.status &= ~RopingTeam.STAT_HEADER_FREE_RUN;
                                // Clamps a negative status back to zero.
                                if (r.status < 0) { r.status = 0; }
                                for (int i = 0; i < tempIds.Count; i++)
                                {
                                    if (tempIds[i] == r.headerId)
                                    {
                                        tempIds.RemoveAt(i);
                                        found = true;
                                        break;
                                    }
                                }
                                if (!found)
                                {
                                    r.status |= RopingTeam.STAT_HEADER_FREE_RUN;
                                }
                            }
                            else
                            {
                                r.status &= ~RopingTeam.STAT_HEELER_FREE_RUN;
                                if (r.status < 0) { r.status = 0; }
                                for (int i = 0; i < tempIds.Count; i++)
                                {
                                    if (tempIds[i] == r.heelerId)
                                    {
                                        tempIds.RemoveAt(i);
                                        found = true;
                                        break;
                                    }
                                }
                                if (!found)
                                {
                                    r.status |= RopingTeam.STAT_HEELER_FREE_RUN;
                                }
                            }
                            r.Save(false);
                        }
                    }
                }

                //OK.  Let's do an after the fact fix up of free runs...
                //TRY 1: If the free run was the only unpaired person, keep the free run.
                //TRY 2: If a free run has another free run with the same cowboy, remove free run and give it to the matching team.
                //TRY 3: Otherwise, let the free run be the same...
                for (int i = 0; i < teams.Count; i++)
                {
                    RopingTeam hrt = teams[i];
                    if (!hrt.StatusIs(RopingTeam.STAT_PICK_PERM))
                    {
                        // Handles a team whose header and heeler are both flagged as free runs.
                        if (hrt.StatusIs(RopingTeam.STAT_HEADER_FREE_RUN) && hrt.StatusIs(RopingTeam.STAT_HEELER_FREE_RUN))
                        {
                            //We have a matchup that has a free run as a header and a heeler.  Uh Oh!
                            bool needsFixin = true;

                            //See if the header partner is matched to someone else...
                            foreach (RopingTeam vs in teams)
                            {
                                // Moves the header free-run flag to another free team with the
                                // same header and no free runs, saving both teams.
                                if (vs.id != hrt.id && vs.headerId == hrt.headerId &&
                                    !vs.StatusIs(RopingTeam.STAT_PICK_PERM) &&
                                    !vs.StatusIs(RopingTeam.STAT_HEADER_FREE_RUN) && !vs.StatusIs(RopingTeam.STAT_HEELER_FREE_RUN))
                                {
                                    hrt.status &= ~RopingTeam.STAT_HEADER_FREE_RUN;
                                    vs.status |= RopingTeam.STAT_HEADER_FREE_RUN;
                                    vs.Save();
                                    hrt.Save();
                                    needsFixin = false;
                                    break;
                                }
                            }
                            //See if the heeler partner is matched to someone else...
                            if (needsFixin)
                            {
                                // If the header flag could not be moved, the heeler flag is moved
                                // the same way.
                                foreach (RopingTeam vs in teams)
                                {
                                    if (vs.id != hrt.id && vs.heelerId == hrt.heelerId &&
                                       !vs.StatusIs(RopingTeam.STAT_PICK_PERM) &&
                                       !vs.StatusIs(RopingTeam.STAT_HEADER_FREE_RUN) && !vs.StatusIs(RopingTeam.STAT_HEELER_FREE_RUN))
                                    {
                                        hrt.status &= ~RopingTeam.STAT_HEELER_FREE_RUN;
                                        vs.status |= RopingTeam.STAT_HEELER_FREE_RUN;
                                        vs.Save();
                                        hrt.Save();
                                        needsFixin = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                // Reloads teams so the saved flag changes show in memory.
                AppInfo.drawpotRoping.LoadTeams();
            }

            AppInfo.roping.ReloadMasterList();

            //Upload the new teams to the server
            Live.UploadLiveTeamList(true);
		}

        /// <summary>
        /// Restores the teams that Load cleared from memory, then sets DialogResult to Cancel,
        /// which closes the modal dialog.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            AppInfo.roping.LoadTeams();
            DialogResult = DialogResult.Cancel;
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer's component container only on an explicit dispose, then lets
            // the base Form release its own resources.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnPerformDraw = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.labCowboysInDraw = new Infragistics.Win.Misc.UltraLabel();
            this.labTeamsExpected = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.labTeamsCreated = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.labStartingTeamNum = new Infragistics.Win.Misc.UltraLabel();
            this.edStartingTeamNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labStatus = new Infragistics.Win.Misc.UltraLabel();
            this.labNotDrawn = new Infragistics.Win.Misc.UltraLabel();
            this.cbNotDrawn = new System.Windows.Forms.ComboBox();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edStartingTeamNum)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnPerformDraw);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 130);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(442, 51);
            this.panel3.TabIndex = 3;
            // 
            // btnPerformDraw
            // 
            this.btnPerformDraw.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.btnPerformDraw.Location = new System.Drawing.Point(12, 16);
            this.btnPerformDraw.Name = "btnPerformDraw";
            this.btnPerformDraw.Size = new System.Drawing.Size(117, 23);
            this.btnPerformDraw.TabIndex = 0;
            this.btnPerformDraw.Text = "&Perform Draw";
            this.btnPerformDraw.Click += new System.EventHandler(this.btnPerformDraw_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(313, 16);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(117, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Close";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ultraLabel2
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(117, 23);
            this.ultraLabel2.TabIndex = 9;
            this.ultraLabel2.Text = "Cowboys in draw:";
            // 
            // labCowboysInDraw
            // 
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.labCowboysInDraw.Appearance = appearance2;
            this.labCowboysInDraw.Location = new System.Drawing.Point(135, 12);
            this.labCowboysInDraw.Name = "labCowboysInDraw";
            this.labCowboysInDraw.Size = new System.Drawing.Size(60, 23);
            this.labCowboysInDraw.TabIndex = 10;
            this.labCowboysInDraw.Text = "0";
            // 
            // labTeamsExpected
            // 
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.labTeamsExpected.Appearance = appearance3;
            this.labTeamsExpected.Location = new System.Drawing.Point(351, 12);
            this.labTeamsExpected.Name = "labTeamsExpected";
            this.labTeamsExpected.Size = new System.Drawing.Size(79, 23);
            this.labTeamsExpected.TabIndex = 12;
            this.labTeamsExpected.Text = "0";
            // 
            // ultraLabel3
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Location = new System.Drawing.Point(201, 12);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel3.TabIndex = 11;
            this.ultraLabel3.Text = "Teams expected from draw:";
            // 
            // labTeamsCreated
            // 
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.labTeamsCreated.Appearance = appearance5;
            this.labTeamsCreated.Location = new System.Drawing.Point(351, 41);
            this.labTeamsCreated.Name = "labTeamsCreated";
            this.labTeamsCreated.Size = new System.Drawing.Size(79, 23);
            this.labTeamsCreated.TabIndex = 14;
            this.labTeamsCreated.Text = "0";
            // 
            // ultraLabel5
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance6;
            this.ultraLabel5.Location = new System.Drawing.Point(201, 41);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel5.TabIndex = 13;
            this.ultraLabel5.Text = "Teams created from draw:";
            // 
            // labStartingTeamNum
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.labStartingTeamNum.Appearance = appearance7;
            this.labStartingTeamNum.Location = new System.Drawing.Point(12, 43);
            this.labStartingTeamNum.Name = "labStartingTeamNum";
            this.labStartingTeamNum.Size = new System.Drawing.Size(117, 23);
            this.labStartingTeamNum.TabIndex = 15;
            this.labStartingTeamNum.Text = "Starting Team Number:";
            // 
            // edStartingTeamNum
            // 
            this.edStartingTeamNum.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            this.edStartingTeamNum.Location = new System.Drawing.Point(135, 41);
            this.edStartingTeamNum.Name = "edStartingTeamNum";
            this.edStartingTeamNum.Size = new System.Drawing.Size(60, 21);
            this.edStartingTeamNum.TabIndex = 0;
            this.edStartingTeamNum.Text = "1";
            // 
            // labStatus
            // 
            appearance9.FontData.SizeInPoints = 10F;
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            this.labStatus.Appearance = appearance9;
            this.labStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labStatus.Location = new System.Drawing.Point(0, 95);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(442, 35);
            this.labStatus.TabIndex = 18;
            this.labStatus.Text = "Ready to draw teams";
            // 
            // labNotDrawn
            // 
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.labNotDrawn.Appearance = appearance10;
            this.labNotDrawn.Location = new System.Drawing.Point(12, 72);
            this.labNotDrawn.Name = "labNotDrawn";
            this.labNotDrawn.Size = new System.Drawing.Size(117, 23);
            this.labNotDrawn.TabIndex = 19;
            this.labNotDrawn.Text = "Not Drawn:";
            this.labNotDrawn.Visible = false;
            // 
            // cbNotDrawn
            // 
            this.cbNotDrawn.FormattingEnabled = true;
            this.cbNotDrawn.Location = new System.Drawing.Point(135, 73);
            this.cbNotDrawn.Name = "cbNotDrawn";
            this.cbNotDrawn.Size = new System.Drawing.Size(295, 21);
            this.cbNotDrawn.TabIndex = 20;
            this.cbNotDrawn.Visible = false;
            // 
            // formDrawTeams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(442, 181);
            this.Controls.Add(this.cbNotDrawn);
            this.Controls.Add(this.labNotDrawn);
            this.Controls.Add(this.labStatus);
            this.Controls.Add(this.edStartingTeamNum);
            this.Controls.Add(this.labStartingTeamNum);
            this.Controls.Add(this.labTeamsCreated);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.labTeamsExpected);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.labCowboysInDraw);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.panel3);
            this.Name = "formDrawTeams";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Draw Teams";
            this.Load += new System.EventHandler(this.formDrawTeams_Load);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edStartingTeamNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
	}
}
