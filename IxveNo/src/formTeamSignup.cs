/*
 * Lists the teams signed up for the current roping and lets the user add, modify or remove teams,
 * change team information and, for Pick-N-Draw events, open the draw pot signup. Load closes the
 * form unless AppInfo.roping is open, and otherwise fills the grid through RefreshTeamGrid. That
 * method rebuilds every udsTeams row from the teams table. Each edit action opens a modal dialog
 * and calls RefreshTeamGrid again only when that dialog returns OK, so the grid always reflects
 * the database after a confirmed change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using IxveNo.classes;


namespace IxveNo 
{
    public partial class formTeamSignup : Form 
    {
        public formTeamSignup() 
        {
            InitializeComponent();
        }

        // Event handler overrides//////////////////////////////////////////////////////////////////////////////////
        private void formTeamSignup_Load(object sender, EventArgs e)
        {
            //make sure it is ok to do this
            if (!AppInfo.roping.isOpen)
            {
                // Closing here returns before the caption is set or the grid is filled.
                Close(); return;
            }

            //if not Pick-N-Draw, hide draw pot button
            if (AppInfo.roping.eventTypeId != "Pick-N-Draw")
            {
                // The check is an exact string comparison, so any other event type hides the
                // Drawpot button.
                btnDrawpot.Visible = false;
            }
            
            //set caption
            Text = AppInfo.roping.ropingType + " roping signup for " + AppInfo.roping.desc;

            RefreshTeamGrid();
        }


        // Private methods //////////////////////////////////////////////////////////////////////////////////////////
        protected void RefreshTeamGrid()
        {
            // Header and heeler names come from correlated subqueries that join first and last
            // name with a space, and rows follow teamorder rather than rotation.
            string teamsSQL = "select t.teamid,t.rotation,t.teamdesc,t.headerrating as headerrating,t.heelerrating as heelerrating,t.status,";
            teamsSQL += "(select firstname||' '||lastname from cowboy where cowboyid=t.header) as headername,";
            teamsSQL += "(select firstname||' '||lastname from cowboy where cowboyid=t.heeler) as heelername ";
            teamsSQL += string.Format("from teams t where ropingid={0} order by teamorder", AppInfo.roping.id);

            // Painting is suspended while rows are rebuilt; the finally block calls EndUpdate even
            // if reading throws.
            ugTeams.BeginUpdate();

            FirebirdSql.Data.FirebirdClient.FbDataReader r = null;

            try
            {
                r = Shared.SQLReader(teamsSQL);
                udsTeams.Rows.Clear();
                // The ten slots match the udsTeams columns in order, from teamid at 0 to ispicked
                // at 9.
                object[] oRow = new object[10];

                bool isDemo = AppInfo.isDemoMode;
                int ctr = 0;
                
                while (r.Read())
                {
                    oRow[0] = r.GetInt32(r.GetOrdinal("teamid"));
                    int rot = r.GetInt32(r.GetOrdinal("rotation"));
                    // A rotation of 0 leaves the cell blank, so 3 shows as 3 and 0 shows as empty.
                    if (rot == 0) oRow[1] = null; else oRow[1] = rot;
                    oRow[2] = r.GetString(r.GetOrdinal("teamdesc"));
                    oRow[3] = r.GetString(r.GetOrdinal("headername"));

                    // Each rating cell shows the Rating's origValue formatted by Shared.TRS, and
                    // the team rating combines both Rating objects through Rating.TeamRating.
                    Rating h = new Rating(r.GetDouble(r.GetOrdinal("headerrating")));
                    oRow[4] = Shared.TRS(h.origValue);

                    oRow[5] = r.GetString(r.GetOrdinal("heelername"));

                    Rating hl = new Rating(r.GetDouble(r.GetOrdinal("heelerrating")));
                    oRow[6] = Shared.TRS(hl.origValue);

                    oRow[7] = Shared.TRS(Rating.TeamRating(h, hl));

                    int stat = r.GetInt32(r.GetOrdinal("status"));
                    // Status is a bit field, so a status with both flag bits set shows Y in both
                    // the Incentive and Picked columns.
                    oRow[8] = ((stat & RopingTeam.STAT_INCENTIVE) == RopingTeam.STAT_INCENTIVE ? "Y" : "N");
                    oRow[9] = ((stat & RopingTeam.STAT_PICK_PERM) == RopingTeam.STAT_PICK_PERM ? "Y" : "N");

                    udsTeams.Rows.Add(false, oRow);

                    // The counter rises after each row is added, so with maxDemoTeams at 5 the
                    // sixth row is added, ctr becomes 6, and the purchase dialog shows before the
                    // loop stops.
                    if (isDemo)
                    {
                        ctr++;
                        if (ctr > AppInfo.maxDemoTeams)
                        {
                            AppInfo.mainForm.ShowPurchaseDialog();
                            break;
                        }
                    }

                }
            }
            catch { }
            finally
            {
                if (r != null) r.Close();
                ugTeams.EndUpdate();
            }

            // The "#,0" format adds thousands separators, so 1234 rows display as "1,234 Teams
            // Entered".
            labTeamsEntered.Text = udsTeams.Rows.Count.ToString("#,0") + " Teams Entered";
        }


        // Events ///////////////////////////////////////////////////////////////////////////////////////////////////
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ugTeams_DoubleClick(object sender, EventArgs e)
        {
            //make sure we are not clicking on the scroll bar
            Rectangle rSB = new Rectangle(ugTeams.ClientRectangle.Width - 20, 0, 20, ugTeams.ClientRectangle.Height);
            // A double click in the rightmost 20 pixels is treated as a scrollbar click and
            // ignored; anywhere else it acts like Modify Team.
            if (rSB.Contains(ugTeams.PointToClient(Cursor.Position))) return;

            btnModifyTeam_Click(sender, e);
        }

        private void btnNewTeam_Click(object sender, EventArgs e)
        {
            //if this is a pick n' draw, display a warning message that the drawpot may need to be redone
            if(AppInfo.roping.eventTypeId == "Pick-N-Draw") 
            {
                if (AppInfo.roping.status.drawHasBeenFinalized)
                {
                    string msg = @"This Pick-N-Draw has already been finalized.  If you enter more teams here you will have to re-draw the entire roping and team numbers will change.  If you just want to add some picked teams to the roping, use the Ride In button on the Perform Event screen.  Do you still want to enter teams here (instead of using the Ride In button)?";
                    // Both No and Cancel abort; only Yes continues to team entry.
                    if (MessageBox.Show(msg, "Enter teams into a finalized roping", MessageBoxButtons.YesNoCancel) != DialogResult.Yes) return;
                }
            }

            RopingTeam rt = null;
            // The loop reopens the entry dialog with id -1 after every OK, refreshing the grid
            // each time, and stops at the first result other than OK.
            while (true)
            {
                formSignupEntry f = new formSignupEntry(-1, rt);
                DialogResult dr = f.ShowDialog();

                if (AppInfo.globalSettings.repeatHeaderEntries)
                {
                    // With repeatHeaderEntries on, the previous dialog's team is passed into the
                    // next dialog; otherwise rt stays null.
                    rt = f.ropingTeam;
                }
                
                f.Dispose() ;

                if (dr != DialogResult.OK)
                {
                    return;
                }
                else
                {
                    RefreshTeamGrid();
                }
            }
        }

        private void btnModifyTeam_Click(object sender, EventArgs e)
        {
            if (ugTeams.ActiveRow == null)
            {
                MessageBox.Show("Please select a team, and then click the Modify Team button.");
                return;
            }

            try
            {
                int id = (int)ugTeams.ActiveRow.Cells["teamid"].Value;
                formSignupEntry f = new formSignupEntry(id, null);

                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The cached team in AppInfo.roping.teams is reloaded so the in-memory roping
                    // matches the database before the grid is rebuilt.
                    AppInfo.roping.teams[id].Load(id);
                    RefreshTeamGrid() ;
                }

                f.Dispose();
            }
            catch { }

        }

        private void btnRemoveTeam_Click(object sender, EventArgs e)
        {
            if (ugTeams.ActiveRow == null)
            {
                MessageBox.Show("Please select a team, and then click the Remove Team button.");
                return;
            }

            //make sure this team is supposed to be removed
            string teamDetail;
            try
            {
                // If either cell cannot be cast to string, the prompt falls back to an empty team
                // description.
                teamDetail = (string)ugTeams.ActiveRow.Cells["header"].Value + " and " + (string)ugTeams.ActiveRow.Cells["heeler"].Value;
            }
            catch
            {
                teamDetail = "";
            }

            if (MessageBox.Show("Are you sure you want to remove the team " + teamDetail + " from this event?", "Remove Team", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;

            //remove
            Shared.SQLUpdate("delete from teams where ropingid=" + AppInfo.roping.id + " and teamid=" + ugTeams.ActiveRow.Cells["teamid"].Value);
            // After the delete, sessionId is set on one remaining team of this roping, chosen with
            // Firebird's "first 1".
            Shared.SQLUpdate("update teams set sessionId=" + AppInfo.sessionId + " where ropingid=" + AppInfo.roping.id + " and teamid in (select first 1 teamid from teams where ropingid=" + AppInfo.roping.id + ")");
            // The team id is read from ActiveRow before RefreshTeamGrid runs, because the refresh
            // clears and rebuilds every row.
            AppInfo.roping.teams.Remove((int)ugTeams.ActiveRow.Cells["teamid"].Value);
            RefreshTeamGrid();
        }

        private void btnChangeTeamInfo_Click(object sender, EventArgs e)
        {
            if (ugTeams.ActiveRow == null)
            {
                MessageBox.Show("Please select a team, and then click the Change Team Info button.");
                return;
            }

            // The team id cell is typed int in udsTeams, which lets the cast succeed; the grid is
            // refreshed only on OK.
            formTeamInfo f = new formTeamInfo((int)ugTeams.ActiveRow.Cells["teamid"].Value);
            if (f.ShowDialog() == DialogResult.OK)
            {
                RefreshTeamGrid(); 
            }
        }

        private void btnDrawpot_Click(object sender, EventArgs e)
        {
            // Nothing in the grid is refreshed after the draw pot dialog closes.
            formDrawpotSignup f = new formDrawpotSignup();
            f.ShowDialog();
            f.Dispose();
        }
    }
}
