/*
 * Runs a Windows Forms dialog that enters a roper into a drawpot roping or changes an existing
 * entry. As the user types a name, matching cowboys are listed in the grid. Double-clicking a row,
 * or leaving the name box when there is a single match, loads that cowboy's ratings into the
 * editors. Ok creates a cowboy record if none was chosen, asks for gender and birth date when
 * required, runs ValidTeam's chain of checks and saves the entry. In new-entry mode the form stays
 * open, adds the roper to AppInfo.drawpotRoping.ropers, updates the running totals and clears
 * itself for the next entry; in modify mode it closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using IxveNo.classes;


namespace IxveNo
{
    /// <summary>
    /// One instance serves either a series of new entries or one edit, depending on whether the
    /// Roper passed in has id -1. m_roper, the two totals and m_clickedCowboy are shared by all the
    /// handlers.
    /// </summary>
    public class formDrawpotEntry : Form
    {
        /// <summary>
        /// The entry being built or edited. After each new entry is saved it is replaced with a
        /// fresh Roper, so code must not keep a reference to an earlier one.
        /// </summary>
        Roper m_roper;
        /// <summary>
        /// Running totals shown in labHeadersHeelers. They start from the constructor arguments and
        /// grow by each saved new entry's counts.
        /// </summary>
        int   m_headerCount;
        int   m_heelerCount;

        /// <summary>
        /// Set by a double-click and cleared after a new entry is saved. While it is set,
        /// edRoperName_Leave does not replace the chosen cowboy with the single search match.
        /// </summary>
        bool  m_clickedCowboy;

        // Set this to true to have this act like a wizard
        bool    m_isNewEntry;

        /// <summary>
        /// Designer-created controls. Only the editors, the grid with its data source, and the
        /// last-entered and totals labels are used by the code outside InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        /// <summary>
        /// Holds the search results behind ugCowboys. Its column order (Id, Name, AssocId,
        /// HeadingRating, HeelingRating, State) must match the object arrays added in
        /// ShowCowboysToChooseFrom.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsCowboys;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCowboys;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraLabel labChooseCowboys;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edHeelingEntries;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edHeadingEntries;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edHeelerRating;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edAssocId;
        private Infragistics.Win.Misc.UltraLabel labAssocId;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edHeaderRating;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edRoperName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel labHeadersHeelers;
        private System.Windows.Forms.Panel panelLastEntered;
        private Infragistics.Win.Misc.UltraLabel labLastEntered;

        /// <summary>
        /// True when the form opened for a roper with id -1. It selects duplicate-count rules in
        /// ValidTeam and whether Ok closes the form or resets it.
        /// </summary>
        public bool isNewEntry
        {
            get { return m_isNewEntry; }
            set { m_isNewEntry = value; }
        }

// constructors ============================================================
        public formDrawpotEntry( 
                    Roper roper, 
                    int headerCount, 
                    int heelerCount )
        {
            // The fields are assigned before InitializeComponent, but nothing reads them until the
            // Load handler runs.
            m_roper      = roper;
            m_headerCount = headerCount;
            m_heelerCount = heelerCount;

            // Set these after the stuff above. 
            isNewEntry    = m_roper.id == -1;

            // Builds the controls and wires the Load, ValueChanged, Leave, DoubleClick and Click
            // handlers.
            InitializeComponent();
        }

// event handlers ==========================================================
        private void formDrawpotEntry_Load(object sender, EventArgs e)
        {
            // An empty last-entered string hides the banner panel. The same block runs again in
            // btnOk_Click after each new entry.
            if (AppInfo.lastTeamEnteredInfo.Length > 0 )
            {
                labLastEntered.Text = AppInfo.lastTeamEnteredInfo;
                panelLastEntered.Visible = true;
            }
            else
                panelLastEntered.Visible = false;

            // The active roping title is appended, so the caption tells which roping entries are
            // going into.
            this.Text = "Drawpot Entry (" + AppInfo.activeTitle + ")";

            // The "#,0" format adds group separators and never shows decimals. In a culture that
            // groups with commas, 1234 headers displays as "1,234 headers".
            labHeadersHeelers.Text = m_headerCount.ToString( "#,0" ) + " headers and " +
                                     m_heelerCount.ToString( "#,0" ) + " heelers";

            // When entering an id at signup is off, the assoc id label and editor are hidden.
            // btnOk_Click still reads and saves edAssocId.Text.
            if ( !AppInfo.globalSettings.enterIdAtSignup )
            {
                labAssocId.Visible = false;
                edAssocId.Visible = false;
            }

            // Only an existing entry has data to show. For a new entry the editors keep their
            // blank designer state.
            if (m_roper.id != -1)
                ShowRoperInfo();

            // Show a list of matching cowboys
            ShowCowboysToChooseFrom();
        }

        /// <summary>
        /// Show the cowboys that match the criteria that they've entered so far.
        /// </summary>
        private void ShowCowboysToChooseFrom()
        {
            // Whitespace-only input counts as empty, so typing spaces clears the grid instead of
            // searching.
            string strName = edRoperName.Text.Trim();

            if (strName.Length < 1)
            {
                // Clearing the rows on empty input also matters to edRoperName_Leave, which only
                // auto-selects when exactly one row remains.
                udsCowboys.Rows.Clear();
                return;
            }

            List<Cowboy> cowboys;

            // The trimmed text, 50 and false are passed as they stand to
            // Cowboy.FindMatchingCowboys.
            cowboys = Cowboy.FindMatchingCowboys(strName, 50, false);

            // Put it in a try so we can stop updating if there is a problem
            ugCowboys.BeginUpdate();
            try
            {
                udsCowboys.Rows.Clear();
                foreach (Cowboy c in cowboys)
                {
                    // The name column follows the searchByLastNameFirst setting, the same choice
                    // ShowRoperInfo makes, so the grid and the name editor show the same form.
                    // Ratings go through Shared.TRS, as they do in the editors.
                    udsCowboys.Rows.Add( new object[] {
                        c.id,
                        (AppInfo.globalSettings.searchByLastNameFirst ? c.lastNameFirst : c.fullName),
                        c.assocId,
                        Shared.TRS( c.headerRating ),
                        Shared.TRS( c.heelerRating ),
                        c.state } );
                }
            }
            catch
            {
                // Ignore the errors.  This gets run every time the text
                // is changed and we don't want to see errors constantly.
            }
            finally
            {
                // EndUpdate sits in finally so the grid repaints even after a swallowed exception.
                // Without it the grid would stay frozen after an error.
                ugCowboys.EndUpdate();
            }
        }


        /// <summary>
        /// Display the m_cowboy on the screen.
        /// </summary>
        private void ShowRoperInfo()
        {
            // Id -1 means no cowboy is attached, so every editor is blanked. This is how the form
            // resets after saving a new entry.
            if (m_roper.id == -1)
            {
                edAssocId.Text = "";
                edRoperName.Text = "";
                edHeaderRating.Text = "";
                edHeadingEntries.Text = "";
                edHeelerRating.Text = "";
                edHeelingEntries.Text = "";
                return;
            }

            // The name and assoc id come from the stored cowboy record, while the ratings and
            // counts below come from m_roper.
            Cowboy c = Cowboy.GetCowboy(m_roper.id);

            if (AppInfo.globalSettings.searchByLastNameFirst)
                edRoperName.Text = c.lastNameFirst;
            else
                edRoperName.Text = c.fullName;

            // Reading ratings from m_roper means an edited entry shows the ratings saved with it,
            // which can differ from the cowboy's current ratings.
            edHeaderRating.Text = Shared.TRS(m_roper.headerRating);
            edHeelerRating.Text = Shared.TRS(m_roper.heelerRating);
            edAssocId.Text = c.assocId;

            edHeadingEntries.Text  = m_roper.headerCount.ToString();
            edHeelingEntries.Text  = m_roper.heelerCount.ToString();
        }

        /// <summary>
        /// Runs a fresh search on every change to the name text, so each keystroke rebuilds the
        /// grid.
        /// </summary>
        private void edRoperName_ValueChanged(object sender, EventArgs e)
        {
            ShowCowboysToChooseFrom();
        }

        private void ugCowboys_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on an empty area or a header with no active row is ignored.
            if (ugCowboys.ActiveRow == null)
                return;

            // They clicked a cowboy
            m_roper.id = (int)ugCowboys.ActiveRow.Cells["Id"].Value;

            // Load the cowboy
            Cowboy c = Cowboy.GetCowboy(m_roper.id);
            // The chosen cowboy's stored ratings replace whatever m_roper held, but the entry
            // counts are left as they were. ShowRoperInfo then shows the new ratings beside the
            // old counts.
            m_roper.headerRating = c.headerRating;
            m_roper.heelerRating = c.heelerRating;

            ShowRoperInfo();
            // Marks the choice as deliberate so leaving the name box afterwards does not overwrite
            // it.
            m_clickedCowboy = true;
            // Moves straight to the heading count, the next thing the user has to type after
            // choosing a cowboy.
            edHeadingEntries.Focus();
        }

        /// <summary>
        /// Picks the cowboy automatically when typing narrowed the grid to exactly one active row
        /// and no row was double-clicked. The id comparison skips reloading when that cowboy is
        /// already attached, so ratings typed for it are not overwritten.
        /// </summary>
        private void edRoperName_Leave(object sender, EventArgs e)
        {
            // They typed a name in.  If they picked from the list already, then don't do anything.
            if (!m_clickedCowboy
                && udsCowboys.Rows.Count == 1
                && ugCowboys.ActiveRow != null)
            {
                // See if the name has been set.
                int newID = (int)ugCowboys.ActiveRow.Cells["Id"].Value;
                // If it has already been set, don't reload things.
                if (newID != m_roper.id)
                {
                    // They clicked a cowboy
                    m_roper.id = (int)ugCowboys.ActiveRow.Cells["Id"].Value;

                    // Load the cowboy
                    Cowboy c = Cowboy.GetCowboy(m_roper.id);
                    // As in the double-click handler, the ratings come from the cowboy record and
                    // the counts are kept.
                    m_roper.headerRating = c.headerRating;
                    m_roper.heelerRating = c.heelerRating;

                    // Refreshes the editors with the newly attached cowboy's data.
                    ShowRoperInfo();
                }
            }
        }

        /// <summary>
        /// Checks the entry shown on screen against the settings and returns false at the first
        /// check that fails. Yes/No prompts let the user accept an exception; an answer that is not
        /// accepted moves focus to the related editor or opens the gender and birth date form. Hard
        /// rules show an OK message and always reject. It builds testRoper for the checks and never
        /// assigns m_roper's fields, and it reads c only for age and gender.
        /// </summary>
        private bool ValidTeam( Cowboy c )
        {
            if ( AppInfo.drawpotRoping.roperListIsDirty )
            {
                // The duplicate check below walks AppInfo.drawpotRoping.ropers, so a dirty list is
                // reloaded first.
                AppInfo.drawpotRoping.LoadRopers();
            }
            
            // The checks read testRoper, built from m_roper and then given the values currently in
            // the editors.
            Roper testRoper = new Roper( m_roper);
            // Load the numbers from the screen
            testRoper.headerRating = Shared.STR( edHeaderRating.Text, 0 );
            testRoper.heelerRating = Shared.STR( edHeelerRating.Text, 0 );

            testRoper.headerCount = Shared.Nzn( edHeadingEntries.Text, 0 );
            testRoper.heelerCount = Shared.Nzn( edHeelingEntries.Text, 0 );

            // A zero rating is only questioned on the side the roper actually enters. A
            // heeler-only entry with a zero header rating passes silently.
            if ( AppInfo.globalSettings.showWarningForZeroRatings )
            {
                if ( testRoper.headerRating == 0 && testRoper.headerCount > 0 )
                {
                    if ( MessageBox.Show( 
                                "This roper has a zero header rating. Is this ok?", 
                                "Missing Header Rating",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Information )
                        == DialogResult.No )
                    {
                        edHeaderRating.Focus();
                        return false;
                    }
                }

                if ( testRoper.heelerRating == 0 && testRoper.heelerCount > 0 )
                {
                    if ( MessageBox.Show( 
                                "This roper has a zero heeler rating. Is this ok?", 
                                "Missing Heeler Rating",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Information )
                        == DialogResult.No )
                    {
                        edHeelerRating.Focus();
                        return false;
                    }
                }
            }

            // Check to see if the headrating it too high 
            //  (both in the roping criteria and system-wide)
            if ( testRoper.headerCount != 0         // only if they are entering as a header
                && Shared.CNum( testRoper.headerRating, AppInfo.roping.var.maxHeaderRating ) > 0 )
            {
                // Reached only when the roper enters as a header and Shared.CNum of the rating
                // against maxHeaderRating is above zero. No sends focus back to the header rating.
                if ( MessageBox.Show( 
                            "This roper has a header rating of " + 
                                Shared.TRS(testRoper.headerRating) +
                            ".  The max you allow is " +
                                Shared.TRS( AppInfo.roping.var.maxHeaderRating ) +
                            ". Is this ok?", 
                            "Header Rating too high",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information )
                    == DialogResult.No )
                {
                    edHeaderRating.Focus();
                    return false;
                }
            }

            // Mirrors the header maximum check, using the heeler count, the heeler rating and
            // maxHeelerRating.
            if ( testRoper.heelerCount != 0         // only if they are entering as a heeler
                && Shared.CNum( testRoper.heelerRating, AppInfo.roping.var.maxHeelerRating ) > 0 )
            {
                if ( MessageBox.Show( 
                            "This roper has a heeler rating of " + 
                                Shared.TRS(testRoper.heelerRating)+
                            ".  The max you allow is " +
                                Shared.TRS( AppInfo.roping.var.maxHeelerRating ) +
                            ". Is this ok?", 
                            "Heeler Rating too high",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information )
                    == DialogResult.No )
                {
                    edHeelerRating.Focus();
                    return false;
                }
            }

            // Check to see if the headrating it too low (only on this roping)
            if ( testRoper.headerCount != 0         // only if they are entering as a header
                && Shared.CNum( testRoper.headerRating, AppInfo.roping.var.minHeaderRating ) < 0 )
            {
                // The minimum checks use a negative Shared.CNum result against AppInfo.roping's
                // minimums, and apply only to the side being entered.
                if ( MessageBox.Show( 
                            "This roper has a header rating of " + 
                                Shared.TRS(testRoper.headerRating) +
                            ".  The min you allow is " +
                                Shared.TRS( AppInfo.roping.var.minHeaderRating ) +
                            ". Is this ok?", 
                            "Header Rating too low",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information )
                    == DialogResult.No )
                {
                    edHeaderRating.Focus();
                    return false;
                }
            }

            // Mirrors the header minimum check for heeling.
            if ( testRoper.heelerCount != 0         // only if they are entering as a heeler
                && Shared.CNum( testRoper.heelerRating, AppInfo.roping.var.minHeelerRating ) < 0 )
            {
                if ( MessageBox.Show( 
                            "This roper has a heeler rating of " + 
                                Shared.TRS(testRoper.heelerRating) +
                            ".  The min you allow is " +
                                Shared.TRS( AppInfo.roping.var.minHeelerRating ) +
                            ". Is this ok?", 
                            "Heeler Rating too low",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information )
                    == DialogResult.No )
                {
                    edHeelerRating.Focus();
                    return false;
                }
            }


            // A hard rule with no override. Zero heading and zero heeling entries is always
            // rejected and focus goes to the heading count.
            if ( testRoper.headerCount == 0 
                 && testRoper.heelerCount == 0 )
            {
                MessageBox.Show( 
                        "A roper must head or heel at least once.", 
                        "Invalid Entry",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information );
                edHeadingEntries.Focus();
                return false;
            }

            // Age limits come from AppInfo.drawpotRoping, while the rating and entry limits come
            // from AppInfo.roping.
            if ( AppInfo.drawpotRoping.var.useAgeCriteria )
            {
                // An Age of 0 is treated as no birth date on file. Both No and Cancel open
                // formGetGenderAndBDate and reject, so the user must press Ok again after editing.
                if ( c.Age == 0 )
                {
                    if ( MessageBox.Show(
                                "This roper doesn't have a birth date on file. Do you still want to allow " +
                                    "them in the roping?",
                                "Missing Birth date",
                                MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Information ) != DialogResult.Yes )
                    {
                        formGetGenderAndBDate form = new formGetGenderAndBDate( c, true );
                        ( (Form) form). ShowDialog();
                        return false;
                    }
                }
                else if ( c.Age < AppInfo.drawpotRoping.var.minRoperAge
                        || c.Age > AppInfo.drawpotRoping.var.maxRoperAge )
                {
                    // The bounds are inclusive. With a minimum of 18 and a maximum of 40, ages 18
                    // and 40 pass and 41 prompts.
                    if ( MessageBox.Show(
                                "The roper is " + c.Age + 
                                    " years old but should be between " +
                                    AppInfo.drawpotRoping.var.minRoperAge + " and " +
                                    AppInfo.drawpotRoping.var.maxRoperAge + " years old.  Is this ok?",
                                "Wrong Age",
                                MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Information ) != DialogResult.Yes )
                    {
                        formGetGenderAndBDate form = new formGetGenderAndBDate( c, true );
                        ( (Form) form). ShowDialog();
                        return false;
                    }
                }
            }

            // Gender checks run only for the male-only and female-only settings. Any other value
            // that is not GENDER_IGNORE skips them.
            if ( AppInfo.drawpotRoping.var.gender != 
                    RopingVar.GENDER_IGNORE )
            {
                if ( AppInfo.drawpotRoping.var.gender == RopingVar.GENDER_MALE_ONLY
                        || AppInfo.drawpotRoping.var.gender == RopingVar.GENDER_FEMALE_ONLY )
                {
                    // alert them if the gender is blank
                    if ( c.gender == Cowboy.GENDER_EMPTY )
                    {
                        // A blank gender can be accepted. Otherwise the edit form opens so it can
                        // be filled in, and the entry is rejected.
                        if ( MessageBox.Show(
                                    "The gender of this roper hasn't been set yet.  Is this ok?",
                                    "Gender Not Specified",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Information ) != DialogResult.Yes )
                        {
                            formGetGenderAndBDate form = new formGetGenderAndBDate( c, true );
                            ( (Form) form).ShowDialog();
                            return false;
                        }
                    }
                    // They must not match
                    else if ( AppInfo.drawpotRoping.var.gender == RopingVar.GENDER_MALE_ONLY
                        && c.gender != Cowboy.GENDER_MALE )
                    {
                        // Compares against GENDER_MALE, so any other stored value, not just
                        // female, leads to this prompt in a male-only roping.
                        if ( MessageBox.Show(
                                    "This roper is marked as female, but this is a male only roping.  Is this ok?",
                                    "Wrong gender for roping",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Information ) != DialogResult.Yes )
                        {
                            formGetGenderAndBDate form = new formGetGenderAndBDate( c, true );
                            ( (Form) form).ShowDialog();
                            return false;
                        }
                    }
                    else if ( AppInfo.drawpotRoping.var.gender == RopingVar.GENDER_FEMALE_ONLY 
                        && c.gender != Cowboy.GENDER_FEMALE )
                    {
                        // Compares against GENDER_FEMALE, so any other stored value leads to this
                        // prompt in a female-only roping.
                        if ( MessageBox.Show(
                                    "This roper is marked as male, but this is a female only roping.  Is this ok?",
                                    "Wrong gender for roping",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Information ) != DialogResult.Yes )
                        {
                            formGetGenderAndBDate form = new formGetGenderAndBDate( c, true );
                            ( (Form) form).ShowDialog();
                            return false;
                        }
                    }
                }
            }

            // Check to see if the cowboy is already entered
            int tmpCount = 0;
            // Counts how many entries in the drawpot list already carry this cowboy's id.
            foreach ( Roper r in AppInfo.drawpotRoping.ropers )
            {
                if ( r.id == testRoper.id )
                    tmpCount++;
            }

            // An edited entry is already in the list once, so only a second copy counts as a
            // duplicate; a new entry may not appear at all. Editing with 1 match passes, and a new
            // entry with 1 match is rejected.
            if ( ( !isNewEntry && tmpCount > 1 )
                 || ( isNewEntry && tmpCount > 0 ) )
            {
                MessageBox.Show( 
                    "This cowboy is already entered.  Use 'Modify' to change his entries.", 
                    "Already Entered",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information );
                return false;
            }

            // For Drawpots, see if they have entered too many times by looking at the
            // Drawpot and the dogding ropings.
            if ( AppInfo.roping.eventTypeId == "Drawpot" 
                || AppInfo.roping.eventTypeId == "Pick-N-Draw" )
            {
                // Pick-N-Draw also passes through this check. With 3 heading and 2 heeling entries
                // and a maximum of 4, the total of 5 prompts.
                if ( ( testRoper.headerCount + testRoper.heelerCount )
                        > AppInfo.roping.var.maxEntries )
                {
                    if ( MessageBox.Show(
                                String.Format( "This cowboy has already entered {0} times.  The maximum entries allowed is only {1}.  Do you want to accept this entry?",
                                    testRoper.headerCount + testRoper.heelerCount,
                                    AppInfo.roping.var.maxEntries ),
                                "Maximum Entries Violation",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Information )
                        == DialogResult.No )
                    {
                        return false;
                    }
                }
            }
            // For Round Robins, make sure they have singled or doubled, but not both,
            // not three times
            else if ( AppInfo.roping.eventTypeId == "Round Robin" )
            {
                // In a round robin, having both counts above zero is rejected outright with no
                // override.
                if ( testRoper.heelerCount > 0 && testRoper.headerCount > 0 )
                {
                    MessageBox.Show( 
                            "In a round robin, a cowboy can be a header or a heeler, but not both.", 
                            "Maximum Entries Violation",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information );
                    return false;
                }
                else if ( testRoper.heelerCount > 1 || testRoper.headerCount > 1 )
                {
                    // A single count of 2 or more is also rejected outright. Exactly one heading
                    // or one heeling entry is the only combination that passes.
                    MessageBox.Show( 
                            "In a round robin, a cowboy can only enter one time.", 
                            "Maximum Entries Violation",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information );
                    return false;
                }
            }

            // For Pick-N-Draw, the count the number of times they have picked.  If it is greater
            // than 1 and they are getting draws, then they can't go
            if ( AppInfo.roping.eventTypeId == "Pick-N-Draw" )
            {
                // The counter is reused. It now counts the teams with the STAT_PICK_PERM status
                // that include this roper as header or heeler.
                tmpCount = 0;
                // Count how many times they were picked
                foreach ( KeyValuePair<int, RopingTeam> kv in AppInfo.roping.teams )
                {
                    if ( kv.Value.StatusIs( RopingTeam.STAT_PICK_PERM ) )
                    {
                        if ( kv.Value.headerId == testRoper.id
                             || kv.Value.heelerId == testRoper.id )
                        {
                            tmpCount++;
                        }
                    }
                }

                // Each picked team counts once plus cnDrawsFromPick draws. With 2 picked teams,
                // cnDrawsFromPick 1, 3 heeling and 2 heading entries, the total is 2+2+3+2 = 9,
                // which prompts if maxEntries is 8.
                if ( ( ( tmpCount + tmpCount * AppInfo.roping.var.cnDrawsFromPick) 
                        + testRoper.heelerCount + testRoper.headerCount )
                            > AppInfo.roping.var.maxEntries )
                {
                    if ( MessageBox.Show(
                                String.Format( "This cowboy has entered {0} times (including the picked teams).  The maximum entries allowed is only {1}.  Do you want to accept this entry?",
                                    ( tmpCount + tmpCount * AppInfo.roping.var.cnDrawsFromPick) +
                                        testRoper.headerCount + testRoper.heelerCount,
                                    AppInfo.roping.var.maxEntries ),
                                "Maximum Entries Violation",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Information )
                        == DialogResult.No )
                    {
                        return false;
                    }
                }
            }

            // Reached only when every check passed or every prompt was accepted.
            return true;
        }


        /// <summary>
        /// Resolves the cowboy behind the entry, fills in missing gender or birth date, validates,
        /// copies the editor values into m_roper, updates the cowboy's ratings or assoc id if they
        /// changed, and saves the entry. Any failed step returns and leaves the form open with its
        /// values intact.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // See if they are entering a new name on the screen.
            // Before checking, reset it to make sure it is set right.
            Cowboy c = new Cowboy();
            // Id -1 means no cowboy was chosen from the list, so a new cowboy record is created
            // from the typed name.
            if (m_roper.id == -1)
            {
                Shared.ShowDebugMessage( "Roper id is -1" );
                // They are entering a new cowboy
                if ( AppInfo.globalSettings.searchByLastNameFirst )
                {
                    // The name goes in through the lastNameFirst or fullName setter to match the
                    // search setting. The emptiness check after it reads firstName and lastName
                    // rather than the raw text.
                    c.lastNameFirst = edRoperName.Text;
                }
                else    // search by full name
                {
                    c.fullName = edRoperName.Text;
                }

                // Make sure someone typed something in.
                if ( c.firstName.Trim().Length < 1 && c.lastName.Trim().Length < 1 )
                {
                    MessageBox.Show( "You must specify at least a first or last name" );
                    return;
                }

                // A new cowboy starts with the ratings and assoc id typed on screen.
                c.headerRating = Shared.STR( edHeaderRating.Text, 0 );
                c.heelerRating = Shared.STR( edHeelerRating.Text, 0 );
                c.assocId = edAssocId.Text;

                Shared.ShowDebugMessage( "Before Cowboy Save" );
                // Save it
                c.Save();
                // save it to the entry
                Shared.ShowDebugMessage( "Cowboyid is " + c.id );
                // The cowboy is saved before any validation. m_roper takes its new id, so pressing
                // Ok again after a rejection takes the Load branch and does not create a second
                // cowboy.
                m_roper.id = c.id;
            }
            else
            {
                // An existing cowboy is loaded so that its gender, birth date, ratings and assoc
                // id can be checked and compared.
                Shared.ShowDebugMessage( "Loading roper id "+ m_roper.id );

                // They clicked on a cowboy
                c.Load( m_roper.id );
            }

            // Now see if they are valid

            // See if the gender and birthdate (if it's on file) are specified.  Only allow it if
            // they are right (or not specified), otherwise alert the user.
            if ( ( AppInfo.drawpotRoping.var.gender != RopingVar.GENDER_IGNORE 
                    && c.gender == Cowboy.GENDER_EMPTY )
                || ( AppInfo.drawpotRoping.var.useAgeCriteria
                     && c.birthDate == Cowboy.emptyBirthdate ) )
            {
                // Show the edit screen so they can fill it in.
                formGetGenderAndBDate form = new formGetGenderAndBDate( c, true );
                // Opened before validation whenever the roping needs a gender or an age and c
                // lacks it. c is passed to the dialog, and ValidTeam then reads c.
                form.ShowDialog();
            }

            // Now see if they made any bad choices.
            if ( !ValidTeam( c ) )
                return;

            // Load the numbers from the screen
            m_roper.headerRating = Shared.STR( edHeaderRating.Text, 0 );
            // The editor values reach m_roper only after validation passed.
            m_roper.heelerRating = Shared.STR( edHeelerRating.Text, 0 );

            m_roper.headerCount = Shared.Nzn( edHeadingEntries.Text, 0 );
            m_roper.heelerCount = Shared.Nzn( edHeelingEntries.Text, 0 );

            // See if the ratings have changed and if we have to update them
            if ( !Shared.isSame( c.headerRating, m_roper.headerRating )
                || !Shared.isSame( c.heelerRating, m_roper.heelerRating ) 
                || c.assocId != (edAssocId.Text+"").Trim() )
            {
                // Runs when either rating differs by Shared.isSame or the trimmed assoc id
                // differs. Appending "" to the editor text keeps the comparison from seeing null.
                Shared.ShowDebugMessage( "Updating Ratings" );
                c.headerRating = m_roper.headerRating;
                c.heelerRating = m_roper.heelerRating;
                c.assocId = edAssocId.Text.Trim();
                // Save it
                c.Save();
            }

            // Now save it off to the database
            string reason = "";
            // On failure the user sees a generic message, the reason goes only to the debug
            // output, and the form stays open.
            if ( !m_roper.Save(ref reason ) )
            {
                MessageBox.Show( "Unable to save the entry.", "Error saving cowboy entry");
                Shared.ShowDebugMessage( reason );
                return;
            }

            // Save it as the last team entered.
            if ( isNewEntry )
                AppInfo.lastTeamEnteredInfo = "Last Entered: " + m_roper.roperName;

            //
            // If this is a modify screen, then the user has clicked 'ok' so
            // we need to close the screen.
            //
            if ( !isNewEntry )
            {
                // Let 'em know things worked.
                this.DialogResult = DialogResult.OK;
                // In modify mode a successful save ends the dialog with DialogResult.OK.
                Close();
            }
            else
            {
                // add it to the list of ropers
                AppInfo.drawpotRoping.ropers.Add( m_roper);

                // Update the head and heel count
                m_headerCount += m_roper.headerCount;
                // Keeps the totals label current without recounting. With 10 headers and an entry
                // of 2 heading entries, the label shows 12 headers.
                m_heelerCount += m_roper.heelerCount;
                // and show it
                labHeadersHeelers.Text = m_headerCount.ToString( "#,0" ) + " headers and " +
                                         m_heelerCount.ToString( "#,0" ) + " heelers";
                // otherwise clear the screen and get ready for another entry.
                m_roper = new Roper( AppInfo.roping.id );
                // Cleared so that edRoperName_Leave can auto-select again for the next name.
                m_clickedCowboy = false;
                // Refreshes the editors from the fresh Roper. When its id is -1 they are blanked,
                // ready for the next entry.
                ShowRoperInfo();
                // Returns the cursor to the name box so the next roper can be typed at once.
                edRoperName.Focus();
                // Show a list of matching cowboys
                ShowCowboysToChooseFrom();

                // Show what cowboy they just entered
                if (AppInfo.lastTeamEnteredInfo.Length > 0)
                {
                    // Shows the banner with the name just saved. isNewEntry is unchanged, so the
                    // form keeps taking new entries.
                    labLastEntered.Text = AppInfo.lastTeamEnteredInfo;
                    panelLastEntered.Visible = true;
                }
                else
                    panelLastEntered.Visible = false;
            }
        }

        /// <summary>
        /// Standard designer disposal of the component container, followed by the base Form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The hidden integer Id column is read back by the "Id" cell lookups,
        /// AcceptButton makes Enter press Ok, and btnCancel closes the form with
        /// DialogResult.Cancel without saving.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("AssocId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HeadingRating");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HeelingRating");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("State");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AssocId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeadingRating");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeelingRating");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("State");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.udsCowboys = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ugCowboys = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labChooseCowboys = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labHeadersHeelers = new Infragistics.Win.Misc.UltraLabel();
            this.edHeelingEntries = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.edHeadingEntries = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.edHeelerRating = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.edAssocId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labAssocId = new Infragistics.Win.Misc.UltraLabel();
            this.edHeaderRating = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.edRoperName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.panelLastEntered = new System.Windows.Forms.Panel();
            this.labLastEntered = new Infragistics.Win.Misc.UltraLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udsCowboys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugCowboys)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edHeelingEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeadingEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeelerRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAssocId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeaderRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edRoperName)).BeginInit();
            this.panelLastEntered.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 396);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(976, 85);
            this.panel1.TabIndex = 4;
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnOk.Location = new System.Drawing.Point(362, 25);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(112, 35);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(486, 25);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 35);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            // 
            // udsCowboys
            // 
            this.udsCowboys.AllowAdd = false;
            this.udsCowboys.AllowDelete = false;
            ultraDataColumn1.DataType = typeof(int);
            this.udsCowboys.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // ugCowboys
            // 
            this.ugCowboys.DataSource = this.udsCowboys;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugCowboys.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 186;
            ultraGridColumn3.Header.Caption = "Id";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 58;
            ultraGridColumn4.Header.Caption = "Head";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 40;
            ultraGridColumn5.Header.Caption = "Heel";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 40;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 50;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.ugCowboys.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugCowboys.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCowboys.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCowboys.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCowboys.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugCowboys.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCowboys.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugCowboys.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCowboys.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCowboys.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.ugCowboys.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugCowboys.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugCowboys.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugCowboys.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCowboys.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ugCowboys.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCowboys.DisplayLayout.Override.CellAppearance = appearance7;
            this.ugCowboys.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugCowboys.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCowboys.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.ugCowboys.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ugCowboys.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCowboys.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.ugCowboys.DisplayLayout.Override.RowAppearance = appearance10;
            this.ugCowboys.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugCowboys.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCowboys.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCowboys.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCowboys.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ugCowboys.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCowboys.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCowboys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCowboys.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugCowboys.Location = new System.Drawing.Point(0, 35);
            this.ugCowboys.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ugCowboys.Name = "ugCowboys";
            this.ugCowboys.Size = new System.Drawing.Size(596, 321);
            this.ugCowboys.TabIndex = 0;
            this.ugCowboys.DoubleClick += new System.EventHandler(this.ugCowboys_DoubleClick);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ugCowboys);
            this.panel3.Controls.Add(this.labChooseCowboys);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(380, 40);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(596, 356);
            this.panel3.TabIndex = 5;
            // 
            // labChooseCowboys
            // 
            appearance12.TextHAlignAsString = "Center";
            appearance12.TextVAlignAsString = "Middle";
            this.labChooseCowboys.Appearance = appearance12;
            this.labChooseCowboys.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.labChooseCowboys.Dock = System.Windows.Forms.DockStyle.Top;
            this.labChooseCowboys.Location = new System.Drawing.Point(0, 0);
            this.labChooseCowboys.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labChooseCowboys.Name = "labChooseCowboys";
            this.labChooseCowboys.Size = new System.Drawing.Size(596, 35);
            this.labChooseCowboys.TabIndex = 0;
            this.labChooseCowboys.Text = "Ropers to choose from";
            // 
            // ultraLabel1
            // 
            appearance13.TextHAlignAsString = "Center";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance13;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(380, 35);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Roper Information";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 40);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(380, 356);
            this.panel2.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.labHeadersHeelers);
            this.panel4.Controls.Add(this.edHeelingEntries);
            this.panel4.Controls.Add(this.ultraLabel3);
            this.panel4.Controls.Add(this.edHeadingEntries);
            this.panel4.Controls.Add(this.ultraLabel2);
            this.panel4.Controls.Add(this.edHeelerRating);
            this.panel4.Controls.Add(this.ultraLabel9);
            this.panel4.Controls.Add(this.edAssocId);
            this.panel4.Controls.Add(this.labAssocId);
            this.panel4.Controls.Add(this.edHeaderRating);
            this.panel4.Controls.Add(this.ultraLabel6);
            this.panel4.Controls.Add(this.edRoperName);
            this.panel4.Controls.Add(this.ultraLabel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 35);
            this.panel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(380, 321);
            this.panel4.TabIndex = 0;
            // 
            // labHeadersHeelers
            // 
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            this.labHeadersHeelers.Appearance = appearance14;
            this.labHeadersHeelers.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.labHeadersHeelers.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labHeadersHeelers.Location = new System.Drawing.Point(0, 286);
            this.labHeadersHeelers.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labHeadersHeelers.Name = "labHeadersHeelers";
            this.labHeadersHeelers.Size = new System.Drawing.Size(380, 35);
            this.labHeadersHeelers.TabIndex = 27;
            // 
            // edHeelingEntries
            // 
            this.edHeelingEntries.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHeelingEntries.Location = new System.Drawing.Point(178, 226);
            this.edHeelingEntries.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edHeelingEntries.Name = "edHeelingEntries";
            this.edHeelingEntries.Size = new System.Drawing.Size(180, 28);
            this.edHeelingEntries.TabIndex = 5;
            // 
            // ultraLabel3
            // 
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance15;
            this.ultraLabel3.Location = new System.Drawing.Point(21, 223);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(148, 35);
            this.ultraLabel3.TabIndex = 26;
            this.ultraLabel3.Text = "Heeling Entries";
            // 
            // edHeadingEntries
            // 
            this.edHeadingEntries.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHeadingEntries.Location = new System.Drawing.Point(178, 185);
            this.edHeadingEntries.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edHeadingEntries.Name = "edHeadingEntries";
            this.edHeadingEntries.Size = new System.Drawing.Size(180, 28);
            this.edHeadingEntries.TabIndex = 4;
            // 
            // ultraLabel2
            // 
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance16;
            this.ultraLabel2.Location = new System.Drawing.Point(21, 182);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(148, 35);
            this.ultraLabel2.TabIndex = 24;
            this.ultraLabel2.Text = "Heading Entries";
            // 
            // edHeelerRating
            // 
            this.edHeelerRating.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHeelerRating.Location = new System.Drawing.Point(178, 143);
            this.edHeelerRating.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edHeelerRating.Name = "edHeelerRating";
            this.edHeelerRating.Size = new System.Drawing.Size(180, 28);
            this.edHeelerRating.TabIndex = 3;
            // 
            // ultraLabel9
            // 
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance17;
            this.ultraLabel9.Location = new System.Drawing.Point(21, 140);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(148, 35);
            this.ultraLabel9.TabIndex = 22;
            this.ultraLabel9.Text = "Heeler Rating";
            // 
            // edAssocId
            // 
            this.edAssocId.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edAssocId.Location = new System.Drawing.Point(178, 60);
            this.edAssocId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edAssocId.Name = "edAssocId";
            this.edAssocId.Size = new System.Drawing.Size(180, 28);
            this.edAssocId.TabIndex = 1;
            // 
            // labAssocId
            // 
            appearance18.TextHAlignAsString = "Right";
            appearance18.TextVAlignAsString = "Middle";
            this.labAssocId.Appearance = appearance18;
            this.labAssocId.Location = new System.Drawing.Point(18, 60);
            this.labAssocId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labAssocId.Name = "labAssocId";
            this.labAssocId.Size = new System.Drawing.Size(148, 35);
            this.labAssocId.TabIndex = 16;
            this.labAssocId.Text = "Assoc. Id";
            // 
            // edHeaderRating
            // 
            this.edHeaderRating.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHeaderRating.Location = new System.Drawing.Point(178, 102);
            this.edHeaderRating.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edHeaderRating.Name = "edHeaderRating";
            this.edHeaderRating.Size = new System.Drawing.Size(180, 28);
            this.edHeaderRating.TabIndex = 2;
            // 
            // ultraLabel6
            // 
            appearance19.TextHAlignAsString = "Right";
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance19;
            this.ultraLabel6.Location = new System.Drawing.Point(18, 102);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(148, 35);
            this.ultraLabel6.TabIndex = 14;
            this.ultraLabel6.Text = "Header Rating";
            // 
            // edRoperName
            // 
            this.edRoperName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edRoperName.Location = new System.Drawing.Point(178, 18);
            this.edRoperName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edRoperName.Name = "edRoperName";
            this.edRoperName.Size = new System.Drawing.Size(180, 28);
            this.edRoperName.TabIndex = 0;
            this.edRoperName.ValueChanged += new System.EventHandler(this.edRoperName_ValueChanged);
            this.edRoperName.Leave += new System.EventHandler(this.edRoperName_Leave);
            // 
            // ultraLabel5
            // 
            appearance20.TextHAlignAsString = "Right";
            appearance20.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance20;
            this.ultraLabel5.Location = new System.Drawing.Point(18, 18);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(148, 35);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "Name or id";
            // 
            // panelLastEntered
            // 
            this.panelLastEntered.Controls.Add(this.labLastEntered);
            this.panelLastEntered.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLastEntered.Location = new System.Drawing.Point(0, 0);
            this.panelLastEntered.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelLastEntered.Name = "panelLastEntered";
            this.panelLastEntered.Size = new System.Drawing.Size(976, 40);
            this.panelLastEntered.TabIndex = 6;
            // 
            // labLastEntered
            // 
            appearance21.ForeColor = System.Drawing.Color.Maroon;
            appearance21.TextHAlignAsString = "Left";
            appearance21.TextVAlignAsString = "Middle";
            this.labLastEntered.Appearance = appearance21;
            this.labLastEntered.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labLastEntered.Location = new System.Drawing.Point(0, 0);
            this.labLastEntered.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labLastEntered.Name = "labLastEntered";
            this.labLastEntered.Size = new System.Drawing.Size(976, 40);
            this.labLastEntered.TabIndex = 1;
            // 
            // formDrawpotEntry
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(976, 481);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelLastEntered);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "formDrawpotEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Drawpot Entry";
            this.Load += new System.EventHandler(this.formDrawpotEntry_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udsCowboys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugCowboys)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edHeelingEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeadingEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeelerRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAssocId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeaderRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edRoperName)).EndInit();
            this.panelLastEntered.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
