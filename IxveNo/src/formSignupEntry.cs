/*
 * Runs the dialog that builds or edits one roping team from a header and a heeler, then saves it
 * into the current roping. Typing in either name editor refills one shared grid with matching
 * cowboys. Which editor last had focus (m_focusIsHeader) decides whether a grid double-click or a
 * single-match Leave sets the header or the heeler on m_ropingTeam. Ok creates records for newly
 * typed cowboys, copies the ratings into the team, runs ValidTeam's chain of yes/no warnings,
 * rebuilds the status flags and saves. A new team joins the roping's collection; the form then
 * resets for the next entry, unless it is a ride-in team, which is also queued in the order and
 * master lists before the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IxveNo.classes;

namespace IxveNo
{
    public partial class formSignupEntry : Form
    {
        /// <summary>
        /// Working copy that every handler reads and writes; a headerId or heelerId of -1 marks a
        /// side with no known cowboy, which Ok treats as a typed name to create. After each new
        /// non-ride-in save it is replaced by a fresh team.
        /// </summary>
        RopingTeam m_ropingTeam;    // the team we are going to enter
        /// <summary>
        /// Set when a side was picked by double-clicking the grid, so the matching Leave handler
        /// skips its single-match and reset logic and keeps that id; both flags are cleared after
        /// each new team is saved.
        /// </summary>
        private bool m_clickedHeader; // save who is selected when an onleave event happens
        private bool m_clickedHeeler;
        /// <summary>
        /// Decides which name editor ShowCowboysToChooseFrom reads and which side a grid
        /// double-click assigns; it starts true to match the grid label's initial "Headers to
        /// choose from".
        /// </summary>
        bool m_focusIsHeader = true;
        /// <summary>
        /// Backing field for rideInTeam; when true, Ok puts the team at the end of the current
        /// rotation and closes after saving instead of resetting for another entry.
        /// </summary>
        bool m_rideInTeam;
        /// <summary>
        /// When set, the next Enter on the header name is sent on to the heeler name; Enter clears
        /// it on first use, so it acts only once.
        /// </summary>
        bool m_usingRepeatEnterNow;

        /// <summary>
        /// Lets the caller read the team being edited. After a new non-ride-in team is saved, the
        /// field points at a fresh blank team, so reading this afterwards does not return the saved
        /// one.
        /// </summary>
        public RopingTeam ropingTeam
        {
            get
            {
                return (m_ropingTeam);
            }
        }

        // we have paid and they should be put at the bottom of the rotation
        public bool rideInTeam
        {
            get { return m_rideInTeam; }
            set { m_rideInTeam = value; }
        }

        /// <summary>
        /// Uses the passed team if there is one, otherwise a new team for the active roping. A
        /// teamId other than -1 then loads that team into whichever object was picked.
        /// InitializeComponent runs last, so no control is filled here; Load does that.
        /// </summary>
        public formSignupEntry(int teamId, RopingTeam rt)
        {
            if (rt != null)
            {
                m_ropingTeam = rt;  // for load by id
            }
            else
            {
                m_ropingTeam = new RopingTeam(AppInfo.roping.id);
            }
            if (teamId != -1)
            {
                m_ropingTeam.Load(teamId);  // load the team
            }
            InitializeComponent();
        }

        /// <summary>
        /// Only closes; the designer also gives this button DialogResult.Cancel and makes it the
        /// form's CancelButton, so Esc comes here too.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sets up the controls from the global and series settings before the form is shown. The
        /// combine check boxes and the global-id fields are hidden on every load; the sequence and
        /// association-id fields are hidden only when their settings are off.
        /// </summary>
        private void formSignupEntry_Load(object sender, EventArgs e)
        {
            // The banner shows the text stored by the last successful new-team save and is hidden
            // when that text is empty.
            if (AppInfo.lastTeamEnteredInfo.Length > 0)
            {
                labLastEntered.Text = AppInfo.lastTeamEnteredInfo;
                panelLastEntered.Visible = true;
            }
            else
            {
                panelLastEntered.Visible = false;
            }
            Text = "Team Entry (" + AppInfo.activeTitle + ")";
            // Default sequence for a new team; ShowTeamInfo overwrites it for an existing one.
            edSequence.Text = "0";
            cbHeaderInCombine.Visible = false;
            cbHeelerInCombine.Visible = false;

            if (!AppInfo.ropingSeries.useTeamSequence)
            {
                labSequence.Visible = false;
                edSequence.Visible = false;
            }

            // don't use id's
            if (AppInfo.globalSettings.enterIdAtSignup == false)
            {  // no ids used
                labHeaderId.Visible = false;
                labHeelerId.Visible = false;
                edHeaderId.Visible = false;
                edHeelerId.Visible = false;
            }

            // don't use id's
            labHeaderGlobalId.Visible = false;
            labHeelerGlobalId.Visible = false;
            edHeaderGlobalId.Visible = false;
            edHeelerGlobalId.Visible = false;

            // An unsaved team that already has a header (for example one passed in by the caller)
            // is shown like an existing team. The second test runs only when id is -1, so the
            // condition amounts to either id or headerId not being -1.
            if ((m_ropingTeam.id != -1) || ((m_ropingTeam.id == -1) && (m_ropingTeam.headerId != -1)))
            {   // existing team
                ShowTeamInfo();
                ShowCowboyInfo(true);
                ShowCowboyInfo(false);

                // Focus is not moved here during Load; timer1's first tick (50 ms interval) does
                // it, and that tick only acts when repeatHeaderEntries is on.
                timer1.Enabled = true;    // set focus to the fields
            }

            // for combines if only one type is entered already then disable the selection for the second
            if (AppInfo.roping.master.combineEntryIsClosed)
            {
                // With combine entry closed the boxes keep their state but can't be changed; they
                // are also hidden by the lines above.
                cbHeaderInCombine.Enabled = false;
                cbHeelerInCombine.Enabled = false;
            }
        }

        /// <summary>
        /// Refills udsCowboys from the name editor chosen by m_focusIsHeader, not from whichever
        /// editor raised the event. It runs on each keystroke through the ValueChanged handlers and
        /// on each Enter, so the grid follows the side being typed.
        /// </summary>
        void ShowCowboysToChooseFrom()
        {   // fill the cowboys grid with possible choices for name typed

            string str = m_focusIsHeader ? edHeaderName.Text : edHeelerName.Text;
            // Empty text clears the grid instead of searching, so no stale matches remain; the
            // Leave handlers then see zero rows.
            if (str.Length < 1)
            {
                udsCowboys.Rows.Clear();    // dump the list
                return;
            }

            // get the list of cowboys
            List<Cowboy> cowList = Cowboy.FindMatchingCowboys(str, 50, false);

            // BeginUpdate/EndUpdate hold off grid repainting during the refill; EndUpdate sits in
            // finally, so the grid repaints even when the fill throws. Such an exception is
            // swallowed, and the rows added before it stay.
            ugCowboys.BeginUpdate();
            try
            {
                udsCowboys.Rows.Clear();    // dump the list
                foreach (Cowboy c in cowList)
                {    // fill the datasource
                    int id = c.id;
                    // Values must follow the data source's column order Id, Name, AssocId,
                    // HeadingRating, HeelingRating, State. The hidden Id column is what the
                    // double-click and Leave handlers read back as an int. Name follows the same
                    // last-name-first setting as ShowCowboyInfo so the grid and editors match.
                    udsCowboys.Rows.Add(
                        id,
                        AppInfo.globalSettings.searchByLastNameFirst ? c.lastNameFirst : c.fullName,
                        c.assocId,
                        Shared.TRS(c.headerRating),
                        Shared.TRS(c.heelerRating),
                        c.state
                        );
                }
            }
            catch
            { }
            finally
            {
                ugCowboys.EndUpdate();
            }

        }

        /// <summary>
        /// Checks m_ropingTeam and the two cowboy records against every entry rule, with a yes/no
        /// prompt for each breach. A "No" (for age and gender, anything but "Yes") returns false,
        /// usually after focusing the field to change. Accepting every prompt returns true. The
        /// first refusal stops the chain, so order decides which warning shows first.
        /// </summary>
        bool ValidTeam(Cowboy headCowboy, Cowboy heelCowboy)
        {
            int headerCount = 0;
            int heelerCount = 0;
            int teamCount = 0;
            // Offsets the counts for a team that is already saved: it is itself in
            // AppInfo.roping.teams and gets counted once by the loop below, so a new team (id -1)
            // starts at 0 and an edited one at 1.
            int newCount = (m_ropingTeam.id == -1) ? 0 : 1;
            // Entries this signup adds for each roper: one in a normal roping, one plus
            // cnDrawsFromPick in Pick-N-Draw.
            int cnAddDraws = 1;    // total entries allowed
            bool headerHeels = false;   // true if the teams are reversed

            if (AppInfo.roping.eventTypeId == "Pick-N-Draw")
            {   // count for the draw
                // Example with cnDrawsFromPick 2: cnAddDraws becomes 3, and an edited Pick-N-Draw
                // team gets newCount 1 + 2 = 3, cancelling the three entries its own permanent
                // team adds in the loop.
                cnAddDraws += AppInfo.roping.var.cnDrawsFromPick;
                if (m_ropingTeam.id != -1)
                {   // changed team
                    newCount += AppInfo.roping.var.cnDrawsFromPick;
                }
            }

            // make sure we are current
            if (AppInfo.roping.teamsAreDirty > 0)
                AppInfo.roping.LoadDirtyTeams();

            // Equal ids mean one cowboy fills both ends; this is refused outright with no option
            // to accept.
            if (m_ropingTeam.headerId == m_ropingTeam.heelerId)
            {
                Shared.ShowMessage("A cowboy can't head and heel at the same time.  Please pick another header or heeler.");
                return false;
            }

            // all teams already entered but not this one
            foreach (var kvTeam in AppInfo.roping.teams)
            {
                // Across every team already in the roping, the loop counts how often the chosen
                // header and heeler appear at either end, whether the exact pair exists, and
                // whether the pair exists with ends switched.
                RopingTeam existingTeam = kvTeam.Value;

                if ((existingTeam.headerId == m_ropingTeam.headerId) || (existingTeam.heelerId == m_ropingTeam.headerId))
                {
                    if (AppInfo.roping.eventTypeId == "Pick-N-Draw")
                    {
                        // In Pick-N-Draw only permanent picked teams count, and each one counts as
                        // the pick plus its draws. Example: cnDrawsFromPick 2 and one permanent
                        // team with this header add 3 to headerCount; a team without
                        // STAT_PICK_PERM adds nothing.
                        if (existingTeam.StatusIs(RopingTeam.STAT_PICK_PERM))
                        {
                            headerCount++;
                            headerCount += AppInfo.roping.var.cnDrawsFromPick;
                        }
                    }
                    else
                    {
                        headerCount++;
                    }
                }
                if ((existingTeam.heelerId == m_ropingTeam.heelerId) || (existingTeam.headerId == m_ropingTeam.heelerId))
                {
                    if (AppInfo.roping.eventTypeId == "Pick-N-Draw")
                    {
                        if (existingTeam.StatusIs(RopingTeam.STAT_PICK_PERM))
                        {
                            heelerCount++;
                            heelerCount += AppInfo.roping.var.cnDrawsFromPick;
                        }
                    }
                    else
                        heelerCount++;
                }

                // teamCount includes this team itself when it is already saved; newCount cancels
                // that in the check below.
                if ((existingTeam.headerId == m_ropingTeam.headerId) && (existingTeam.heelerId == m_ropingTeam.heelerId))
                    teamCount++;

                // Set when an existing team has this header heeling and this heeler heading.
                if ((existingTeam.heelerId == m_ropingTeam.headerId) && (existingTeam.headerId == m_ropingTeam.heelerId))
                    headerHeels = true;
            }

            // Outside numbered ropings, each roper's entries in drawpotRoping are added on top of
            // the team counts.
            if (AppInfo.roping.eventTypeId != "Numbered")
            {   // add in non-entered draws
                headerCount += AppInfo.drawpotRoping.CountRoperEntries(m_ropingTeam.headerId);
                heelerCount += AppInfo.drawpotRoping.CountRoperEntries(m_ropingTeam.heelerId);
            }

            // do some checks
            if (teamCount > newCount)
            {
                // Triggered when the pair already ropes together: for a new team on any match, for
                // an edited team on any match beyond itself.
                DialogResult result = MessageBox.Show("This exact same team is already roping together. Is this ok?", "Same Team again", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.No)
                {
                    edHeaderName.Focus();
                    return false;
                }
            }

            // is the header head & heeling with the same cowboy?
            if (!AppInfo.ropingSeries.allowSwitchEnd)
            {
                // The switched-ends warning applies only when the series disallows switching ends;
                // otherwise headerHeels is ignored.
                if (headerHeels)
                {
                    DialogResult result = MessageBox.Show("This team is already roping together as a switched ends team (which you don't allow). Is this ok?", "Switch-end team", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.No)
                    {
                        edHeaderName.Focus();
                        return false;
                    }
                }
            }

            // are we allowing this cowboy to enter more than once?
            if (headerCount + cnAddDraws > AppInfo.roping.var.maxEntries + newCount)
            {
                // Warns when the existing count plus the added entries exceeds maxEntries plus the
                // self offset. Example, normal roping, maxEntries 3, new team: a header already on
                // 3 teams gives 3 + 1 > 3 + 0, so the prompt says "entered 3 times" and "would
                // give them 4"; on 2 teams 3 > 3 is false and no prompt appears.
                DialogResult result = MessageBox.Show(
                    string.Format("The header for this team has already entered {0} times. This would give them {1} and the maximum entries allowed is only {2}.  Do you still want to accept this team?", headerCount, headerCount + cnAddDraws, AppInfo.roping.var.maxEntries),
                    "Maximum Entries Violation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.No)
                {
                    return false;
                }
            }
            // Same test for the heeler's count.
            if (heelerCount + cnAddDraws > AppInfo.roping.var.maxEntries + newCount)
            {
                DialogResult result = MessageBox.Show(
                    string.Format("The heeler for this team has already entered {0} times. This would give them {1} and the maximum entries allowed is only {2}.  Do you still want to accept this team?", heelerCount, heelerCount + cnAddDraws, AppInfo.roping.var.maxEntries),
                    "Maximum Entries Violation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.No)
                {
                    return false;
                }
            }



            // As the messages show, a positive CNum result is read as the rating for that end
            // being above the roping's maximum; the minimum checks further down read a negative
            // result as below the minimum.
            if (Shared.CNum(m_ropingTeam.headerRating, AppInfo.roping.var.maxHeaderRating) > 0)
            {
                DialogResult result = MessageBox.Show("The header has a rating of " + Shared.TRS(m_ropingTeam.headerRating) + ".  The max cowboy rating you allow is " + Shared.TRS(AppInfo.roping.var.maxHeaderRating) + ". Is this ok?", "Header Rating Too High", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.No)
                {
                    edHeaderName.Focus();
                    return false;
                }
            }
            if (Shared.CNum(m_ropingTeam.heelerRating, AppInfo.roping.var.maxHeelerRating) > 0)
            {
                DialogResult result = MessageBox.Show("The heeler has a rating of " + Shared.TRS(m_ropingTeam.heelerRating) + ".  The max cowboy rating you allow is " + Shared.TRS(AppInfo.roping.var.maxHeelerRating) + ". Is this ok?", "Heeler Rating Too High", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.No)
                {
                    edHeelerName.Focus();
                    return false;
                }
            }
            if (Shared.CNum(m_ropingTeam.headerRating, AppInfo.roping.var.maxHeaderRating) > 0)
            {
                DialogResult result = MessageBox.Show("The header has a rating of " + Shared.TRS(m_ropingTeam.headerRating) + ".  The max cowboy rating you allow is " + Shared.TRS(AppInfo.roping.var.maxHeaderRating) + ". Is this ok?", "Header Rating Too High", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.No)
                {
                    edHeaderName.Focus();
                    return false;
                }
            }
            if (Shared.CNum(m_ropingTeam.heelerRating, AppInfo.roping.var.maxHeelerRating) > 0)
            {
                DialogResult result = MessageBox.Show("The heeler has a rating of " + Shared.TRS(m_ropingTeam.heelerRating) + ".  The max cowboy rating you allow is " + Shared.TRS(AppInfo.roping.var.maxHeelerRating) + ". Is this ok?", "Heeler Rating Too High", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.No)
                {
                    edHeelerName.Focus();
                    return false;
                }
            }

            // Minimum checks for each end, using the negative side of the same comparison.
            if (Shared.CNum(m_ropingTeam.headerRating, AppInfo.roping.var.minHeaderRating) < 0)
            {
                DialogResult result = MessageBox.Show("The header has a rating of " + Shared.TRS(m_ropingTeam.headerRating) + ".  The min cowboy rating you allow is " + Shared.TRS(AppInfo.roping.var.minHeaderRating) + ". Is this ok?", "Header Rating Too Low", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.No)
                {
                    edHeaderName.Focus();
                    return false;
                }
            }
            if (Shared.CNum(m_ropingTeam.heelerRating, AppInfo.roping.var.minHeelerRating) < 0)
            {
                DialogResult result = MessageBox.Show("The heeler has a rating of " + Shared.TRS(m_ropingTeam.heelerRating) + ".  The min cowboy rating you allow is " + Shared.TRS(AppInfo.roping.var.minHeelerRating) + ". Is this ok?", "Heeler Rating Too Low", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.No)
                {
                    edHeelerName.Focus();
                    return false;
                }
            }

            // The team maximum gets 0.09 of slack. Example: a maximum of 15 is compared as 15.09,
            // so a team just over 15 by less than that is not flagged; the message still shows the
            // plain maximum.
            if (Shared.CNum(m_ropingTeam.teamRating, AppInfo.roping.var.maxTeamRating + 0.09) > 0)
            {
                DialogResult result = MessageBox.Show("This team has a rating of " + Shared.TRS(m_ropingTeam.teamRating) + ".  The max team rating you allow is " + Shared.TRS(AppInfo.roping.var.maxTeamRating) + ". Is this ok?", "Team Rating Too High", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.No)
                {
                    edHeaderName.Focus();
                    return false;
                }
            }
            // The team minimum has no slack.
            if (Shared.CNum(m_ropingTeam.teamRating, AppInfo.roping.var.minTeamRating) < 0)
            {
                DialogResult result = MessageBox.Show("This team has a rating of " + Shared.TRS(m_ropingTeam.teamRating) + ".  The min team rating you allow is " + Shared.TRS(AppInfo.roping.var.minTeamRating) + ". Is this ok?", "Team Rating Too Low", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.No)
                {
                    edHeaderName.Focus();
                    return false;
                }
            }

            if (m_ropingTeam.headerIsPlus && m_ropingTeam.heelerIsPlus)
            {   // both are plus ropers
                // Applies only when both ends are plus ropers and flags a team at or above the
                // maximum. The 0.09 slack is added only when the maximum is not itself a plus
                // rating, and this test uses >= where the plain maximum check uses >, so a team
                // sitting exactly on the padded maximum is caught here only.
                if (Shared.CNum(m_ropingTeam.teamRating, AppInfo.roping.var.maxTeamRating + (Rating.RatingIsPlus(AppInfo.roping.var.maxTeamRating) ? 0 : 0.09)) >= 0)
                {
                    DialogResult result = MessageBox.Show("Both cowboys on this team are plus ropers with the maximum rating for this roping.  Only one plus roper should be allowed with this team rating. Is this ok for these to rope together?", "Two plus ropers roping together", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.No)
                    {
                        edHeaderName.Focus();
                        return false;
                    }
                }
            }

            if (AppInfo.globalSettings.showWarningForZeroRatings)
            {
                // A rating of exactly 0 counts as missing; these prompts run only when the global
                // setting asks for them, and a "No" focuses the rating editor.
                if (m_ropingTeam.headerRating == 0)
                {
                    DialogResult result = MessageBox.Show("The header for this team has a zero rating. Is this ok?", "Missing Header Rating", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.No)
                    {
                        edHeaderRating.Focus();
                        return false;
                    }
                }
                if (m_ropingTeam.heelerRating == 0)
                {
                    DialogResult result = MessageBox.Show("The heeler for this team has a zero rating. Is this ok?", "Missing Heeler Rating", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.No)
                    {
                        edHeelerRating.Focus();
                        return false;
                    }
                }
            }

            // age stuff
            if (AppInfo.roping.var.useAgeCriteria)
            {
                // Age 0 is read as no birth date on file. These prompts are Yes/No/Cancel, and
                // both No and Cancel open formGetGenderAndBDate for that cowboy and then return
                // false, so the user must press Ok again to rerun every check.
                if (headCowboy.Age == 0)
                {
                    DialogResult result = MessageBox.Show("The header doesn't have a birth date on file. Do you still want to allow them in the roping?", "Missing Birth date", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                    if (result != DialogResult.Yes)
                    {
                        new formGetGenderAndBDate(headCowboy, true).ShowDialog();
                        return false;
                    }
                }
                else if (headCowboy.Age < AppInfo.roping.var.minRoperAge || headCowboy.Age > AppInfo.roping.var.maxRoperAge)
                {
                    // A known age outside minRoperAge..maxRoperAge (both bounds allowed) is
                    // handled the same way.
                    DialogResult result = MessageBox.Show("The header is " + headCowboy.Age + " years old but should be between " + AppInfo.roping.var.minRoperAge + " and " + AppInfo.roping.var.maxRoperAge + " years old.  Is this ok?", "Wrong Age", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                    if (result != DialogResult.Yes)
                    {
                        new formGetGenderAndBDate(headCowboy, true).ShowDialog();
                        return false;
                    }
                }
                if (heelCowboy.Age == 0)
                {
                    DialogResult result = MessageBox.Show("The heeler doesn't have a birth date on file. Do you still want to allow them in the roping?", "Missing Birth date", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                    if (result != DialogResult.Yes)
                    {
                        new formGetGenderAndBDate(heelCowboy, true).ShowDialog();
                        return false;
                    }
                }
                else if (heelCowboy.Age < AppInfo.roping.var.minRoperAge || heelCowboy.Age > AppInfo.roping.var.maxRoperAge)
                {
                    DialogResult result = MessageBox.Show("The heeler is " + heelCowboy.Age + " years old but should be between " + AppInfo.roping.var.minRoperAge + " and " + AppInfo.roping.var.maxRoperAge + " years old.  Is this ok?", "Wrong Age", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                    if (result != DialogResult.Yes)
                    {
                        new formGetGenderAndBDate(heelCowboy, true).ShowDialog();
                        return false;
                    }
                }

                // The sum uses ages even when an age of 0 was accepted above, so a missing birth
                // date lowers the total. Example: ages 30 and 0 give 30, and with minTeamAge 40
                // this prompt follows; on refusal both cowboys' forms open in turn.
                int combinedAge = heelCowboy.Age + headCowboy.Age;
                if (combinedAge < AppInfo.roping.var.minTeamAge || combinedAge > AppInfo.roping.var.maxTeamAge)
                {
                    DialogResult result = MessageBox.Show("This team's combined age is " + combinedAge + " years old but should be between " + AppInfo.roping.var.minTeamAge + " and " + AppInfo.roping.var.maxTeamAge + " years old.  Is this ok?", "Wrong Age", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                    if (result != DialogResult.Yes)
                    {
                        new formGetGenderAndBDate(headCowboy, true).ShowDialog();
                        new formGetGenderAndBDate(heelCowboy, true).ShowDialog();
                        return false;
                    }
                }
            }

            // gender not ignored
            if (AppInfo.roping.var.gender != RopingVar.GENDER_IGNORE)
            {
                // Single-gender ropings check each end on its own: a missing gender first, then a
                // gender that doesn't fit the roping's setting.
                if (AppInfo.roping.var.gender == RopingVar.GENDER_MALE_ONLY || AppInfo.roping.var.gender == RopingVar.GENDER_FEMALE_ONLY)
                {
                    // header
                    if (headCowboy.gender == Cowboy.GENDER_EMPTY)
                    {  // missing
                        DialogResult result = MessageBox.Show("The gender of the header hasn't been set yet.  Is this ok?", "Gender Not Specified", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (result != DialogResult.Yes)
                        {
                            new formGetGenderAndBDate(headCowboy, true).ShowDialog();
                            return false;
                        }
                    }
                    else if (AppInfo.roping.var.gender == RopingVar.GENDER_MALE_ONLY)
                    {   // male only roping
                        // Any gender other than male counts as wrong here; the message calls it
                        // female.
                        if (headCowboy.gender != Cowboy.GENDER_MALE)
                        {
                            DialogResult result = MessageBox.Show("The header is marked as female, but this is a male only roping.  Is this ok?", "Wrong gender for roping", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                            if (result != DialogResult.Yes)
                            {
                                new formGetGenderAndBDate(headCowboy, true).ShowDialog();
                                return false;
                            }
                        }
                    }
                    else if (AppInfo.roping.var.gender == RopingVar.GENDER_FEMALE_ONLY)
                    {   // female only roping
                        if (headCowboy.gender != Cowboy.GENDER_FEMALE)
                        {
                            DialogResult result = MessageBox.Show("The header is marked as male, but this is a female only roping.  Is this ok?", "Wrong gender for roping", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                            if (result != DialogResult.Yes)
                            {
                                new formGetGenderAndBDate(headCowboy, true).ShowDialog();
                                return false;
                            }
                        }
                    }

                    // heeler
                    if (heelCowboy.gender == Cowboy.GENDER_EMPTY)
                    {  // missing
                        DialogResult result = MessageBox.Show("The gender of the heeler hasn't been set yet.  Is this ok?", "Gender Not Specified", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (result != DialogResult.Yes)
                        {
                            new formGetGenderAndBDate(heelCowboy, true).ShowDialog();
                            return false;
                        }
                    }
                    else if (AppInfo.roping.var.gender == RopingVar.GENDER_MALE_ONLY)
                    {   // male only roping
                        if (heelCowboy.gender != Cowboy.GENDER_MALE)
                        {
                            DialogResult result = MessageBox.Show("The heeler is marked as female, but this is a male only roping.  Is this ok?", "Wrong gender for roping", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                            if (result != DialogResult.Yes)
                            {
                                new formGetGenderAndBDate(heelCowboy, true).ShowDialog();
                                return false;
                            }
                        }
                    }
                    else if (AppInfo.roping.var.gender == RopingVar.GENDER_FEMALE_ONLY)
                    {   // female only roping
                        if (heelCowboy.gender != Cowboy.GENDER_FEMALE)
                        {
                            DialogResult result = MessageBox.Show("The heeler is marked as male, but this is a female only roping.  Is this ok?", "Wrong gender for roping", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                            if (result != DialogResult.Yes)
                            {
                                new formGetGenderAndBDate(heelCowboy, true).ShowDialog();
                                return false;
                            }
                        }
                    }
                }
                else
                {   // mixed roping
                    // Mixed ropings use one else-if chain, so at most one prompt appears: a
                    // missing header gender, else a missing heeler gender, else both ropers
                    // sharing a gender. Accepting a missing header gender therefore skips the
                    // other two tests.
                    if (headCowboy.gender == Cowboy.GENDER_EMPTY)
                    {  // missing
                        DialogResult result = MessageBox.Show("The gender of header hasn't been set yet.  Is this ok?", "Gender Not Specified", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (result != DialogResult.Yes)
                        {
                            new formGetGenderAndBDate(headCowboy, true).ShowDialog();
                            return false;
                        }
                    }
                    else if (heelCowboy.gender == Cowboy.GENDER_EMPTY)
                    {  // missing
                        DialogResult result = MessageBox.Show("The gender of heeler hasn't been set yet.  Is this ok?", "Gender Not Specified", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (result != DialogResult.Yes)
                        {
                            new formGetGenderAndBDate(heelCowboy, true).ShowDialog();
                            return false;
                        }
                    }
                    else if (headCowboy.gender == heelCowboy.gender)
                    {
                        // Only female is named; any other shared gender is reported as "male".
                        var genderText = "male";
                        if (headCowboy.gender == Cowboy.GENDER_FEMALE) genderText = "female";
                        DialogResult result = MessageBox.Show("This is a mixed gender roping and both ropers are " + genderText + ".  Is this ok?", "Wrong Gender", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (result != DialogResult.Yes)
                        {
                            new formGetGenderAndBDate(headCowboy, true).ShowDialog();
                            new formGetGenderAndBDate(heelCowboy, true).ShowDialog();
                            return false;
                        }

                    }
                }
            }

            // Reached only when every applicable prompt was accepted or never raised.
            return true;
        }

        /// <summary>
        /// Copies the team-wide fields into the form: the incentive check box from the status bits
        /// and the sequence number.
        /// </summary>
        void ShowTeamInfo()
        {
            cbIncentiveTeam.Checked = (m_ropingTeam.status & RopingTeam.STAT_INCENTIVE) == RopingTeam.STAT_INCENTIVE;
            edSequence.Text = m_ropingTeam.sequence.ToString();
        }

        /// <summary>
        /// Fills one side's editors from m_ropingTeam; an id of -1 clears that side instead. Name
        /// and association id come from the cowboy record, but the rating comes from the team, so a
        /// rating already changed on the team is the one shown.
        /// </summary>
        void ShowCowboyInfo(bool headerInfo)
        {   // load the header or heeler info
            if (headerInfo)
            {   // header
                if (m_ropingTeam.headerId == -1)
                {   // new cowboy
                    edHeaderName.Text = "";
                    edHeaderRating.Text = "";
                    edHeaderId.Text = "";
                    cbHeaderInCombine.Checked = true;  // default to true, shouldn't matter since it won't be saved
                    return;
                }
                Cowboy cowboy = Cowboy.GetCowboy(m_ropingTeam.headerId);
                if (AppInfo.globalSettings.searchByLastNameFirst)
                {   // custom requested last name first
                    edHeaderName.Text = cowboy.lastNameFirst;
                }
                else
                {   // load first name first from the currently loaded team info
                    edHeaderName.Text = cowboy.fullName;
                }
                edHeaderRating.Text = Shared.TRS(m_ropingTeam.headerRating);
                edHeaderId.Text = cowboy.assocId;
                // The combine box follows this team's own status bit for that end, not anything on
                // the cowboy record.
                cbHeaderInCombine.Checked = m_ropingTeam.StatusIs(RopingTeam.STAT_HEADER_IN_COMBINE);
                return;
            }
            // heeler
            if (m_ropingTeam.heelerId == -1)
            {   // new cowboy
                edHeelerName.Text = "";
                edHeelerRating.Text = "";
                edHeelerId.Text = "";
                cbHeelerInCombine.Checked = true;  // default to true, shouldn't matter since it won't be saved
                return;
            }
            Cowboy heelCowboy = Cowboy.GetCowboy(m_ropingTeam.heelerId);
            if (AppInfo.globalSettings.searchByLastNameFirst)
            {   // custom requested last name first
                edHeelerName.Text = heelCowboy.lastNameFirst;
            }
            else
            {   // load first name first from the currently loaded team info
                edHeelerName.Text = heelCowboy.fullName;
            }
            edHeelerRating.Text = Shared.TRS(m_ropingTeam.heelerRating);
            edHeelerId.Text = heelCowboy.assocId;
            cbHeelerInCombine.Checked = m_ropingTeam.StatusIs(RopingTeam.STAT_HEELER_IN_COMBINE);
        }

        /// <summary>
        /// Switches the grid to header candidates and refills it from the header text; with the
        /// repeat flag set, all of that is skipped and focus goes straight to the heeler name.
        /// </summary>
        private void edHeaderName_Enter(object sender, EventArgs e)
        {
            if (m_usingRepeatEnterNow)
            {   // {repeatHeaderEntries} one user asked for entering just heelers
                m_usingRepeatEnterNow = false;
                edHeelerName.Focus();
                return;
            }

            m_focusIsHeader = true;
            labChooseCowboys.Text = "Headers to choose from";
            ShowCowboysToChooseFrom();
        }

        /// <summary>
        /// Heeler counterpart. Calling edHeelerName.Focus() elsewhere fires this handler, which
        /// also flips m_focusIsHeader and reloads the grid.
        /// </summary>
        private void edHeelerName_Enter(object sender, EventArgs e)
        {
            m_focusIsHeader = false;
            labChooseCowboys.Text = "Heelers to choose from";
            ShowCowboysToChooseFrom();
        }

        /// <summary>
        /// Builds, checks and saves the team in a fixed order: resolve or create both cowboys, copy
        /// ratings from the editors, validate, bring the cowboy records in line, rebuild the
        /// status, place a ride-in team, save, then close or reset for the next entry.
        /// </summary>
        void btnOk_Click(object sender, EventArgs e)
        {
            bool newTeam;
            // Runs first so the incentive box matches the current ratings before the status is
            // built from it.
            CheckIncentive();

            // create the 2 cowboys
            Cowboy headCowboy = new Cowboy();
            Cowboy heelCowboy = new Cowboy();

            // A header id of -1 means the text didn't resolve to a known cowboy, so a new record
            // is built from the typed name, split by the last-name-first setting; a name with
            // neither first nor last part is refused before anything is saved.
            if (m_ropingTeam.headerId == -1)
            {   // they typed in a new name
                if (AppInfo.globalSettings.searchByLastNameFirst)
                {
                    headCowboy.lastNameFirst = edHeaderName.Text;
                }
                else
                {
                    headCowboy.fullName = edHeaderName.Text;
                }
                if (headCowboy.firstName.Trim().Length < 1 && headCowboy.lastName.Trim().Length < 1)
                {
                    MessageBox.Show("You must give the header at least a first or last name");
                    return;
                }
                // A new cowboy gets the typed rating for both ends (0 if it doesn't parse). The
                // team's id is set right after the save, so if validation later refuses, a second
                // Ok loads this record instead of creating another.
                headCowboy.headerRating = headCowboy.heelerRating = Shared.STR(edHeaderRating.Text, 0);
                headCowboy.assocId = edHeaderId.Text;
                headCowboy.Save();
                m_ropingTeam.headerId = headCowboy.id;
            }
            else
            {       // existing cowboy
                headCowboy.Load(m_ropingTeam.headerId);
            }

            if (m_ropingTeam.heelerId == -1)
            {   // they typed in a new name
                if (AppInfo.globalSettings.searchByLastNameFirst)
                {
                    heelCowboy.lastNameFirst = edHeelerName.Text;
                }
                else
                {
                    heelCowboy.fullName = edHeelerName.Text;
                }
                if (heelCowboy.firstName.Trim().Length < 1 && heelCowboy.lastName.Trim().Length < 1)
                {
                    MessageBox.Show("You must give the heeler at least a first or last name");
                    return;
                }
                // Heeler side mirrors the header: the typed rating for both ends, and the new id
                // stored on the team before validation.
                heelCowboy.headerRating = heelCowboy.heelerRating = Shared.STR(edHeelerRating.Text, 0);
                heelCowboy.assocId = edHeelerId.Text;
                heelCowboy.Save();
                m_ropingTeam.heelerId = heelCowboy.id;
            }
            else
            {       // existing cowboy
                heelCowboy.Load(m_ropingTeam.heelerId);
            }

            // write input to team info
            m_ropingTeam.headerRating = Shared.STR(edHeaderRating.Text, m_ropingTeam.headerRating);
            // Team ratings are taken from the editors; text that doesn't parse keeps the team's
            // current value, passed as the fallback.
            m_ropingTeam.heelerRating = Shared.STR(edHeelerRating.Text, m_ropingTeam.heelerRating);

            if (!ValidTeam(headCowboy, heelCowboy))
            {   // see if we should add this team
                return;
            }

            // Captured before Save assigns an id, because the steps after saving branch on whether
            // the team was new.
            newTeam = (m_ropingTeam.id == -1);  // true if we are adding the team

            // make sure the ratings are the same between the 2 copies
            if ((!Shared.isSame(headCowboy.headerRating, m_ropingTeam.headerRating)) || headCowboy.assocId != edHeaderId.Text)
            {
                // When the team's header rating or the typed association id differs from the
                // cowboy record, the record is updated and saved, and the new rating is passed to
                // the roping's ChangeRoperRating with true for the header end.
                headCowboy.headerRating = m_ropingTeam.headerRating;
                headCowboy.assocId = edHeaderId.Text;
                headCowboy.Save();
                AppInfo.roping.ChangeRoperRating(headCowboy.id, headCowboy.headerRating, true);
            }
            if ((!Shared.isSame(heelCowboy.heelerRating, m_ropingTeam.heelerRating)) || heelCowboy.assocId != edHeelerId.Text)
            {
                // Heeler counterpart, passing false for the heeler end.
                heelCowboy.heelerRating = m_ropingTeam.heelerRating;
                heelCowboy.assocId = edHeelerId.Text;
                heelCowboy.Save();
                AppInfo.roping.ChangeRoperRating(heelCowboy.id, heelCowboy.heelerRating, false);
            }

            m_ropingTeam.sequence = Shared.Nzn(edSequence.Text, 0);

            // Status is rebuilt from scratch on every save, so only the bits set below survive.
            // Example: incentive checked and header in combine gives STAT_NORMAL | STAT_INCENTIVE
            // | STAT_HEADER_IN_COMBINE. The combine boxes start checked and are re-checked
            // whenever a side is cleared, so a new team gets both combine bits unless a box is
            // unchecked.
            m_ropingTeam.status = RopingTeam.STAT_NORMAL;   // start off clean
            if (cbIncentiveTeam.Checked)
            {
                m_ropingTeam.status |= RopingTeam.STAT_INCENTIVE;
            }
            if (cbHeaderInCombine.Checked)
            {
                m_ropingTeam.status |= RopingTeam.STAT_HEADER_IN_COMBINE;
            }
            if (cbHeelerInCombine.Checked)
            {
                m_ropingTeam.status |= RopingTeam.STAT_HEELER_IN_COMBINE;
            }
            if (AppInfo.roping.eventTypeId == "Pick-N-Draw")
            {   // P-N-D, so this team is permanent
                // ValidTeam looks for STAT_PICK_PERM when it counts a roper's existing Pick-N-Draw
                // entries.
                m_ropingTeam.status |= RopingTeam.STAT_PICK_PERM;
            }

            if (rideInTeam)
            {   // we are entering a NQ or paid team
                // A ride-in team goes into the current rotation (at least 1), takes an order one
                // past the highest teamorder stored for this roping, and desc shows that order.
                // Example: a stored maximum of 42 gives order 43 and desc "43".
                m_ropingTeam.arranged = RopingTeam.ARRANGE_ROTATION;
                m_ropingTeam.rotation = AppInfo.curRotation < 1 ? 1 : AppInfo.curRotation;    // put in current rotation
                m_ropingTeam.order = Shared.SQLQueryForInt("select max(teamorder) from teams where ropingid=" + AppInfo.roping.id) + 1;
                m_ropingTeam.desc = m_ropingTeam.order.ToString();
            }

            // A failed save leaves the form open with every edit in place.
            if (m_ropingTeam.Save() == false)
            {   // save failed
                MessageBox.Show("Unable to save team.", "Error saving team");
                return;
            }

            if (newTeam)
            {   // add the info to the collection
                // Count + 1 because the new team is added to the collection only further down.
                AppInfo.lastTeamEnteredInfo = "Last Entered: " + m_ropingTeam.headerName + " / " + m_ropingTeam.heelerName + " (" + (AppInfo.roping.teams.Count + 1).ToString() + " teams)";
            }

            // Set before the branch, so both the edit path and the add path report OK.
            DialogResult = DialogResult.OK;
            if (newTeam == false)
            {   // just closing now (code after this happens when adding new team)
                Close();
                return;
            }

            // add to the roping teams collection (also used by master, lists, etc.)

            AppInfo.roping.teams.Add(m_ropingTeam.id, m_ropingTeam);

            // The saved team has just been added to the roping's collection under its new id. A
            // ride-in team is also appended to tOrder and to the master team list, with a
            // MasterTeamInfo holding only its id, and the dialog then closes.
            if (rideInTeam)
            {   // add to the order and master teams list
                AppInfo.roping.tOrder.Add(m_ropingTeam.id);
                MasterTeamInfo mti = new MasterTeamInfo();
                mti.teamId = m_ropingTeam.id;

                AppInfo.roping.master.teamList.Add(m_ropingTeam.id, mti);
                Close();
                return;
            }

            // From here the form stays open for another team: the saved object is kept only to
            // copy header fields, and m_ropingTeam becomes a fresh team for the same roping.
            RopingTeam oldRopingTeam = m_ropingTeam;    // store the current values
            m_ropingTeam = new RopingTeam(AppInfo.roping.id); // new team created

            // reset ui
            m_clickedHeader = false;
            // Both click flags are cleared so the next Leave events resolve typed names again.
            m_clickedHeeler = false;
            // The fresh team's heelerId is -1, so this blanks the heeler editors and re-checks the
            // heeler combine box.
            ShowCowboyInfo(false);    // empty heeler-specific fields
            // Without repeatHeaderEntries the header side is cleared too and entry starts again at
            // the header name.
            if (!AppInfo.globalSettings.repeatHeaderEntries)  // {repeatHeaderEntries} one user asked for entering just heelers
            {
                ShowCowboyInfo(true);   // empty header-specific fields
                edHeaderName.Focus();
            }
            else
            {
                // With repeatHeaderEntries the header's id, rating, cash round, owed and paid
                // values carry over to the new team, so only a heeler needs entering.
                m_ropingTeam.headerCashRound = oldRopingTeam.headerCashRound;
                m_ropingTeam.headerId = oldRopingTeam.headerId;
                m_ropingTeam.headerOwed = oldRopingTeam.headerOwed;
                m_ropingTeam.headerPaid = oldRopingTeam.headerPaid;
                m_ropingTeam.headerRating = oldRopingTeam.headerRating;

                ShowCowboyInfo(true);   // show header-specific fields

                edHeelerName.Focus();   // focus on heeler
                // Focusing the heeler editor already runs its Enter handler, which sets this flag;
                // the assignment keeps it false either way.
                m_focusIsHeader = false;
            }
            // Team fields now come from the fresh team, and the grid refills from whichever editor
            // m_focusIsHeader points at.
            ShowTeamInfo();
            ShowCowboysToChooseFrom();
        }

        /// <summary>
        /// Each keystroke re-runs the search; the editor searched is the one chosen by
        /// m_focusIsHeader, not necessarily the sender.
        /// </summary>
        private void edHeaderName_ValueChanged(object sender, EventArgs e)
        {
            ShowCowboysToChooseFrom();
        }

        private void edHeelerName_ValueChanged(object sender, EventArgs e)
        {
            ShowCowboysToChooseFrom();
        }

        /// <summary>
        /// A double-clicked row becomes the cowboy for the side being edited. The Id cell is cast
        /// to int, matching the int type of the data column; with no active row nothing happens.
        /// </summary>
        private void ugCowboys_DoubleClick(object sender, EventArgs e)
        {
            Cowboy cow;
            if (ugCowboys.ActiveRow == null)
                return;

            if (m_focusIsHeader)
            {   // move to heeler name
                m_ropingTeam.headerId = (int)ugCowboys.ActiveRow.Cells["Id"].Value;
                cow = Cowboy.GetCowboy(m_ropingTeam.headerId);
                // The team takes the cowboy's stored header rating, replacing anything typed in
                // the editor.
                m_ropingTeam.headerRating = cow.headerRating;
                ShowCowboyInfo(true);
                // Focusing the heeler editor runs its Enter handler, which switches the grid to
                // heeler candidates.
                edHeelerName.Focus();
                // Makes later Leave events on the header name keep this choice instead of
                // re-resolving the text.
                m_clickedHeader = true;
            }
            else
            {   // move to OK button
                m_ropingTeam.heelerId = (int)ugCowboys.ActiveRow.Cells["Id"].Value;
                cow = Cowboy.GetCowboy(m_ropingTeam.heelerId);
                // Heeler counterpart: the stored heeler rating replaces anything typed, and focus
                // moves on to Ok.
                m_ropingTeam.heelerRating = cow.heelerRating;
                ShowCowboyInfo(false);
                m_clickedHeeler = true;
                btnOk.Focus();
            }
        }

        /// <summary>
        /// Resolves typed header text when the editor loses focus, unless the header came from the
        /// grid. With exactly one match, that row becomes the header; otherwise a header chosen
        /// earlier is dropped, so Ok treats the text as a new cowboy. The incentive flag is
        /// recomputed after either case. Any exception, such as no active row in the one-row case,
        /// is logged and otherwise ignored.
        /// </summary>
        private void edHeaderName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (m_clickedHeader == false)
                {   // they didn't use the grid, maybe they typed a name by itself?
                    // The single row is read through ActiveRow, not the data source rows, so this
                    // relies on the grid having made that row active.
                    if (udsCowboys.Rows.Count == 1)
                    {   // only one row, so they probably just typed in this name
                        int oldId = m_ropingTeam.headerId;
                        m_ropingTeam.headerId = (int)ugCowboys.ActiveRow.Cells["Id"].Value;
                        // Rating and editors are refreshed only when the id actually changes, so a
                        // rating typed for the same cowboy survives leaving the editor.
                        if (oldId != m_ropingTeam.headerId)
                        {   // changed headers
                            Cowboy cow = Cowboy.GetCowboy(m_ropingTeam.headerId);
                            m_ropingTeam.headerRating = cow.headerRating;
                            ShowCowboyInfo(true);
                        }
                    }
                    else if (m_ropingTeam.headerId != -1)
                    {   // user typed a new name, so don't keep the old id, etc.
                        // Reached with zero rows or several rows while an id is set: the id goes
                        // back to -1 and the rating and id editors are blanked, while the typed
                        // name stays. With the id already -1 nothing changes.
                        m_ropingTeam.headerId = -1;
                        edHeaderRating.Text = "";
                        edHeaderId.Text = "";
                        edHeaderGlobalId.Text = "";
                    }
                }

                CheckIncentive();
            }
            catch (Exception ex)
            {
                Shared.StatLog("Error in headername_leave", ex);
            }
        }
        /// <summary>
        /// Heeler counterpart of edHeaderName_Leave, using m_clickedHeeler, the heeler id and the
        /// heeler editors.
        /// </summary>
        private void edHeelerName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (m_clickedHeeler == false)
                {   // they didn't use the grid, maybe they typed a name by itself?
                    if (udsCowboys.Rows.Count == 1)
                    {   // only one row, so they probably just typed in this name
                        int oldId = m_ropingTeam.heelerId;
                        m_ropingTeam.heelerId = (int)ugCowboys.ActiveRow.Cells["Id"].Value;
                        if (oldId != m_ropingTeam.heelerId)
                        {   // changed heelers
                            Cowboy cow = Cowboy.GetCowboy(m_ropingTeam.heelerId);
                            m_ropingTeam.heelerRating = cow.heelerRating;
                            ShowCowboyInfo(false);
                        }
                    }
                    else if (m_ropingTeam.heelerId != -1)
                    {   // user typed a new name, so don't keep the old id, etc.
                        m_ropingTeam.heelerId = -1;
                        edHeelerRating.Text = "";
                        edHeelerId.Text = "";
                        edHeelerGlobalId.Text = "";
                    }
                }

                CheckIncentive();
            }
            catch (Exception ex)
            {
                Shared.StatLog("Error in heelername_leave", ex);
            }
        }

        /// <summary>
        /// Sets the incentive check box from the two rating editors when the roping pays incentive
        /// holes, and leaves it alone otherwise. The roping's incentive rating is marked as plus,
        /// and the team qualifies when the sum of the two ratings' stored values compares at or
        /// below it (CNum &lt;= 0). It runs on every rating change, when either name editor is
        /// left, and at the start of Ok, so any manual tick is overwritten by the next of these.
        /// </summary>
        void CheckIncentive()
        {
            if (AppInfo.roping.var.payIncentiveHoles == false)
                return;

            // Ratings are read from the editor text, not from m_ropingTeam, so the result follows
            // what is typed before Ok copies it into the team.
            Rating headRating = new Rating(Shared.STR(edHeaderRating.Text));
            Rating heelRating = new Rating(Shared.STR(edHeelerRating.Text));
            Rating incentiveRating = new Rating(AppInfo.roping.var.nIncentiveRating);
            incentiveRating.isPlus = true;       // make it the plus number

            if (Shared.CNum(headRating.storeValue + heelRating.storeValue, incentiveRating.storeValue) <= 0)
            {   // team should be incentive
                cbIncentiveTeam.Checked = true;
            }
            else
            {
                cbIncentiveTeam.Checked = false;
            }
        }

        /// <summary>
        /// Any change to either rating re-evaluates the incentive box at once.
        /// </summary>
        private void edHeaderRating_ValueChanged(object sender, EventArgs e)
        {
            CheckIncentive();
        }

        private void edHeelerRating_ValueChanged(object sender, EventArgs e)
        {
            CheckIncentive();
        }

        /// <summary>
        /// The timer is switched off first, so this runs once after Load. For a team whose header
        /// is already set and with repeatHeaderEntries on, focus goes to the heeler name and the
        /// grid switches to heelers.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {   // starting a fresh new team, so move to heeler and focus
            timer1.Enabled = false;

            if (m_ropingTeam.headerId != -1)
            {   // {repeatHeaderEntries} one user asked for entering just heelers
                if (AppInfo.globalSettings.repeatHeaderEntries)
                {
                    m_focusIsHeader = false;
                    edHeelerName.Focus();
                }
            }
        }

        private void cbIncentiveTeam_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void ugCowboys_InitializeRow(
    object sender,
    Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
           
        }
    }
}
