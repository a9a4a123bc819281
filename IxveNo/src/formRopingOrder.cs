/*
 * Loads the current roping's teams into ugTeams in their saved order and lets the user reorder and
 * renumber them in the grid only. Every grid edit sets m_changesMade, and nothing is written to
 * the database until OK stores each row's position as its teamorder and then reloads
 * AppInfo.roping. Activating a row fills ugOtherTeams from the database with every team of the
 * roping that uses either of that team's ropers, in either position.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Data.Common;

using IxveNo.classes;

namespace IxveNo
{
    public partial class formRopingOrder : Form
    {
        /// <summary>
        /// Set by each move and renumber handler. Cancel reads it to decide whether to ask before
        /// discarding, and OK reads it to decide whether anything needs writing.
        /// </summary>
        private bool m_changesMade;

        public formRopingOrder()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if(m_changesMade)
                if (MessageBox.Show("If you cancel, you will lose the changes you have made on this screen." +
                    "  Is it ok to lose those changes?", "Cancel Roping Order Changes",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
                    return;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!m_changesMade)
            {
                Close();
                return;
            }
            if (MessageBox.Show("This will become the new roping order.  Are you sure you want this order?", 
                "Change Roping Order", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
            {
                // btnOk carries DialogResult.OK; clearing it keeps the form and its edits open.
                DialogResult = DialogResult.None;
                return;
            }
            // x becomes the persisted teamorder, counted from 1 in the grid's current display
            // order; for example, the third row shown is saved with teamorder=3. The edited team
            // cell text is saved as teamdesc.
            int x = 1;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ugTeams.Rows)
            {
                Shared.SQLUpdate("update teams set sessionId=" + AppInfo.sessionId + ", teamdesc="
                     + Shared.SQ((string)row.Cells["team"].Value)
                     + ", teamorder=" + x
                     + " where ropingid=" + AppInfo.roping.id + " and teamid=" + row.Cells["teamid"].Value);
                x++;
            }
            // Reloads the roping so that later screens see the new order and team numbers.
            AppInfo.roping.Load(AppInfo.roping.id);
            this.Close();
        } //btnOk_Click

        protected void RefreshTeamGrid()
        {
            // The two subqueries turn the header and heeler cowboy ids into display names. The
            // seven values read per row follow udsTeams' column order: teamid, rotation, team,
            // header, headerRating, heeler, heelerRating.
            StringBuilder sql = new StringBuilder();
            sql.Append("select t.teamid,t.teamdesc,t.rotation,t.headerRating,t.heelerRating,");
            sql.Append("(select firstname||' '||lastname from cowboy where cowboyid=t.header) as headername,");
            sql.Append("(select firstname||' '||lastname from cowboy where cowboyid=t.heeler) as heelername ");
            sql.AppendFormat("from teams t where ropingid={0} order by teamorder", AppInfo.roping.id);
            ugTeams.BeginUpdate();

            // c counts the rows read. In demo mode, the row that takes c past maxDemoTeams shows
            // the notice and ends the loop; with a limit of 5, the sixth row triggers it and five
            // teams are shown.
            int c = 0;
            DbDataReader dr = null;
            try
            {
                dr = Shared.SQLReader(sql.ToString());
                udsTeams.Rows.Clear();
                // The same array is refilled for every row before it is added.
                object[] o = new object[7];
                while (dr.Read())
                {
                    c++;
                    if (c > AppInfo.maxDemoTeams && AppInfo.isDemoMode)
                    {
                        MessageBox.Show("You are in demo mode so only the first " + AppInfo.maxDemoTeams.ToString()
                            + " teams will display here.", "Demo Mode");
                        break;
                    }
                    o[0] = dr.GetInt32(dr.GetOrdinal("teamid"));
                    int car = dr.GetInt32(dr.GetOrdinal("rotation"));
                    // A stored rotation of 0 is displayed as 1.
                    if (car == 0)
                        o[1] = 1;
                    else
                        o[1] = car;
                    o[2] = dr.GetString(dr.GetOrdinal("teamdesc"));
                    o[3] = dr.GetString(dr.GetOrdinal("headername"));
                    o[4] = Shared.TRS(dr.GetDouble(dr.GetOrdinal("headerRating")));
                    o[5] = dr.GetString(dr.GetOrdinal("heelername"));
                    o[6] = Shared.TRS(dr.GetDouble(dr.GetOrdinal("heelerRating")));
                    udsTeams.Rows.Add(false, o);
                }
            }//try
            catch (Exception ex)
            {
                // After a read failure, the grid is left empty rather than holding a partial list.
                udsTeams.Rows.Clear();
                MessageBox.Show("The teams could not be loaded: " + ex.Message, "Roping Order",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every path, so the reader is closed and EndUpdate always pairs with the
                // BeginUpdate above.
                if (dr != null)
                    dr.Close();
                ugTeams.EndUpdate();
            }
        } //RefreshTeamGrid

        protected void RefreshOtherTeamGrid(int headerId, int heelerId)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select t.teamid,t.teamdesc,t.rotation,t.headerRating,t.heelerRating,");
            sql.Append("(select firstname||' '||lastname from cowboy where cowboyid=t.header) as headername,");
            sql.Append("(select firstname||' '||lastname from cowboy where cowboyid=t.heeler) as heelername ");
            // Each roper id is tested against both the header and heeler columns. For example,
            // with header 7 and heeler 9, any team with 7 or 9 in either position matches,
            // including the active team itself. The data comes from the database, so unsaved
            // reordering and renumbering is not reflected here.
            sql.AppendFormat("from teams t where ropingid={0} and (header={1} or heeler={2} or heeler={1} or header={2}) order by teamorder"
                , AppInfo.roping.id, headerId, heelerId);
            ugOtherTeams.BeginUpdate();

            DbDataReader dr = null;
            try
            {
                dr = Shared.SQLReader(sql.ToString());
                udsOtherTeams.Rows.Clear();
                object[] o = new object[7];
                while (dr.Read())
                {
                    o[0] = dr.GetInt32(dr.GetOrdinal("teamid"));
                    int car = dr.GetInt32(dr.GetOrdinal("rotation"));
                    if (car == 0)
                        o[1] = 1;
                    else
                        o[1] = car;
                    o[2] = dr.GetString(dr.GetOrdinal("teamdesc"));
                    o[3] = dr.GetString(dr.GetOrdinal("headername"));
                    o[4] = Shared.TRS(dr.GetDouble(dr.GetOrdinal("headerRating")));
                    o[5] = dr.GetString(dr.GetOrdinal("heelername"));
                    o[6] = Shared.TRS(dr.GetDouble(dr.GetOrdinal("heelerRating")));
                    udsOtherTeams.Rows.Add(false, o);
                }
            }//try
            catch
            {
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                ugOtherTeams.EndUpdate();
            }
        } //RefreshOtherTeamGrid

        private void btnRenumberAllTeams_Click(object sender, EventArgs e)
        {
            // x is the first number to hand out; 1 is passed to Shared.Nzn together with the
            // editor text.
            int x = Shared.Nzn(edRenumberStarting.Text, 1);
            if (MessageBox.Show("This will assign a sequential team number to every team in the order listed in the listbox"
                + ", starting with " + x +  ".  Do you want to continue?", 
                "Change Team Numbers", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
                return;
            m_changesMade = true;
            ugTeams.BeginUpdate();
            // Numbers follow the rows as they are currently shown. For example, starting at 10
            // with three rows gives "10", "11" and "12". Only the grid cells change here; OK saves
            // them.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ugTeams.Rows)
            {
                row.Cells["team"].Value = x.ToString();
                x++;
            }
            ugTeams.EndUpdate();
        }

        private void btnRenumberThisTeam_Click(object sender, EventArgs e)
        {
            if(ugTeams.ActiveRow == null)
                return;
            // The current team text pre-fills the prompt. If SimpleInput returns false, the row is
            // left untouched and no change is flagged.
            string s = (string)ugTeams.ActiveRow.Cells["team"].Value;
            if (!formInput.SimpleInput ("Renumber This Team","Enter a new team number for this team",
                ref s))
                return;
            m_changesMade = true;
            ugTeams.ActiveRow.Cells["team"].Value = s;
        } //btnRenumberThisTeam_Click

        private void ugTeams_DoubleClick(object sender, EventArgs e)
        {
            // A 20-pixel strip along the grid's right edge is excluded, so double-clicks there do
            // not open the renumber prompt.
            Rectangle r = new Rectangle(ugTeams.ClientRectangle.Width - 20,0,20,ugTeams.ClientRectangle.Height);
            if (r.Contains(ugTeams.PointToClient(Cursor.Position)))
                return;
            btnRenumberThisTeam_Click(sender, e);
        }

        private void ugTeams_AfterRowActivate(object sender, EventArgs e)
        {
            // Finds the team in the loaded roping by its hidden teamid and uses that team's roper
            // ids to fill the lower grid.
            RopingTeam rt = AppInfo.roping.GetTeam((int)ugTeams.ActiveRow.Cells["teamid"].Value);
            RefreshOtherTeamGrid(rt.headerId, rt.heelerId);

        } //ugTeams_AfterRowActivate

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            if(ugTeams.ActiveRow == null)
                return;
            int i = ugTeams.ActiveRow.Index;
            // The first row (index 0) cannot move up.
            if(i < 1)
                return;
            m_changesMade = true;
            ugTeams.Rows.Move(ugTeams.ActiveRow,i-1);
            // Re-activating the row at its new index keeps the moved team selected, so repeated
            // clicks keep moving it.
            ugTeams.ActiveRow = ugTeams.Rows[i-1];
        } //btnMoveUp_Click

        private void formRopingOrder_Load(object sender, EventArgs e)
        {
            RefreshTeamGrid();
        } //Load()

        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            if(ugTeams.ActiveRow == null)
                return;
            int i = ugTeams.ActiveRow.Index;
            // The last row cannot move down. For example, with 5 rows, index 4 is greater than 3,
            // so the method returns.
            if(i > ugTeams.Rows.Count - 2)
                return;
            m_changesMade = true;
            ugTeams.Rows.Move(ugTeams.ActiveRow,i+1);
            ugTeams.ActiveRow = ugTeams.Rows[i+1];
        } //btnMoveDown_Click()

        private void btnMoveAfter_Click(object sender, EventArgs e)
        {
            if(ugTeams.ActiveRow == null)
                return;

            int i = -1;
            // Only the input is trimmed; cell text must match it exactly, and the first matching
            // row wins. If no row matches, nothing happens and no message is shown.
            string team = edMoveAfter.Text.Trim();
            if(team.Length < 1)
            {
                MessageBox.Show("Enter the team # to move this team after before clicking this button.",
                    "Move after another team");
                edMoveAfter.Focus();
                return;
            }
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ugTeams.Rows)
            {
                if((string)row.Cells["team"].Value == team)
                {
                    i = row.Index;
                    break;
                }
            }
            if(i != -1)
            {
                m_changesMade = true;
                Infragistics.Win.UltraWinGrid.UltraGridRow row = ugTeams.ActiveRow;
                // When the active row sits below the target, moving it to i+1 places it just after
                // the target. When it sits above, taking it out shifts the target up by one, so
                // index i already falls after the target. With A,B,C,D, moving D after B gives i=2
                // and the order A,B,D,C. Moving A after C keeps i=2 and gives B,C,A,D.
                if(row.Index > i)
                    i++;
                ugTeams.Rows.Move(row,i);
                ugTeams.ActiveRow = row;
            }

        } //btnMoveAfter_Click

    } //class
} //namespace
