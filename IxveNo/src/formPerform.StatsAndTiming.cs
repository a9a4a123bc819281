/*
 * Turns the roping's winner lists and master team records into text for the stats boxes and fills
 * the announcer watchInfo object. Each text result is written to both a top and a bottom copy of
 * its control. DoInit loads teams and results, picks the first round and rotation that still has
 * an unroped team, builds the round choices and the grid, then refreshes the stats windows.
 * DoTimeTeam edits one team's round result in a dialog, stores it, recomputes winners, updates the
 * grid, advances the next roper and snapshots watchInfo. The grid helpers mark one row with a hand
 * image, remembered through the row Tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using IxveNo.classes;

namespace IxveNo
{
    public partial class formPerform : Form
    {
        /// <summary>
        /// Builds the summary text from currentAverageWinner and currentRoundWinner, which the
        /// fastest-list methods set, so those methods need to run first for the summary to be
        /// current.
        /// </summary>
        protected void ShowSummaryStats()
        {
            StringBuilder sbStats = new StringBuilder();

            string cutoffs = BuildCutoffString();
            // An empty cutoff string hides the cutoff label rather than showing "Cutoff: " with
            // nothing after it.
            if (cutoffs.Length > 0)
            {
                sbStats.AppendLine("Cutoff Time: " + cutoffs);
                sbStats.AppendLine();

                labCutoffTime.Text = "Cutoff: " + cutoffs;
                labCutoffTime.Visible = true;
            }
            else
            {
                labCutoffTime.Visible = false;
            }

            sbStats.AppendLine("Current Averge Winner");
            sbStats.AppendLine("    " + currentAverageWinner);
            sbStats.AppendLine();

            sbStats.AppendLine("Current Round fast time");
            sbStats.AppendLine("    " + currentRoundWinner);
            sbStats.AppendLine();

            // ShowAverageFastest resets this field to 0.0 and only sets it when a consolation
            // cutoff is found, so the block appears only after a real cutoff time is recorded.
            if (currentConsolationCutoffTime > 0.1)
            {
                sbStats.AppendLine("Current Consolation Cutoff");
                sbStats.AppendLine("    " + Shared.SecondsStr(currentConsolationCutoffTime));
                sbStats.AppendLine();
            }

            edSummaryStats.Text = sbStats.ToString();
            edSummaryStatsBottom.Text = sbStats.ToString();
        }

        /// <summary>
        /// Lists the average leaders and, when consolation holes are paid, the consolation leaders,
        /// and refreshes the matching watchInfo lists. Any exception empties all four text boxes,
        /// though watchInfo lists filled before the failure stay as they were.
        /// </summary>
        protected void ShowAverageFastest()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                StringBuilder sbc = new StringBuilder();

                // Shows five more places than are paid, with a floor of 20; for example, 8 paid
                // holes gives 20 rows and 18 paid holes gives 23.
                int cnt = Math.Max(AppInfo.roping.var.holesPaid + 5, 20);
                int consCnt = Math.Max(AppInfo.roping.var.consolation.hmHoles + 5, 20);

                WinnerList wList = AppInfo.roping.winners.GetWinners(0);

                // Cleared before the loop so a list with no winners leaves no stale average winner
                // or consolation cutoff for ShowSummaryStats.
                currentAverageWinner = null;
                currentConsolationCutoffTime = 0.0;

                watchInfo.averageWinners.Clear();

                for (int i = 0; i < cnt; i++)
                {
                    // An id of -1 ends the list early, so fewer than cnt lines are shown when
                    // fewer teams have placed.
                    if (wList.winners[i].id == -1)
                    {
                        break;
                    }

                    RopingTeam team = AppInfo.roping.GetTeam(wList.winners[i].id);

                    string wlEntry = String.Format("{0}  #{1}: {2}/{3}, {4} on {5}\r\n", Shared.NumAbbrev(i + 1), team.desc, team.headerLastName,
                        team.heelerLastName, Shared.SecondsStr(wList.winners[i].time), wList.winners[i].fromRound);

                    watchInfo.averageWinners.Add(wlEntry);

                    sb.Append(wlEntry);

                    // The first entry also becomes the one-line average winner shown in the
                    // summary.
                    if (i == 0)
                    {
                        currentAverageWinner = String.Format("Team {0}: {1}/{2}, {3} on {4}", team.desc, team.headerLastName, team.heelerLastName,
                            Shared.SecondsStr(wList.winners[i].time), wList.winners[i].fromRound);
                    }
                }

                if (AppInfo.roping.var.payConsolationHoles)
                {
                    wList = AppInfo.roping.winners.GetWinners(5);
                    watchInfo.consolationWinners.Clear();

                    for (int i = 0; i < consCnt; i++)
                    {
                        if (wList.winners[i].id == -1)
                        {
                            break;
                        }

                        RopingTeam team = AppInfo.roping.GetTeam(wList.winners[i].id);

                        string wlEntry = String.Format("{0}  #{1}: {2}/{3}, {4} on {5}\r\n", Shared.NumAbbrev(i + 1), team.desc, team.headerLastName,
                           team.heelerLastName, Shared.SecondsStr(wList.winners[i].time), wList.winners[i].fromRound);

                        watchInfo.consolationWinners.Add(wlEntry);

                        sbc.Append(wlEntry);
                    }

                    watchInfo.consolationCutoff = 0.0;

                    // Only looks for a cutoff when the hole count is positive and smaller than the
                    // winner list, so the index hmHoles - 1 stays inside the list.
                    if (AppInfo.roping.var.consolation.hmHoles > 0 && AppInfo.roping.var.consolation.hmHoles < wList.winners.Count)
                    {
                        // Walks up from the last paid consolation hole and takes the first team
                        // whose time comes from the final round; with 4 holes it checks places 4,
                        // 3, 2 and 1 in that order.
                        for (int i = AppInfo.roping.var.consolation.hmHoles - 1; i >= 0; i--)
                        {
                            if (wList.winners[i].id != -1 && wList.winners[i].fromRound == AppInfo.roping.var.hmRounds - 1)
                            {
                                watchInfo.consolationCutoff = wList.winners[i].time;
                                currentConsolationCutoffTime = wList.winners[i].time;
                                break;
                            }
                        }
                    }
                }

                edAverageStats.Text = sb.ToString();
                edAverageStatsBottom.Text = sb.ToString();

                edConsolationStats.Text = sbc.ToString();
                edConsolationStatsBottom.Text = sbc.ToString();
            }
            catch
            {
                edAverageStats.Text = "";
                edAverageStatsBottom.Text = "";

                edConsolationStats.Text = "";
                edConsolationStatsBottom.Text = "";
            }
        }

        /// <summary>
        /// Fills watchInfo.roundWinnersList with the top three teams of every round up to the
        /// current one, capped at nine rounds. Each entry starts with the round number followed by
        /// the place text, so round 2's first place begins with "2" and then NumAbbrev(1).
        /// Exceptions are swallowed and leave whatever entries were already added.
        /// </summary>
        protected void UpdateWatchRoundWinnerList()
        {
            int entries = 3;

            try
            {
                // Uses the rotation before the current one; when curRotation is 0, this falls back
                // to the last rotation minus one.
                int lastWorkingRotation = AppInfo.curRotation - 1;
                if (lastWorkingRotation < 0)
                {
                    lastWorkingRotation = AppInfo.roping.lastRotation - 1;
                }

                watchInfo.roundWinnersList.Clear();

                for (int r = 0; r <= AppInfo.curRound && r < 9; r++)
                {
                    WinnerList wList = AppInfo.roping.winners.GetWinners(r, lastWorkingRotation);

                    for (int i = 0; i < entries; i++)
                    {
                        if (wList.winners[i].id == -1)
                        {
                            break;
                        }

                        RopingTeam team = AppInfo.roping.GetTeam(wList.winners[i].id);

                        string rwEntry = String.Format("{0}{1}  #{2}: {3}/{4} with {5}", (r + 1), Shared.NumAbbrev(i + 1), team.desc, team.headerLastName,
                             team.heelerLastName, Shared.SecondsStr(wList.winners[i].time));

                        watchInfo.roundWinnersList.Add(rwEntry);
                    }
                }

            }
            catch
            {
            }

        }

        /// <summary>
        /// Lists the current round's fastest teams, showing the larger of 6 and that round's paid
        /// holes, then refreshes the announcer round list. Any exception empties both round text
        /// boxes.
        /// </summary>
        protected void ShowRoundFastest()
        {
            int cnt = Math.Max(6, AppInfo.roping.var.rp[AppInfo.curRound].hmHoles);

            StringBuilder sb = new StringBuilder();

            try
            {
                int lastWorkingRotation = AppInfo.curRotation - 1;
                if (lastWorkingRotation < 0)
                {
                    lastWorkingRotation = AppInfo.roping.lastRotation - 1;
                }

                WinnerList wList = AppInfo.roping.winners.GetWinners(AppInfo.curRound, lastWorkingRotation);
                // Reset before the loop so an empty round leaves no winner from an earlier round
                // in the summary.
                currentRoundWinner = null;
                watchInfo.roundWinners.Clear();

                for (int i = 0; i < cnt; i++)
                {
                    if (wList.winners[i].id == -1)
                    {
                        break;
                    }

                    RopingTeam team = AppInfo.roping.GetTeam(wList.winners[i].id);

                    string entry = String.Format("{0}  #{1}: {2}/{3} with {4}\r\n", Shared.NumAbbrev(i + 1), team.desc, team.headerLastName,
                        team.heelerLastName, Shared.SecondsStr(wList.winners[i].time));

                    watchInfo.roundWinners.Add(entry);


                    sb.AppendFormat(entry, new object[0]);

                    // The first place also becomes the one-line round winner shown in the summary.
                    if (i == 0)
                    {
 
                        currentRoundWinner = String.Format("Team {0}: {1}/{2} with {3}", team.desc, team.headerLastName, team.heelerLastName,
                            Shared.SecondsStr(wList.winners[i].time));
                    }
                }

                edRoundStats.Text = sb.ToString();
                edRoundStatsBottom.Text = sb.ToString();

                // Runs only after this round's list succeeds, since an exception jumps to the
                // catch before this call.
                UpdateWatchRoundWinnerList();
            }
            catch
            {
                edRoundStats.Text = "";
                edRoundStatsBottom.Text = "";
            }
        }

        /// <summary>
        /// Shows, for the team in the active grid row, what it needs in the current round for each
        /// paid average hole, reading the result of TimeForAverageHole hole by hole.
        /// </summary>
        protected void ShowPlacementStats()
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                // Throws when there is no active row; the catch then empties the placement boxes.
                int teamId = (int)ugTeams.ActiveRow.Cells["teamid"].Value;

                RopingTeam team = AppInfo.roping.GetTeam(teamId);

                int placementHoles = AppInfo.roping.var.holesPaid;

                for (int i = 0; i < placementHoles; i++)
                {
                    double t = AppInfo.roping.TimeForAverageHole(team, AppInfo.curRound, i + 1);

                    // A returned 0.0 means the hole is out of reach, so the loop moves on to the
                    // next hole.
                    if (t == 0.0)
                    {
                        sb.AppendFormat("Can't Take {0}\r\n", Shared.NumAbbrev(i + 1));
                        continue;
                    }

                    // A negative value carries the team's current place as its magnitude; for
                    // example, -3 prints "You're in " with NumAbbrev(3) and ends the list.
                    if (t < 0)
                    {
                        sb.AppendFormat("You're in {0}\r\n", Shared.NumAbbrev(-(int)t));
                        break;
                    }

                    // A returned 1 means any catch earns that hole, and nothing further is listed.
                    if (t == 1)
                    {
                        sb.AppendFormat("Just catch for {0}\r\n", Shared.NumAbbrev(i + 1));
                        break;
                    }

                    sb.AppendFormat("Beat {0} for {1}\r\n", Shared.SecondsStr(t), Shared.NumAbbrev(i + 1));
                }

                edPlacementStats.Text = sb.ToString();
                edPlacementStatsBottom.Text = sb.ToString();
            }
            catch
            {
                edPlacementStats.Text = "";
                edPlacementStatsBottom.Text = "";
            }

        }

        /// <summary>
        /// Rebuilds both rolls list boxes from roll.rolled, adding the same display item to each.
        /// BeginUpdate and the EndUpdate in finally hold repainting until the lists are complete,
        /// even when a lookup throws partway.
        /// </summary>
        protected void ShowRollsList()
        {
            try
            {
                lbRollsList.BeginUpdate();
                lbRollsListBottom.BeginUpdate();

                lbRollsList.Items.Clear();
                lbRollsListBottom.Items.Clear();

                foreach (RolledTeam team in roll.rolled)
                {
                    RopingTeam ropingTeam = AppInfo.roping.GetTeam(team.teamId);

                    RollListDisplayItem dlDisplayItem = new RollListDisplayItem(team.teamId, ropingTeam.desc + " (" + ropingTeam.bothLastNames + ")");

                    lbRollsList.Items.Add(dlDisplayItem);
                    lbRollsListBottom.Items.Add(dlDisplayItem);
                }

            }
            catch
            {
            }
            finally
            {
                lbRollsList.EndUpdate();
                lbRollsListBottom.EndUpdate();
            }
        }

        /// <summary>
        /// Writes the progress, catch rate, average team count, elapsed time and runs-per-hour
        /// text, and updates the watchInfo counts and short-go flag. Errors are written to the
        /// trace output and leave the boxes unchanged.
        /// </summary>
        public void ShowRopingStats()
        {
            int i;

            int ropedCount = 0;
            int caughtCount = 0;
            int remainingRuns = 0;
            int teamsInRound = 0;

            try
            {
                string s;
                // Counts as average teams those in the full team order that have roped this round,
                // have caught at least curRound + 1 rounds, and are not consolation ropers.
                for (i = 0; i < AppInfo.roping.tOrder.Count; i++)
                {
                    MasterTeamInfo masterTeam = AppInfo.roping.master.GetMasterTeam(AppInfo.roping.tOrder[i]);
                    if (masterTeam.rounds[AppInfo.curRound].hasRoped && masterTeam.roundsCaught >= AppInfo.curRound + 1 && masterTeam.isConsolationRoper == false)
                    {
                        teamsInRound++;
                    }
                }


                // Every team in the current order counts toward remainingRuns; ropedCount and
                // caughtCount count only those with a run this round and, for catches, a time
                // above zero.
                for (i = 0; i < order.Count; i++)
                {
                    MasterTeamInfo team = AppInfo.roping.master.GetMasterTeam(order[i]);

                    remainingRuns++;

                    if (team.rounds[AppInfo.curRound].hasRoped == false)
                    {
                       continue;
                    }

                    ropedCount++;

                    if (team.rounds[AppInfo.curRound].roundTime > 0.0)
                    {
                       caughtCount++;
                    }
                }

                // With an empty order nothing is written, which also keeps the percentages below
                // from dividing by zero.
                if (remainingRuns < 1)
                {
                    return;
                }

                StringBuilder sb = new StringBuilder();

                // Percentages are truncated by the int cast; for example, 12 roped of 40 gives 30%
                // and 13 of 40 gives 32%.
                sb.AppendLine("     Complete: " + ropedCount + " of " + remainingRuns + ", " +
                     String.Format("{0}%", (int)((float)ropedCount / (float)remainingRuns * 100.0)));

                sb.AppendLine("   Remaining: " + String.Format("{0} of {1}, {2}%", (remainingRuns - ropedCount), remainingRuns,
                    (int)((float)(remainingRuns - ropedCount) / (float)remainingRuns * 100.0)));

                watchInfo.teamsLeftInRound = remainingRuns - ropedCount;
                if (watchInfo.teamsLeftInRound < 0)
                {
                    watchInfo.teamsLeftInRound = 0;
                }

                watchInfo.teamsInRoping= AppInfo.roping.tOrder.Count;

                s = caughtCount + " of " + ropedCount + ", ";

	            // Guards the catch percentage against dividing by zero before any team has roped.
	            if (ropedCount == 0)
	            {
		            s += "0%";
	            }
	            else
	            {
		            s += String.Format("{0}%", (int) ((float) caughtCount / (float) ropedCount * 100.0));
	            }

                sb.AppendLine("       Catches: " + s);
                sb.AppendLine(" Avg. Teams: " + teamsInRound.ToString());
                sb.AppendLine("");
                sb.AppendLine("Elapsed Time: " + rs.ElapsedTimeStr());

                watchInfo.teamsInAverage = teamsInRound; 

                // The round counts as the short go when it is the last round, index hmRounds - 1.
                if (AppInfo.curRound == AppInfo.roping.var.hmRounds - 1)
                {
                    watchInfo.isShortGo = true;
                }
                else
                {
                    watchInfo.isShortGo = false;
                }

                int et = rs.elapsedTime;

		        if (et > 0)
		        {
			        // Divides the run count by elapsed hours, reading elapsedTime as seconds; for
			        // example, 45 runs over 5400 seconds gives 30.
			        s = String.Format("{0}", (int) ((totalRuns / ((double) et / 3600.0))));
		        }
		        else
		        {
			        s = "0";
		        }

                sb.AppendLine("     Runs/Hour: " + s);

                edRopingStats.Text = sb.ToString();
                edRopingStatsBottom.Text = sb.ToString();
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine("Error showing roping stats: " + e.Message);
            }
        }

        /// <summary>
        /// Resets the team order and refills the round picker, whose item values are
        /// "round,rotation" with a "c" prefix for the consolation round. For example, with three
        /// rounds, two rotations and consolation paid, it adds "0,1", "1,1", "c2,1", "0,2", "1,2",
        /// "c2,2" and then "2,0" for the final round. It then moves to the current round and
        /// rotation.
        /// </summary>
        public void ResetSpecs()
        {
            AppInfo.roping.PrepareRopingTeams(order, 0, 0, false);

            cbRounds.Items.Clear();

            // With a single rotation every value uses rotation 1, the final round included; with
            // several rotations the final round is added once, after all rotations, with rotation
            // 0.
            if (AppInfo.roping.lastRotation == 1)
            {
                for (int r = 0; r < AppInfo.roping.var.hmRounds - 1; r++)
                {
                    cbRounds.Items.Add((object)(r.ToString() + ",1"), "Round " + String.Format("{0}", r + 1));
                }

                if (AppInfo.roping.var.payConsolationHoles)
                {
                    cbRounds.Items.Add((object)("c" + String.Format("{0}", AppInfo.roping.var.hmRounds - 1) + ",1"), "Consolation Round");
                }

                cbRounds.Items.Add((object)(String.Format("{0}", AppInfo.roping.var.hmRounds - 1) + ",1"), "Round " + String.Format("{0}", AppInfo.roping.var.hmRounds));
            }
            else
            {
                for (int rot = 1; rot <= AppInfo.roping.lastRotation; rot++)
                {
                    for (int r = 0; r < AppInfo.roping.var.hmRounds - 1; r++)
                    {
                        cbRounds.Items.Add((object)(r.ToString() + "," + rot.ToString()), "Rot. " + rot + ", Round "
                            + String.Format("{0}", r + 1));
                    }

                    if (AppInfo.roping.var.payConsolationHoles)
                    {
                        cbRounds.Items.Add((object)("c" + String.Format("{0}", AppInfo.roping.var.hmRounds - 1) + "," + rot), "Rot. " + rot + ", Consolation Round");
                    }
                }

                cbRounds.Items.Add((object)(String.Format("{0}", AppInfo.roping.var.hmRounds - 1) + ",0"), "Round " + String.Format("{0}", AppInfo.roping.var.hmRounds));
            }

            // Cleared before GotoRoundRotation so no last-roped index from the earlier view
            // carries over.
            lastRoped = -1;
            GotoRoundRotation(AppInfo.curRound, AppInfo.curRotation);
        }

        /// <summary>
        /// Clears any grid selection, restores the status image on the row that held the hand
        /// marker, then marks, activates and scrolls to the row with the given team id. Each row is
        /// handled inside its own try, so a bad row does not stop the search.
        /// </summary>
        private void PositionAtTeamId(int teamId)
        {
            try
            {
                foreach (UltraGridRow r in ugTeams.Selected.Rows)
                {
                    r.Selected = false;
                }
            }
            catch
            {
            }


            foreach (UltraGridRow row in ugTeams.Rows)
            {
                try
                {
                    // A non-null Tag marks the row currently showing the hand image; clearing it
                    // puts back the status image that AppropriateImage picks.
                    if (row.Tag != null)
                    {
                        row.Tag = null;
                        row.Cells["statimage"].Value = AppropriateImage((int)row.Cells["teamid"].Value);
                    }

                    if ((int)row.Cells["teamid"].Value == teamId)
                    {
                        row.Tag = 1;
                        row.Cells["statimage"].Value = bmpHand;
                        ugTeams.ActiveRow = row;

                        try
                        {
                            // Scrolls so three rows above the active row stay visible; rows in the
                            // first four positions are left where they are.
                            if (row.Index > 3)
                            {
                                ugTeams.ActiveRowScrollRegion.FirstRow = ugTeams.Rows[row.Index - 3];
                            }
                        }
                        catch {}
                    }
                }
                catch {}
            }
        }

        /// <summary>
        /// Does the same marking as PositionAtTeamId for the team at order[nextToRope], except that
        /// a failure on one row ends the loop instead of being skipped.
        /// </summary>
        private void PositionAtNextToRope()
        {
            try
            {
                foreach (UltraGridRow r in ugTeams.Selected.Rows)
                {
                    r.Selected = false;
                }
            }
            catch {}

            foreach (UltraGridRow row in ugTeams.Rows)
            {

                if (row.Tag != null)
                {
                    row.Tag = null;
                    row.Cells["statimage"].Value = AppropriateImage((int)row.Cells["teamid"].Value);
                }

                if ((int)row.Cells["teamid"].Value == order[nextToRope])
                {
                    row.Tag = 1;
                    row.Cells["statimage"].Value = bmpHand;
                    ugTeams.ActiveRow = row;
                    try
                    {
                        if (row.Index > 3)
                        {
                            ugTeams.ActiveRowScrollRegion.FirstRow = ugTeams.Rows[row.Index - 3];
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Picks a row's status image for the current round, giving buyback first, then roped, then
        /// rolled, and otherwise the empty image.
        /// </summary>
        private Bitmap AppropriateImage(int teamId)
        {
            MasterTeamInfo masterTeam = AppInfo.roping.master.GetMasterTeam(teamId);

            if (masterTeam.rounds[AppInfo.curRound].buyback == true)
            {
                return bmpBuyback;
            }

            if (masterTeam.rounds[AppInfo.curRound].hasRoped == true)
            {
                return bmpRoped;
            }

            if (roll.ItemExists(teamId))
            {
                return bmpRolled;
            }

            return bmpEmpty;
        }
     
        /// <summary>
        /// Sets curRound and curRotation to the first non-final round and rotation that has a team
        /// still to rope, scanning rotations from 1 and rounds from 0. When consolation holes are
        /// paid, or there is no master data, the current values are kept. Each check refills order
        /// with PrepareRopingTeams, so order is left holding the last round and rotation that was
        /// checked.
        /// </summary>
        private void FindNextRoundRotation()
        {
            if (AppInfo.roping.master == null)
            {
                return;
            }

            if (AppInfo.roping.var.payConsolationHoles)
            {
                return;
            }

            int rop = 0;
            int rou = 0;
            bool found = false;

            for (rop = 1; rop <= AppInfo.roping.lastRotation; rop++)
            {
                for (rou = 0; rou < AppInfo.roping.var.hmRounds - 1; rou++)
                {
                    // Fill in the teams in roping order
                    AppInfo.roping.PrepareRopingTeams(order, rou, rop, false);

                    foreach (int t in order)
                    {
                        if (AppInfo.roping.master.GetMasterTeam(t).rounds[rou].hasRoped == false)
                        {
                            found = true;
                            break;
                        }
                    }

                    if (found)
                    {
                        break;
                    }
                }

                if (found)
                {
                    break;
                }

            }

            // When every earlier round is done, this moves to the final round with rotation 0, or
            // to round 0 when there are no teams.
            if (!found)
            {
                rop = 0; 

                if (AppInfo.roping.teams.Count < 1)
                {
                    rou = 0;
                }
                else
                {
                    rou = AppInfo.roping.var.hmRounds - 1;    
                }
                 
            }

            AppInfo.curRound = rou;

            // Keeps the rotation within the roping's last rotation before it is stored.
            if (rop > AppInfo.roping.lastRotation)
            {
                rop = AppInfo.roping.lastRotation;
            }

            AppInfo.curRotation = rop;

        }

        /// <summary>
        /// Loads the teams, master results and winners, resets the per-event counters, and picks
        /// the starting round and rotation before building the grid. The order matters:
        /// FindNextRoundRotation needs the loaded master data, and ResetSpecs, CountRuns and
        /// BuildTeamListing use the round and rotation it chooses.
        /// </summary>
        private void DoInit()
        {
            // Reuses the shared rolled-team list when one exists, so teams rolled earlier stay
            // rolled.
            if (AppInfo.currentRolledTeams != null)
            {
                roll = AppInfo.currentRolledTeams;
            }

            System.Diagnostics.Trace.WriteLine("Perform: Loading Teams");
            AppInfo.roping.LoadTeams();
            System.Diagnostics.Trace.WriteLine("Perform: Master Load");
            if (AppInfo.roping.master != null)
            {
                AppInfo.roping.master.Load();
            }

            System.Diagnostics.Trace.WriteLine("Perform: Finding Winners");
            AppInfo.roping.FindWinners();
            System.Diagnostics.Trace.WriteLine("Perform: Finding Round Winners");
            for (int r = 0; r < AppInfo.roping.var.hmRounds; r++)
            {
                AppInfo.roping.FindRoundWinners(r);
            }

            System.Diagnostics.Trace.WriteLine("Perform: Creating Order");
            // Takes a copy of the team order, so refilling order later does not change tOrder
            // through this list.
            m_order = new List<int>(AppInfo.roping.tOrder);

            m_nextToRope = 0;
            m_lastRoped = -1;
            m_totalRuns = 0;

            // Starts at round 0, rotation 1; FindNextRoundRotation may move this, except when
            // consolation holes are paid.
            AppInfo.curRound = 0;
            AppInfo.curRotation = 1;

            m_doingBuybacks = false;

            m_followRopers.Clear();

            this.Text = "Perform Event: " + AppInfo.activeTitle;

            System.Diagnostics.Trace.WriteLine("Perform: Find Rotation");
            FindNextRoundRotation();

            ResetSpecs();

            totalRuns = CountRuns(AppInfo.curRotation);

            System.Diagnostics.Trace.WriteLine("Perform: Build Team Listing");
            BuildTeamListing();
            PositionAtNextToRope();

            if (AppInfo.roping.var.aveHandicap.useHandicap)
            {
                ugTeams.DisplayLayout.Bands[0].Columns["totalwithhandicap"].Hidden = false;
            }

            if (!AppInfo.roping.var.allowBuybacks)
            {
                btnMarkBuyback.Visible = false;
                btnBuybackRound.Visible = false;
            }

            System.Diagnostics.Trace.WriteLine("Perform: UpdateStatsWindow");
            UpdateStatWindows();
        }

        private void btnTimeTeam_Click(object sender, EventArgs e)
        {
            DoTimeTeam();
        }

        /// <summary>
        /// Writes each grid row's average rank from FindAverageRankOfTeam, wrapping the loop in
        /// BeginUpdate so the grid repaints once. EndUpdate in finally resumes drawing even when a
        /// row throws.
        /// </summary>
        private void UpdateAverageRanks()
        {
            try
            {
                ugTeams.BeginUpdate();

                foreach (UltraGridRow r in ugTeams.Rows)
                {
                    int rank = FindAverageRankOfTeam((int)r.Cells["teamid"].Value);

                    if (rank == 0)
                    {
                        r.Cells["averagerank"].Value = 0;
                    }
                    else
                    {
                        r.Cells["averagerank"].Value = rank;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                ugTeams.EndUpdate();
            }
        }

        /// <summary>
        /// Times the team in the active row: the current round's stored result seeds the entry
        /// dialog, and only an OK result is saved. After saving it recomputes the winners and round
        /// winners, refreshes the row, ranks and counters, takes the team out of the roll, and
        /// advances the next roper. It also refreshes the stats and publishes a watchInfo snapshot;
        /// errors are logged through StatLog.
        /// </summary>
        private void DoTimeTeam()
        {
            try
            {
                // Set before the null-row check, so it becomes true even when no team ends up
                // being timed.
                m_someoneHasRopedInThisInstance = true;

                UltraGridRow row = ugTeams.ActiveRow;

                if (row == null)
                {
                    return;
                }

                int teamId = (int)row.Cells["teamid"].Value;

                RopingTeam team = AppInfo.roping.GetTeam(teamId);
                MasterTeamInfo masterTeam = AppInfo.roping.master.GetMasterTeam(teamId);

                EventTimeInfo tinfo = new EventTimeInfo();

                tinfo.roundTime = masterTeam.rounds[AppInfo.curRound].roundTime;
                tinfo.penaltyHeader = masterTeam.rounds[AppInfo.curRound].penaltyHeader;
                tinfo.penaltyHeeler = masterTeam.rounds[AppInfo.curRound].penaltyHeeler;
                tinfo.penaltyLeg = masterTeam.rounds[AppInfo.curRound].penaltyLeg;
                tinfo.buyback = masterTeam.rounds[AppInfo.curRound].buyback;
                tinfo.hasRoped = masterTeam.rounds[AppInfo.curRound].hasRoped;
                tinfo.whoMissed = masterTeam.rounds[AppInfo.curRound].whoMissed;
                tinfo.videoRunId = masterTeam.rounds[AppInfo.curRound].videoRunId;

                // The dialog receives tinfo by ref, and the values it returns are what Update
                // stores below.
                m_timeEntryForm = new formTimeEntry(team, ref tinfo);
                m_timeEntryForm.ShowDialog();

                if (m_timeEntryForm.DialogResult != DialogResult.OK)
                {
                    m_timeEntryForm.Dispose();
                    m_timeEntryForm = null;
                    return;
                }

                m_timeEntryForm.Dispose();
                m_timeEntryForm = null;

                AppInfo.roping.master.Update(team.id, tinfo, AppInfo.curRound, true);
                AppInfo.roping.FindWinners();
                AppInfo.roping.FindRoundWinners(AppInfo.curRound, m_runningConsolationRound);

                // Reloads both records because Update and FindWinners may have changed the totals
                // shown in the row.
                team = AppInfo.roping.GetTeam(teamId); // refresh value
                masterTeam = AppInfo.roping.master.GetMasterTeam(teamId);

                if (row != null)
                {
                    row.Cells["time"].Value = Shared.RTS(masterTeam.rounds[AppInfo.curRound].totalTime);
                    row.Cells["total"].Value = Shared.RTS(masterTeam.totalTime);

                    if (AppInfo.roping.var.aveHandicap.useHandicap)
                    {
                        row.Cells["totalwithhandicap"].Value = Shared.RTS(AppInfo.roping.HandicapSeconds(team) + masterTeam.totalTime);
                    }

                    row.Cells["statimage"].Value = bmpRoped;
                    row.Cells["averagerank"].Value = FindAverageRankOfTeam(teamId);
                }

                UpdateAverageRanks();

                totalRuns++;

                roll.Delete(team.id);
                roll.AnotherRoped();

                // Records the team's position in the current order as lastRoped; a team not in the
                // order leaves lastRoped unchanged.
                int o = order.FindIndex(delegate(int i)
                {
                    return team.id == i;
                });

                if (o != -1)
                {
                    lastRoped = o;
                }

                bool ic = SetNextToRope(false);

                UpdateStatWindows();

                SetLivePublishStatus();

                //**ANNOUNCER WATCH STUFF**

                watchInfo.currentRound = AppInfo.curRound + 1;
                // A rotation of 0 is sent when the roping has only one rotation.
                watchInfo.currentRotation = AppInfo.roping.lastRotation > 1 ? AppInfo.curRotation : 0;
                watchInfo.ropingTitle = AppInfo.activeTitle;
                watchInfo.producerName = Setting.LoadSetting(AppInfo.ropingSeries.id, "Producer Name", "Other Producers");
               
                watchInfo.nextToRopeTeamInfo.Clear();

                if (watchInfo.nextToRopeTeamId != 0)
                {
                    // Splits the team's display text into one watch line per CRLF-separated line
                    // by first turning each CRLF into a backtick, so a backtick inside the text
                    // would also split a line.
                    string[] s = BuildTeamDisplayInfo(watchInfo.nextToRopeTeamId).Replace("\r\n", "`").Split('`');
                    watchInfo.nextToRopeTeamInfo.AddRange(s);
                }

                watchInfo.lastRunVideoId = tinfo.videoRunId;

                watchInfo.ropingUniqueId = AppInfo.roping.uniqueId.ToString("N");

                // The roping counts as complete only when SetNextToRope returns false while the
                // short-go flag, last set by ShowRopingStats, is true.
                if (ic == false && watchInfo.isShortGo == true)
                {
                    watchInfo.ropingIsCompleted = true;
                }
                else
                {
                    watchInfo.ropingIsCompleted = false;
                }

                watchInfo.waitingToStart = false;

                watchInfo.Snapshot();
                //*************************
            }
            catch (Exception e)
            {
                Shared.StatLog("Error timing team", e);
            }
        }

        /// <summary>
        /// Double-clicks inside a 20-pixel strip along the grid's right edge are ignored; anywhere
        /// else they time the active team.
        /// </summary>
        private void ugTeams_DoubleClick(object sender, EventArgs e)
        {
            Rectangle r = new Rectangle(ugTeams.ClientRectangle.Width - 20,
                0,
                20,
                ugTeams.ClientRectangle.Height);

            if (r.Contains(ugTeams.PointToClient(System.Windows.Forms.Cursor.Position)))
            {
                return;
            }

            DoTimeTeam();
        }

        /// <summary>
        /// Enter times the active team, J or j asks for a team number to jump to, and space returns
        /// to the next team to rope; other keys pass through to the grid.
        /// </summary>
        private void ugTeams_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                DoTimeTeam();
                e.Handled = true;
                return;
            }

            if (e.KeyChar == 'j' || e.KeyChar == 'J')
            {
                DoJumpToTeam();
                e.Handled = true;
                return;
            }

            if (e.KeyChar == ' ')
            {
                PositionAtNextToRope();
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Asks for a team number and activates the first row whose team column text exactly equals
        /// the answer; with no match, or with Cancel, the active row is unchanged.
        /// </summary>
        private void DoJumpToTeam()
        {
            formInput fi = new formInput("Jump to team number", "Enter the team number to jump to", "");
            fi.ShowDialog();

            if (fi.DialogResult != DialogResult.OK)
            {
                return;
            }

            string teamId = fi.answer;

            // Find the team

            foreach (UltraGridRow row in ugTeams.Rows)
            {
                if ((string)row.Cells["team"].Value == teamId)
                {
                    ugTeams.ActiveRow = row;
                    return;
                }
            }

        }

        /// <summary>
        /// Activates the first row whose teamid cell equals the given id; with no match, the active
        /// row is unchanged.
        /// </summary>
        private void DoJumpToTeamByTeamId(int id)
        {
            // Find the team

            foreach (UltraGridRow row in ugTeams.Rows)
            {
                if ((int)row.Cells["teamid"].Value == id)
                {
                    ugTeams.ActiveRow = row;
                    return;
                }
            }


        }

        /// <summary>
        /// Opens a video playback window for the active team's current-round run. With no active
        /// row, teamId stays 0 and the lookup still goes ahead; any exception is swallowed and no
        /// window opens.
        /// </summary>
        private void DoVideoPreview()
        {
            try
            {
                UltraGridRow r = ugTeams.ActiveRow;

                int teamId = 0;

                try
                {
                    teamId = (int)r.Cells["teamid"].Value;
                }
                catch { }

                MasterTeamInfo masterTeam = AppInfo.roping.master.GetMasterTeam(teamId);
                
                formVideoPlayback vid = new formVideoPlayback(AppInfo.roping.id, masterTeam.rounds[AppInfo.curRound].videoRunId);
                vid.Show();
            }
            catch
            {
            }
        }

    }
}
