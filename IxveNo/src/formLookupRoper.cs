/*
 * A roper lookup dialog: typing a name or id in the name box refills the grid with matching
 * ropers, picking one fills the editors, and Ok either stores the chosen roper or saves a new one,
 * then records its id in selectedCowboyIds. The picked id lives in m_selectedCowboyId, where -1
 * means the typed name is a new roper. Changing the name text always resets it to -1, so each
 * place that sets the editors must assign the id afterwards. In multi-person mode Ok clears the
 * editors and keeps the dialog open so further partners can be added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IxveNo.classes;

namespace IxveNo
{
    /// <summary>
    /// Form to look up roper information
    /// </summary>
    public partial class formLookupRoper : Form
    {
        /// <summary>
        /// Set by a grid double-click so leaving the name box does not replace that choice; reset
        /// only after Ok in multi-person mode.
        /// </summary>
        bool m_clickedCowboy = false;
        public List<int> selectedCowboyIds { get { return m_selectedCowboyIds; } } List<int> m_selectedCowboyIds = new List<int>();
        /// <summary>
        /// -1 means no existing roper is chosen, and Ok will then create and save a new one.
        /// </summary>
        int m_selectedCowboyId = -1;
        bool m_singlePersonOnly = true;
        string m_title = "";

        public formLookupRoper(string title, bool singlePersonOnly = true)
        {
            m_title = title;
            m_singlePersonOnly = singlePersonOnly;
            InitializeComponent();
        }

        private void formLookupRoper_Load(object sender, EventArgs e)
        {
            this.Text = m_title;
            labPartner.Text = m_title;
            if (!AppInfo.globalSettings.enterIdAtSignup) { labAssocId.Visible = false; edAssocId.Visible = false; }
            // In multi-person mode each Ok already stores a roper, so this button only ends the
            // dialog.
            if (m_singlePersonOnly) { btnCancel.Text = "&Cancel"; } else { btnCancel.Text = "&Close"; }
        }

        private void ShowCowboysToChooseFrom()
        {
            string name = edRoperName.Text.Trim();
            // An empty search clears the grid rather than listing every roper.
            if (name.Length < 1) { udsCowboys.Rows.Clear(); return; }
            List<Cowboy> cowboys = Cowboy.FindMatchingCowboys(name, 50, false);

            ugCowboys.BeginUpdate();
            try
            {
                udsCowboys.Rows.Clear();
                foreach (Cowboy c in cowboys)
                {
                    // The value order must match the data source columns: Id, Name, AssocId,
                    // HeadingRating, HeelingRating, State.
                    udsCowboys.Rows.Add(new object[] {c.id, AppInfo.globalSettings.searchByLastNameFirst ? c.lastNameFirst : c.fullName, c.assocId, Shared.TRS(c.headerRating), Shared.TRS(c.heelerRating), c.state });
                }
            }
            catch { }
            finally { ugCowboys.EndUpdate(); }
        }

        /// <summary>
        /// -1 clears all four editors. Setting edRoperName here fires ValueChanged, which resets
        /// m_selectedCowboyId and searches again, so callers set the id after this returns.
        /// </summary>
        private void ShowRoperInfo(int cowboyId)
        {
            if (cowboyId == -1)
            {
                edAssocId.Text = "";
                edRoperName.Text = "";
                edHeaderRating.Text = "";
                edHeelerRating.Text = "";
                return;
            }
            Cowboy c = Cowboy.GetCowboy(cowboyId);
            if (AppInfo.globalSettings.searchByLastNameFirst) { edRoperName.Text = c.lastNameFirst; } else { edRoperName.Text = c.fullName; }
            edHeaderRating.Text = Shared.TRS(c.headerRating);
            edHeelerRating.Text = Shared.TRS(c.heelerRating);
            edAssocId.Text = c.assocId;
        }

        private void edRoperName_ValueChanged(object sender, EventArgs e)
        {
            m_selectedCowboyId = -1;
            ShowCowboysToChooseFrom();
        }

        private void ugCowboys_DoubleClick(object sender, EventArgs e)
        {
            if (ugCowboys.ActiveRow == null) { return; }
            int id = (int)ugCowboys.ActiveRow.Cells["Id"].Value;
            ShowRoperInfo(id);
            // Assigned after ShowRoperInfo because its name change has just reset the id to -1.
            m_selectedCowboyId = id;
            m_clickedCowboy = true;
        }

        private void edRoperName_Leave(object sender, EventArgs e)
        {
            // Picks the only match on its own when the user typed a name that found exactly one
            // roper and did not double-click one.
            if (!m_clickedCowboy && udsCowboys.Rows.Count == 1 && ugCowboys.ActiveRow != null)
            {
                int currentValue = m_selectedCowboyId;
                int newId = (int)ugCowboys.ActiveRow.Cells["Id"].Value;
                if (newId != currentValue) { ShowRoperInfo(newId); }
                m_selectedCowboyId = newId;

            }
        }

        private bool ValidRoper()
        {
            if (edRoperName.Text.Trim().Length < 1)
            {
                MessageBox.Show("You must enter a roper name or press cancel to exit");
                edRoperName.Focus();
                return false;
            }
            Cowboy c = new Cowboy();
            c.headerRating = Shared.STR(edHeaderRating.Text, 0d);
            c.heelerRating = Shared.STR(edHeelerRating.Text, 0d);

            if (AppInfo.globalSettings.showWarningForZeroRatings)
            {
                // A rating that Shared.STR turns into 0, such as a blank box, asks for
                // confirmation; answering No returns focus to that box.
                if (c.headerRating == 0 && MessageBox.Show("This roper has a zero header rating. Is this ok?", "Missing Header Rating", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    edHeaderRating.Focus(); return false;
                }
                if (c.heelerRating == 0 && MessageBox.Show("This roper has a zero heeler rating. Is this ok?", "Missing Heeler Rating", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    edHeelerRating.Focus(); return false;
                }
            }
            return true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Pressing Enter fires the accept button while the name box keeps focus, so its Leave
            // logic has not yet run.
            if (edRoperName.Focused) { edRoperName_Leave(sender, e); }
            if (edRoperName.Text.Trim().Length < 1) { DialogResult = DialogResult.Cancel; Close(); return; } //A blank in this controls means don't have one

            if (!ValidRoper()) { return; }
            Cowboy c = new Cowboy();
            // For a new roper, the save assigns c.id, which then becomes the selected id.
            if (m_selectedCowboyId == -1) //This is a new roper, create a row for him
            {
                if (AppInfo.globalSettings.searchByLastNameFirst) { c.lastNameFirst = edRoperName.Text; } else { c.fullName = edRoperName.Text; };
                c.headerRating = Shared.STR(edHeaderRating.Text, 0d);
                c.heelerRating = Shared.STR(edHeelerRating.Text, 0d);
                c.assocId = edAssocId.Text;
                c.Save();
                m_selectedCowboyId = c.id;
            }
            else { c.Load(m_selectedCowboyId); }

            double headerRating = Shared.STR(edHeaderRating.Text, 0d);
            double heelerRating = Shared.STR(edHeelerRating.Text, 0d);
            // Saves again only when the typed ratings or trimmed assoc id differ from the stored
            // roper, so an existing roper edited in the boxes is updated.
            if (!Shared.isSame(c.headerRating, headerRating) || !Shared.isSame(c.heelerRating, heelerRating) ||
                c.assocId != edAssocId.Text.Trim())
            {
                Shared.ShowDebugMessage("Updating Ratings");
                c.headerRating = headerRating;
                c.heelerRating = heelerRating;
                c.assocId = edAssocId.Text.Trim();
                c.Save();
            }

            // The same id can be added more than once, since nothing checks the list first.
            m_selectedCowboyIds.Add(m_selectedCowboyId);
            if (!m_singlePersonOnly)
            {
                m_selectedCowboyId = -1;
                m_clickedCowboy = false;
                // Clearing the name also fires ValueChanged, which empties the grid.
                edRoperName.Text = "";
                edAssocId.Text = "";
                edHeaderRating.Text = "";
                edHeelerRating.Text = "";
                lbPartners.Visible = true;
                labSelectedPartners.Visible = true;
                lbPartners.Items.Add(new StringWithTag(c.fullName, c.id));
            }
            else { DialogResult = DialogResult.OK; Close(); }
        }

        private void lbPartners_DoubleClick(object sender, EventArgs e)
        {
            if (lbPartners.SelectedIndex < 0) { return; }
            StringWithTag swt = (StringWithTag)lbPartners.SelectedItem;
            edRoperName.Focus();
            if (MessageBox.Show("Are you sure you want to remove " + swt.data + " from the list of partners?", "Remove Roping Partner", MessageBoxButtons.YesNoCancel) != DialogResult.Yes) { return; }

            // Removes every copy of this id from the results, while only the selected list entry
            // is removed from the list box.
            m_selectedCowboyIds.RemoveAll(item => (int)swt.tag == item);
            lbPartners.Items.RemoveAt(lbPartners.SelectedIndex);
        }
    }
}
