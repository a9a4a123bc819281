/*
 * Lets the user put the current roping's teams (AppInfo.roping) into numbered rotations, shown in
 * a grid filled from the teams table. RefreshTeamGrid reloads the grid and the counters
 * m_totalTeams, m_notRotated and m_everyoneInRotationOne that the button handlers read, so it runs
 * after every database change and before CreateRotations needs the "All" count. CreateRotations
 * works on RopingTeam objects loaded through AppInfo.roping and saves each team it numbers.
 * Clearing and manual changes write to the teams table directly with SQL. The arranged column
 * decides what CreateRotations may renumber: teams at 1 or below are candidates, teams above 1 are
 * kept as they are.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using IxveNo.classes;
using Infragistics.Win.UltraWinGrid;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.Misc;

namespace IxveNo
{
    public partial class formRotations : Form
    {
        /// <summary>
        /// Teams read by the last refresh; CreateRotations overwrites it with the loaded team count
        /// and caps teamsToRotate by it.
        /// </summary>
        private int m_totalTeams;
        /// <summary>
        /// Teams whose rotation was 0 at the last refresh; used as the count when the
        /// teams-to-rotate box starts with "all".
        /// </summary>
        private int m_notRotated;
        /// <summary>
        /// Chooses plain numbering in loaded order or first gathering teams that share ropers; each
        /// caller sets it before CreateRotations.
        /// </summary>
        private bool m_groupRopers;
        /// <summary>
        /// True when every team read by the last refresh has rotation 1, and also when no team was
        /// read.
        /// </summary>
        private bool m_everyoneInRotationOne = true;

        public formRotations()
        {
            this.InitializeComponent();
        }

        private void formRotations_Load(object sender, EventArgs e)
        {
            this.RefreshTeamGrid();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloads the roping's teams before closing, because the clear and change handlers
            // write only through SQL.
            AppInfo.roping.LoadTeams();
            this.Close();
        }

        private void btnClearRotations_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("This will clear all rotations for this roping so you can re-build them.  Are you sure you want to do this?", "Clear All Rotations", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) != DialogResult.Yes)
                return;

            // Resets rotation to 0 for every team of the roping but leaves arranged as it is, so
            // teams with arranged above 1 still stay out of CreateRotations' candidates.
            Shared.SQLUpdate("update teams set sessionId=" + AppInfo.sessionId + ", rotation=0 where ropingid=" + AppInfo.roping.id);
            this.RefreshTeamGrid();
        }

        protected void RefreshTeamGrid()
        {
            StringBuilder sql = new StringBuilder();
            // Header and heeler names come from subqueries joining first and last name. Ordering
            // by rotation lists unrotated teams (0) first, then by teamorder within each rotation.
            sql.Append("select t.teamid,t.rotation,t.teamdesc,");
            sql.Append("(select firstname||' '||lastname from cowboy where cowboyid=t.header) as headername,");
            sql.Append("(select firstname||' '||lastname from cowboy where cowboyid=t.heeler) as heelername ");
            sql.AppendFormat("from teams t where ropingid={0} order by rotation,teamorder", AppInfo.roping.id);

            // BeginUpdate sits before the try so the EndUpdate in finally always pairs with it.
            this.ugTeams.BeginUpdate();

            FbDataReader Rows = null;
            int notRotated = 0;
            int totalTeams = 0;
            this.m_everyoneInRotationOne = true;

            try
            {
                Rows = Shared.SQLReader(sql.ToString());
                this.udsTeams.Rows.Clear();
                // One buffer is reused for every row, in udsTeams column order: teamid, rotation,
                // team, header, heeler.
                object[] values = new object[5];
                while (Rows.Read())
                {
                    totalTeams++;
                    values[0] = Rows.GetInt32(Rows.GetOrdinal("teamid"));
                    Int32 rotation = Rows.GetInt32(Rows.GetOrdinal("rotation"));
                    // Rotation 0 means no rotation; its cell is left empty, so
                    // btnChangeRotations_Click then prefills an empty prompt.
                    if (rotation == 0)
                    {
                        values[1] = null;
                        notRotated++;
                    }
                    else
                    {
                        values[1] = rotation;
                    }

                    // Unrotated teams (0) clear the flag too.
                    if (rotation != 1)
                        this.m_everyoneInRotationOne = false;

                    values[2] = Rows.GetString(Rows.GetOrdinal("teamdesc"));
                    values[3] = Rows.GetString(Rows.GetOrdinal("headername"));
                    values[4] = Rows.GetString(Rows.GetOrdinal("heelername"));

                    this.udsTeams.Rows.Add(false, values);
                }
            }
            catch { }
            finally
            {
                if(Rows!=null)
                    Rows.Close();

                this.ugTeams.EndUpdate();
            }

            // Read errors are swallowed above, so the counters reflect only the rows read before
            // the failure.
            this.m_notRotated = notRotated;
            this.m_totalTeams = totalTeams;

            this.labTeamsWithoutRotation.Text = this.m_notRotated.ToString();
            this.labTeamsInRoping.Text = this.m_totalTeams.ToString();
        }

        private void btnMakeRotations_Click(object sender, EventArgs e)
        {
            // When all teams sit in rotation 1, they are cleared to rotation 0 and arranged 1 and
            // re-read first, so "All Remaining" covers every team.
            if (this.m_everyoneInRotationOne)
            {
                this.ClearAllRotations();
                this.RefreshTeamGrid();
            }
            this.m_groupRopers = false;
            this.CreateRotations();
            this.RefreshTeamGrid();
        }

        private void btnGatherRopers_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Using this option, even teams that already have rotations will be re-assigned a rotation.  Team numbers will even change as ropers are moved around.  Are you sure this is what you want to do?", "Gather ropers into optimal rotations", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            
            if (MessageBox.Show("Do you realize that team numbers will even change as ropers are moved around?  Do you still you want to do this?", "Gather ropers into optimal rotations", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            // The flag must be set before CreateRotations runs. Clearing first puts every team
            // back among the candidates, and the refresh counts them for "All".
            this.m_groupRopers = true;
            this.ClearAllRotations();
            this.RefreshTeamGrid();
            this.CreateRotations();
            this.RefreshTeamGrid();
        }

        private void CreateRotations()
        {
            // Reloads so arranged values written by SQL here are seen on the RopingTeam objects.
            AppInfo.roping.LoadTeams();
            List<int> teamsNotYetRotated = AppInfo.roping.tOrder;
            this.m_totalTeams = teamsNotYetRotated.Count;

            // Shared.Nzn gets 50 as fallback; any value below 1 aborts before anything is saved.
            int teamsPerRotation = Shared.Nzn(this.edTeamsPerRotation.Text, 50);
            if (teamsPerRotation < 1)
            {
                Shared.ShowMessage("You must enter a valid number of teams per rotation.");
                this.edTeamsPerRotation.Focus();
                return;
            }

            // A number below 1 is accepted only as text starting with "all" (any case), which
            // takes m_notRotated from the last refresh. For example, "All Remaining" with 12
            // unrotated teams gives 12.
            int teamsToRotate = Shared.Nzn(this.edTeamsToRotate.Text, 0);
            if (teamsToRotate < 1)
            {
                if (this.edTeamsToRotate.Text.ToLower().StartsWith("all"))
                {
                    teamsToRotate = this.m_notRotated;
                }
                else
                {
                    Shared.ShowMessage("You must enter the number of teams to put into rotations");
                    this.edTeamsToRotate.Focus();
                    return;
                }

            }

            if (teamsToRotate > this.m_totalTeams)
                teamsToRotate = this.m_totalTeams;

            // The wait cursor is set only after validation, so the early returns above never leave
            // it showing.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                List<int> teamsWithRotation = new List<int>(this.m_totalTeams);
                List<int> teamsNoChange = new List<int>(this.m_totalTeams);
                int j;

                // Teams with arranged above 1 are kept; the others become candidates, in tOrder
                // order.
                for (j = 0; j < teamsNotYetRotated.Count; j++)
                {
                    RopingTeam t = AppInfo.roping.teams[teamsNotYetRotated[j]];
                    if (t.arranged > 1)
                        teamsNoChange.Add(t.id);
                    else
                        teamsWithRotation.Add(t.id);
                }
                teamsNotYetRotated.Clear();
                for (j = 0; j < teamsWithRotation.Count; j++)
                    teamsNotYetRotated.Add(teamsWithRotation[j]);
                teamsWithRotation.Clear();

                int i = 0;
                bool findHeaderId = true;
                if (this.m_groupRopers)
                {
                    // The loop ends once teamsToRotate teams have left the candidate list. One
                    // sweep can move several teams, so more may move than asked.
                    int stopCounter = teamsNotYetRotated.Count - teamsToRotate;
                    while (teamsNotYetRotated.Count > stopCounter)
                    {
                        // Example: A(roper 1,2), B(3,4), C(1,5) with 3 to rotate. The first pass
                        // takes header 1, moving A and C. B is then alone at index 0 with i at 0,
                        // so this branch moves it, giving A, C, B.
                        if (i >= teamsNotYetRotated.Count - 1)
                        {
                            // solo team because it must be the last team.
                            teamsWithRotation.Add(teamsNotYetRotated[0]);
                            teamsNotYetRotated.RemoveAt(0);
                        }
                        else
                        {
                            RopingTeam t = AppInfo.roping.teams[teamsNotYetRotated[i]];
                            int lookFor;
                            // i advances only after the heeler turn, so each position in the
                            // shrinking list is read as header, then heeler, then the next
                            // position.
                            if (findHeaderId)
                                lookFor = t.headerId;
                            else
                            {
                                lookFor = t.heelerId;
                                i++;
                            }
                            findHeaderId = !findHeaderId;

                            // Moves every candidate that has lookFor as header or heeler; j--
                            // keeps the index on the element that slid into place after RemoveAt.
                            for (j = 0; j < teamsNotYetRotated.Count; j++)
                            {
                                t = AppInfo.roping.teams[teamsNotYetRotated[j]];

                                if (t.headerId == lookFor || t.heelerId == lookFor)
                                {
                                    teamsWithRotation.Add(t.id);
                                    teamsNotYetRotated.RemoveAt(j);
                                    j--;
                                }
                            }
                        }
                    }

                    // Candidates never gathered follow the grouped ones.
                    for (j = 0; j < teamsNotYetRotated.Count; j++)
                        teamsWithRotation.Add(teamsNotYetRotated[j]);
                    teamsNotYetRotated.Clear();
                    
                    // The numbering loop below reads only teamsNotYetRotated, so the order
                    // SpaceTeams leaves there is the order numbered. If it stays empty, no team is
                    // numbered.
                    AppInfo.roping.SpaceTeams(teamsWithRotation, teamsNotYetRotated);
                    teamsWithRotation.Clear();
                }

                // Kept teams hold the first team numbers, so regrouped orders start after them.
                int skipAtStart = teamsNoChange.Count;
                // Numbering continues after the highest existing rotation only when kept teams
                // exist and ropers are not being gathered. Otherwise it starts at 1.
                AppInfo.roping.lastRotation = AppInfo.roping.FindLastRotation();
                if (this.m_groupRopers)
                    AppInfo.roping.lastRotation = 0;
                if (teamsNoChange.Count == 0)
                    AppInfo.roping.lastRotation = 0;

                if (teamsToRotate > teamsNotYetRotated.Count)
                    teamsToRotate = teamsNotYetRotated.Count;
                for (j = 0; j < teamsToRotate; j++)
                {
                    RopingTeam t = AppInfo.roping.teams[teamsNotYetRotated[j]];

                    // Example: 50 per rotation and lastRotation 2 put j 0 to 49 in rotation 3 and
                    // j 50 in rotation 4.
                    t.rotation = (j / teamsPerRotation) + AppInfo.roping.lastRotation + 1;
                    t.arranged = RopingTeam.ARRANGE_ROTATION;
                    if (this.m_groupRopers)
                    {
                        // Example: with 3 kept teams, j 0 becomes team order 4, and its
                        // description becomes "4".
                        t.order = j + 1 + skipAtStart;
                        t.desc = t.order.ToString();
                    }
                    t.Save();
                }

                // Each kept team is inserted at index 0, so they end up in front in reverse order.
                for (j = 0; j < teamsNoChange.Count; j++)
                    teamsNotYetRotated.Insert(0, teamsNoChange[j]);
            }
            catch
            {
                // Rethrows unchanged; finally still restores the cursor.
                throw;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnClearRotations_Click_1(object sender, EventArgs e)
        {
            if(MessageBox.Show("Using this option will clear all the rotations so your can re-create them.  Are you sure this is what you want to do?","Clear all rotation assignments",MessageBoxButtons.YesNo,MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            this.ClearAllRotations();
            this.RefreshTeamGrid();
        }

        private void ClearAllRotations()
        {
            // Setting arranged to 1 returns every team to CreateRotations' candidates.
            Shared.SQLUpdate("update teams set sessionId=" + AppInfo.sessionId + ",rotation=0,arranged=1 where ropingid=" + AppInfo.roping.id);
        }

        private void btnChangeRotations_Click(object sender, EventArgs e)
        {
            string title;
            string response = "";
            if (this.ugTeams.Selected.Rows.Count > 1)
                title = "Enter the new rotation number for these " + this.ugTeams.Selected.Rows.Count + " teams";
            else 
            {
                if (this.ugTeams.Selected.Rows.Count == 0)
                {
                    // With nothing selected, the active row is selected so the prompt and update
                    // below have a row to use. With no active row either, nothing happens.
                    if (this.ugTeams.ActiveRow == null)
                        return;

                    this.ugTeams.ActiveRow.Selected = true;
                }
                title = "Enter the new rotation number for this team";
            }
            title += ".  Use 0 to clear the rotation.";

            // Prefills from the first selected row only, even when several differ.
            response = this.ugTeams.Selected.Rows[0].Cells["rotation"].Text;
            // A false return means the user cancelled.
            if (!formInput.SimpleInput("Change Rotation Numbers", title, ref response))
                return;

            if (response.Length < 1)
                return;

            int rotation = Shared.Nzn(response, 0);
            // arranged 2 pins the team, so CreateRotations keeps it; rotation 0 sets arranged 1
            // and makes it a candidate again. Shared.Nzn gets 0 as fallback.
            int arrange = 2;
            if (rotation == 0)
                arrange = 1;

            foreach (UltraGridRow row in this.ugTeams.Selected.Rows)
            {
                // One UPDATE per selected row, keyed by roping and teamid.
                Shared.SQLUpdate("update teams set sessionId=" + AppInfo.sessionId + ",rotation=" + rotation + ", arranged=" + arrange + " where ropingid=" + AppInfo.roping.id + " and teamid=" + row.Cells["teamid"].Value);
            }
            this.RefreshTeamGrid();
        }
    }
}
