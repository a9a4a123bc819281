using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IxveNo.classes;
using System.Diagnostics;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

namespace IxveNo
{
    public partial class formPerform : Form
    {
        /// <summary>
        /// Saved values of -1 mean the layout has never been saved. In that case the designer sizes
        /// are taken as the starting values, otherwise the saved ones are applied.
        /// </summary>
        private void formPerform_Load(object sender, EventArgs e)
        {
            // make sure this is hidden
            panelNetworkRefresh.Visible = false;

            // load previously saved settings
            AppInfo.LoadPerformSettings();

            // set up controls using the loaded settings
            if (AppInfo.performFontSize == -1)  // previously unset - set everything up initially
            {
                // 11 points is the first-run font size for both panels.
                Font f = new Font(panelTop.Font.FontFamily, 11);

                panelTop.Font = f;
                panelBottom.Font = f;

                // The size is stored as a whole number of points, so a fractional size is
                // truncated.
                AppInfo.performFontSize = (int)panelTop.Font.SizeInPoints;
            }
            else  // load the values that were previously saved
            {
                Font f = new Font(panelTop.Font.FontFamily, AppInfo.performFontSize);

                panelTop.Font = f;
                panelBottom.Font = f;
            }

            // set the font slider to the current value since it changed as a side 
            // effect of setting the controls' fonts above
            trackBarFontSize.Value = AppInfo.performFontSize;

            //Set grid font size here
            ugTeams.DisplayLayout.Appearance.FontData.SizeInPoints = AppInfo.performFontSize;

            if (AppInfo.performStatsWidth == -1)  // previously unset - set everything up initially
            {
                AppInfo.performStatsWidth = utabStats.Width;
                AppInfo.performStatsHeight = utabStats.Height;
                AppInfo.performTeamInfoWidth = utabTimes.Width;

                AppInfo.performWindowWidth = this.Width;
                AppInfo.performWindowHeight = this.Height;
            }
            else
            {
                int newWidth = AppInfo.performWindowWidth;
                int newHeight = AppInfo.performWindowHeight;

                this.Width = newWidth;
                this.Height = newHeight;

                utabStats.Width = AppInfo.performStatsWidth;
                panelTop.Height = AppInfo.performStatsHeight;
                utabTimes.Width = AppInfo.performTeamInfoWidth;
            }

            // Overall and per-round winners are worked out before anything is shown, so the team
            // info shows current places.
            AppInfo.roping.FindWinners();
            // find new round winners because in a Select-N-Draw roping, you can pay indived holes,
            // but not whole rounds.
            for (int roundNum = 0; roundNum < AppInfo.roping.var.hmRounds; roundNum++)
            {
                AppInfo.roping.FindRoundWinners(roundNum);
            }

            // if this is a 'short go' roping then allow them to change the order
            // in which the finals teams are going for the 2nd round
            if (AppInfo.isShortGo)
            {
                cbSwitchShortgoOrder.Visible = true;

                if (AppInfo.roping.var.finalRoundOrder == RopingVar.FINAL_ORDER_SLOWEST_FIRST)
                    cbSwitchShortgoOrder.Text = "Switch to fastest team back first";
                else
                    cbSwitchShortgoOrder.Text = "Switch to slowest team back first";
            }
            else
                cbSwitchShortgoOrder.Visible = false;

            // determine internet status
            SetLivePublishStatus();

            // to make sure the server is always up to date, send the team list when the program 
            // is opened in perform mode
            Live.UploadLiveTeamList(false);
        }

        private void SetLivePublishStatus()
        {
            // There are three states: publish off, publish on with Internet, and publish on
            // without Internet.
            if (AppInfo.roping.var.buildRSS)
            {
                if (Upgrades.InternetIsAvailable(false))
                {
                    labPublishLive.Text = "Live publish is active";
                    labPublishLive.Appearance.ForeColor = Color.Green;
                }
                else
                {
                    labPublishLive.Text = "Live publish inactive: No Internet";
                    labPublishLive.Appearance.ForeColor = Color.Red;
                }
            }
            else
            {
                labPublishLive.Text = "Live publish is off";
                labPublishLive.Appearance.ForeColor = Color.Black;
            }

            labPublishLive.Visible = true;
        }

        private void cbRounds_ValueChanged(object sender, EventArgs e)
        {
            // Any selection change made while this flag is set is ignored, so filling the combo
            // during a move never starts a second GotoRoundRotation.
            if (m_runningGotoRoundRotationFunction)
                return;

            // Focus goes back to the grid first so keyboard use stays on the team list.
            ugTeams.Focus();
            if (cbRounds.SelectedIndex == -1)
                return;

            string roundRotation = (string)cbRounds.SelectedItem.DataValue;

            // the round and rotation are separated by a comma
            string[] numbers = roundRotation.Split(new char[] { ',' });

            // A value starting with "c" marks the consolation run of that round. For example,
            // "c2,1" sets the consolation flag and is parsed again without the prefix, giving
            // round 2 and rotation 1.
            if (numbers[0].StartsWith("c"))
            {
                // we know that this the consolation round
                m_runningConsolationRound = true;
                numbers = roundRotation.Substring(1).Split(new char[] { ',' });
            }
            else
                m_runningConsolationRound = false;

            // go to the chosen round/rotation
            GotoRoundRotation(Shared.Nzn(numbers[0], 0), Shared.Nzn(numbers[1], 1));
        }

        private void btnNextRound_Click(object sender, EventArgs e)
        {
            ugTeams.Focus();
            // ensure that we do not go past the last round
            if (AppInfo.roping.var.payConsolationHoles == true)
            {
                // With consolation holes, the end check also needs a single rotation. From the
                // consolation run of the last round, curRound steps back one so the branch below
                // can leave consolation. For example, with hmRounds 3 and curRound 2 in
                // consolation, curRound becomes 1 and the code below goes to regular round index
                // 2, rotation 0.
                if (AppInfo.curRound >= (AppInfo.roping.var.hmRounds - 1) && AppInfo.roping.lastRotation == 1)
                {
                    // if we are already in the consolation rounds,
                    // then we will take one back to keep it consistent.
                    if (m_runningConsolationRound == true)
                        AppInfo.curRound--;
                    else
                        return;
                }
            }
            else
            {
                if (AppInfo.curRound >= (AppInfo.roping.var.hmRounds - 1))
                    return;
            }

            // If we are moving into the last round, and this is a multiple rotation roping, we need to ask
            // if we should move to the next rotation or continue on to the last round.
            // We don't bother to pay any attention to curRotation because we are only interested in the round
            // after hmRounds-1 which can at most go to the first rotation of the last round.
            if ((AppInfo.curRound + 1) >= (AppInfo.roping.var.hmRounds - 1))
            {
                // if this is a multiple rotation roping and this is the first rotation,
                // do not allow this to run queue up the consolation round before the second round
                // person checks the teams in.  This happens with auto buckets in a new roping, and
                // the bucket runs first & they can run into the consolation round without realising it.
                // The check for lastRotation > 1 makes sure there is
                // actually a second rotation to go to.  this will allow the operator to run the
                // second round to check teams down, etc. without getting the prompt every time
                // through to run incentives, etc. in the second round.
                if (AppInfo.curRotation == 0 && AppInfo.roping.lastRotation > 1)
                    return;

                // if we are doing consolation rounds, and this is just moving into the next
                // round, then move to the consolation round.  If we are already in the
                // consolation round, then we are going back to the regular round we were
                // in before we started down the consolation path.
                if (AppInfo.roping.var.payConsolationHoles == true)
                {
                    // Leaving consolation only steps curRound back when it is already at or past
                    // the last round, so the next-round move below lands on the last regular
                    // round.
                    if (m_runningConsolationRound == true)
                    {
                        m_runningConsolationRound = false;
                        if (AppInfo.curRound >= (AppInfo.roping.var.hmRounds - 1))
                            AppInfo.curRound--;
                    }
                    else
                    {
                        // Going into consolation goes to the next round index with the flag set,
                        // and returns before the rotation prompt below.
                        m_runningConsolationRound = true;
                        if (AppInfo.roping.lastRotation > 1)
                        {
                            // we knew that if we figure out that this is a consolation round,
                            // GotoRoundRotation will fix this for us; however, we have to be
                            // careful if this is a multiple rotation roping!
                            // If this roping has multiple rotations, then stay wthin the current
                            // round and move to the next rotation; GotoRoundRotation will fix
                            // this for us.
                            GotoRoundRotation(AppInfo.curRound + 1, AppInfo.curRotation);
                        }
                        else
                            GotoRoundRotation(AppInfo.curRound + 1, 0);
                        return;
                    }
                }

                // A first rotation with more to come already returned above, so here curRotation
                // is at least 1. Moving to the next rotation restarts at round 0.
                if (AppInfo.roping.lastRotation > 1 && AppInfo.curRotation < AppInfo.roping.lastRotation)
                {
                    DialogResult ans = MessageBox.Show("We need to move to the next rotation now.  Is that what you want to do?", "Next Rotation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (ans != DialogResult.Yes)
                        return;

                    GotoRoundRotation(0, AppInfo.curRotation + 1);
                    return;
                }
                else
                {
                    // we are in the last round, but there is only one rotation
                    GotoRoundRotation(AppInfo.curRound + 1, 0);
                    return;
                }
            }

            // The plain case keeps the rotation and moves the round forward by one.
            GotoRoundRotation(AppInfo.curRound + 1, AppInfo.curRotation);
        }

        private void btnPreviousRound_Click(object sender, EventArgs e)
        {
            ugTeams.Focus();
            // ensure that we do not go before the first round if this is a non-rotation comp

            // a multiple rotation comp does not move back from the last round
            if (AppInfo.roping.lastRotation != 1)
            {
                // In a multiple rotation roping, "previous" never leaves the last round.
                if (AppInfo.curRound == (AppInfo.roping.var.hmRounds - 1))
                    return;
            }

            if (AppInfo.roping.var.payConsolationHoles == true)
            {
                // if we know that this is not yet the consolation round, then
                // force it to the consolation round.  We will come off end of this code
                // not going anywhere, so set the consolation flag off.
                if (m_runningConsolationRound == false && AppInfo.curRound == (AppInfo.roping.var.hmRounds - 1))
                {
                    // curRound is raised by one so that the curRound - 1 below lands on the same
                    // round index, now flagged as consolation. For example, with hmRounds 3 and
                    // curRound 2, curRound becomes 3 and GotoRoundRotation gets round 2 in
                    // consolation.
                    m_runningConsolationRound = true;
                    AppInfo.curRound++;
                }
                else
                    m_runningConsolationRound = false;

            }

            // if we are on the first round just ignore...
            if (AppInfo.curRound > 0)
            {
                GotoRoundRotation(AppInfo.curRound - 1, AppInfo.curRotation);
            }
        }

        private void btnSetTeam_Click(object sender, EventArgs e)
        {
            try
            {
                ugTeams.Focus();

                UltraGridRow curRow = ugTeams.ActiveRow;
                // if no res, then exit here.
                if (curRow == null)
                    return;

                // Both the cell and its value are checked before the cast to int.
                if (curRow.Cells["teamid"] != null && curRow.Cells["teamid"].Value != null)
                {
                    if (order != null)
                    {
                        int curTeamId = (int)curRow.Cells["teamid"].Value;

                        // FindIndex gives -1 when the team id is not in the order, and that -1 is
                        // what SetNextToRope then receives.
                        nextToRope = order.FindIndex(delegate(int i) { return curTeamId == i; });

                        SetNextToRope(false);
                    }
                }
            }
            catch (Exception ex)
            {
                Shared.StatLog("Error setting team", ex);
            }
        }

        private void btnRollTeam_Click(object sender, EventArgs e)
        {
            ugTeams.Focus();

            UltraGridRow curRow = ugTeams.ActiveRow;
            // if no res, then exit here.
            if (curRow == null)
                return;

            string end = "To End Of Round";

            // if they canceled the input, then just exit here.
            if (formInput.SimpleInput("Roll Team", "How many teams down do you want to roll this team?", ref end) == false)
                return;

            try
            {
                // A missing teamid throws here and is logged. SetNextToRope and the stat update
                // below still run.
                int teamId = (int)curRow.Cells["teamid"].Value;

                // this is not required by ClimbGrid because this action could be taken after some teams have gone
                roll.Add(teamId, Shared.Nzn(end, 10000));

                // set the status flag
                curRow.Cells["statimage"].Value = bmpRolled;
            }
            catch (Exception ex)
            {
                Shared.StatLog("Roll team error", ex);
            }


            SetNextToRope(false);
            UpdateStatWindows();
        }

        private void btnMarkBuyback_Click(object sender, EventArgs e)
        {
            ugTeams.Focus();

            UltraGridRow curRow = ugTeams.ActiveRow;
            if (curRow == null)
                return;
            int teamId = (int)curRow.Cells["teamid"].Value;
            int count;
            MasterTeamInfo mti = AppInfo.roping.master.GetMasterTeam(teamId);

            // if they are already in the buyback queue then make them unbuyback
            if (mti.rounds[AppInfo.curRound].buyback == true)
            {
                // Removing a buyback comes before the allowBuybacks and round limit checks, so an
                // existing buyback can still be undone after buybacks are turned off or the round
                // limit has passed.
                mti.rounds[AppInfo.curRound].buyback = false;
                AppInfo.roping.master.UpdateMaster(mti, AppInfo.curRound);

                // reset the currently roping team
                SetNextToRope(false);
                return;
            }

            if (AppInfo.roping.var.allowBuybacks == false)
            {
                Shared.ShowMessage("Buybacks are not allowed in this roping.  If you need to do buybacks, turn them on under 'Variables' in the Event menu.");
                return;
            }

            // if they are using buybacks through round ? then make sure that we
            // are at or before that round...
            if (AppInfo.curRound >= AppInfo.roping.var.buybackRounds)
            {
                Shared.ShowMessage("Steers can only be bought back up through round " + AppInfo.roping.var.buybackRounds.ToString() +
                    ".  We are in round " + String.Format("{0}", AppInfo.curRound + 1) + ".");
                return;
            }

            // count reaches hmRounds only when no round has a buyback. The current round's flag
            // was already handled above, so any buyback found here is in another round. This keeps
            // a team to one buyback across the whole roping.
            for (count = 0; count < AppInfo.roping.var.hmRounds; count++)
            {
                if (mti.rounds[count].buyback == true)
                    break;
            }
            // if we were in the queue, then we should have made it look like we
            // were not in the queue above.
            if (count != AppInfo.roping.var.hmRounds)
            {
                Shared.ShowMessage("You have already bought a steer back.  You can only buy one back.");
                return;
            }


            // A roundTime above 0 means a time is already recorded for this round, so clearing it
            // needs the operator's consent.
            if (mti.rounds[AppInfo.curRound].roundTime > 0)
            {
                DialogResult ans = MessageBox.Show("This team already has a time in this round.  Are you sure they want to buy back their steer?", "Buyback Steer", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (ans != DialogResult.Yes)
                    return;
            }

            // Mark the team as back in the queue
            mti.rounds[AppInfo.curRound].hasRoped = false;
            // hasRoped is cleared along with setting buyback, so the team counts as waiting again
            // in this round.
            mti.rounds[AppInfo.curRound].buyback = true;

            // put the buyback image on the team
            try
            {
                curRow.Cells["statimage"].Value = bmpBuyback;
            }
            catch
            { } // deal with tesing rope with no login to handle 'Missing Image' message 

            // The master record is written only after both flags are set, so one update carries
            // both.
            AppInfo.roping.master.UpdateMaster(mti, AppInfo.curRound);
            SetNextToRope(false);
        }

        private void btnBuybackRound_Click(object sender, EventArgs e)
        {
            ugTeams.Focus();

            if (AppInfo.roping.var.allowBuybacks == false)
            {
                Shared.ShowMessage("Buybacks are not allowed in this roping.  If you need to do buybacks, turn them on under 'Variables' in the Event menu.");
                return;
            }

            if (AppInfo.curRound >= AppInfo.roping.var.buybackRounds)
            {
                Shared.ShowMessage("Buybacks can only be run through round " + AppInfo.roping.var.buybackRounds.ToString() +
                    ".  We are in round " + String.Format("{0}", AppInfo.curRound + 1) + ".");
                return;
            }

            // The same button starts and ends a buyback run.
            doingBuybacks = !doingBuybacks;

            // do not allow the currently roping team to change, because we do not
            // want the teams to have the button change on the Controls window underfoot.
            nextToRope = 0;

            SetNextToRope(false);
        }

        /// <summary>
        /// The refresh panel only appears here; the dirty flag is cleared by the ignore button.
        /// Round time changes are not applied while a time entry window is open; they wait for a
        /// tick after it is closed.
        /// </summary>
        void timerStatsUpdate_Tick(object sender, EventArgs e)
        {
            if (AppInfo.roping.arrangedTeamsAreDirty == true)
                panelNetworkRefresh.Visible = true;

            // if there is a time in the master list 
            if (m_timeEntryForm == null && AppInfo.roping.roundTimesHaveChanged == true)
                RefreshFromTimeChange();

            ShowRopingStats();
        }

        private void formPerform_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The roll list is kept for later only when at least one team has been rolled;
            // otherwise the stored list is cleared.
            if (roll.hmRolled > 0)
                AppInfo.currentRolledTeams = roll;
            else
                AppInfo.currentRolledTeams = null;

            // The timer is stopped before saving and clearing performForm, so no tick runs against
            // a closing window.
            timerStatsUpdate.Enabled = false;

            rs.Save();

            AppInfo.performForm = null;
        }

        private string BuildTeamDisplayInfo(int curTeamId)
        {
            StringBuilder teamInfo = new StringBuilder();
            try
            {

                RopingTeam curTeam = AppInfo.roping.GetTeam(curTeamId);
                MasterTeamInfo curMasterTeam = AppInfo.roping.master.GetMasterTeam(curTeamId);

                // roundsCaught is compared against curRound to decide standing. With curRound 2, a
                // team is still in the average if it has roped and caught 3 rounds, or if it has
                // not roped yet and caught 2. One fewer catch gives the consolation average line.
                if ((curMasterTeam.rounds[AppInfo.curRound].hasRoped == true && curMasterTeam.roundsCaught == AppInfo.curRound + 1) ||
                    (curMasterTeam.rounds[AppInfo.curRound].hasRoped == false && curMasterTeam.roundsCaught == AppInfo.curRound))
                    teamInfo.Append("Still in the Average\r\n");
                else if (AppInfo.roping.var.payConsolationHoles == true && ((curMasterTeam.rounds[AppInfo.curRound].hasRoped == true && curMasterTeam.roundsCaught == AppInfo.curRound) ||
                    (curMasterTeam.rounds[AppInfo.curRound].hasRoped == false && curMasterTeam.roundsCaught == AppInfo.curRound - 1)))
                    teamInfo.Append("Still in the Consolation Average\r\n");
                else
                    teamInfo.Append("Out of the Average\r\n");

                if (curTeam.StatusIs(RopingTeam.STAT_INCENTIVE))
                    teamInfo.Append("Incentive Team\r\n");

                if (curTeam.StatusIs(RopingTeam.STAT_PICK_PERM))
                    teamInfo.Append("This is a picked team\r\n");

                if (curTeam.StatusIs(RopingTeam.STAT_HEADER_FREE_RUN))
                    teamInfo.Append("The header is a free run\r\n");

                if (curTeam.StatusIs(RopingTeam.STAT_HEELER_FREE_RUN))
                    teamInfo.Append("The heeler is a free run\r\n");

                teamInfo.AppendLine();

                for (int i = 0; i < AppInfo.roping.var.hmRounds; i++)
                {
                    teamInfo.AppendFormat("Round {0}: ", i + 1);

                    // A round after the current one with no run gets only its "Round n:" label.
                    if (curMasterTeam.rounds[i].hasRoped == false)
                    {
                        if (i == AppInfo.curRound)
                            teamInfo.Append(" Waiting to Rope");
                        else if (i < AppInfo.curRound)
                            teamInfo.Append(" Skipped");
                    }
                    else if (curMasterTeam.rounds[i].roundTime == 0)
                    {
                        // A run with roundTime 0 is shown as no time, with who missed when that is
                        // recorded.
                        teamInfo.Append(" N/T");
                        if (curMasterTeam.rounds[i].whoMissed != "")
                            teamInfo.AppendFormat(" ({0} missed) ", EventTimeInfo.WhoMissedDescription(curMasterTeam.rounds[i].whoMissed));
                    }
                    else
                    {
                        // The penalty is shown in parentheses after a total that includes it, for
                        // example "8.50 (5.00)".
                        if (curMasterTeam.rounds[i].penaltyTime != 0)
                            teamInfo.AppendFormat("{0} ({1})",
                                Shared.SecondsStr(curMasterTeam.rounds[i].totalTime),
                                Shared.SecondsStr(curMasterTeam.rounds[i].penaltyTime));
                        else
                            teamInfo.Append(Shared.SecondsStr(curMasterTeam.rounds[i].totalTime));
                    }

                    // only write winning place for rounds other than the most recently run
                    if (i != AppInfo.curRound)
                    {
                        // Places are read with curRotation - 1 as the rotation argument.
                        WinnerList wl = AppInfo.roping.winners.GetWinners(i, AppInfo.curRotation - 1);
                        int placeNum;
                        // A winner id of -1 ends the scan, because no later place is filled. The
                        // place is shown one based, so placeNum 0 prints the first place.
                        for (placeNum = 0; placeNum < AppInfo.roping.var.rp[i].hmHoles; placeNum++)
                        {
                            if (wl.winners[placeNum].id == -1 || wl.winners[placeNum].id == curTeam.id)
                                break;
                        }
                        // Note:  winners are only determined if all teams have roped
                        if (placeNum != AppInfo.roping.var.rp[i].hmHoles && wl.winners[placeNum].id == curTeam.id)
                            teamInfo.AppendFormat(" -- {0} Place", Shared.NumAbbrev(placeNum + 1));
                    }

                    teamInfo.Append("\r\n");
                }
            }
            catch { }

            // Any exception above is swallowed, so the text built up to that point is returned.
            return teamInfo.ToString();
        }

        private void ShowCurrentTeamInfo()
        {
            string ti = "";
            try
            {
                // With no active row this throws, and the catch then empties both info boxes.
                int curTeamId = (int)ugTeams.ActiveRow.Cells["teamid"].Value;
                ti = BuildTeamDisplayInfo(curTeamId);

                edTeamInfo.Text = ti;
                edTeamInfoTop.Text = ti;
            }
            catch
            {
                edTeamInfo.Text = "";
                edTeamInfoTop.Text = "";
            }
        }

        private void ugTeams_AfterRowActivate(object sender, EventArgs e)
        {
            ShowCurrentTeamInfo();
        }

        private void btnRideIn_Click(object sender, EventArgs e)
        {
            // Demo mode stops ride-ins once the team count reaches maxDemoTeams.
            if (AppInfo.isDemoMode && AppInfo.roping.teams.Count >= AppInfo.maxDemoTeams)
            {
                MessageBox.Show("You are in demo mode and have reached the maximum number of teams allowed");
                return;
            }

            if (AppInfo.roping.eventTypeId == "Pick-N-Draw" && m_rideInWarningHasBeenShown == false)
            {
                // The flag is set before the message, so the Pick-N-Draw warning shows only once
                // while it stays set.
                m_rideInWarningHasBeenShown = true;
                MessageBox.Show("Adding a ride-in team will NOT add people to the draw portion of the roping.  It will only add the single team " +
                     "that you create to the roping.", "Ride in team in a Pick-N-Draw roping");
            }

            // Perform handles ride in a single team
            using formSignupEntry ue = new formSignupEntry(-1, null);
            ue.rideInTeam = true;

            if (ue.ShowDialog() != DialogResult.OK)
                return;

            // The team must be read back from the dialog after OK, because its id feeds the order
            // and the grid row below.
            AppInfo.lastTeamEnteredInfo = "Last Entered: " + ue.ropingTeam.headerName + " / " + ue.ropingTeam.heelerName;

            // add the new one to the order of teams.  this will put it at the end until the
            // internal ordering is redone above.  the sorts are stable, so it will be after
            // other teams with the same total time.
            order.Add(ue.ropingTeam.id);

            ugTeams.Focus();

            // EndUpdate is in finally so the grid repaints again even when filling the new row
            // fails.
            ugTeams.BeginUpdate();
            try
            {
                RopingTeam curTeam = ue.ropingTeam;
                MasterTeamInfo curMasterTeam = AppInfo.roping.master.GetMasterTeam(curTeam.id);

                UltraDataRow udr = udsTeams.Rows.Add();
                udr["teamid"] = curTeam.id;
                udr["team"] = curTeam.desc;

                Cowboy curCowboy = Cowboy.GetCowboy(curTeam.headerId);
                udr["header"] = curCowboy.fullName + " (" + Shared.TRS(curTeam.headerRating) + ")";

                curCowboy = Cowboy.GetCowboy(curTeam.heelerId);
                udr["heeler"] = curCowboy.fullName + " (" + Shared.TRS(curTeam.heelerRating) + ")";
                udr["time"] = Shared.RTS(curMasterTeam.rounds[AppInfo.curRound].totalTime);
                udr["total"] = Shared.RTS(curMasterTeam.totalTime);
                // The handicap seconds are added on top of the master total time.
                udr["totalwithhandicap"] = Shared.RTS(AppInfo.roping.HandicapSeconds(curTeam) + curMasterTeam.totalTime);
                udr["statimage"] = AppropriateImage(curMasterTeam.teamId);
            }
            catch
            {
                // just don't die if we there are issues...
            }
            finally
            {
                ugTeams.EndUpdate();
            }
            SetNextToRope(false);
        }

        private void btnPrintRound_Click(object sender, EventArgs e)
        {
            ugTeams.Focus();

            if (cbRounds.SelectedIndex == -1)
                return;

            string roundRotation = (string)cbRounds.SelectedItem.DataValue;

            // the round and rotation are separated by a comma
            string[] numbers = roundRotation.Split(new char[] { ',' });

            bool isConsolation = false;
            if (numbers[0].StartsWith("c"))
            {
                isConsolation = true;
                numbers = roundRotation.Substring(1).Split(new char[] { ',' });
            }

            int round = Shared.Nzn(numbers[0], 0);
            // The rotation here falls back to 0 when it cannot be read, and the round to 0.
            int rotation = Shared.Nzn(numbers[1], 0);

            // This local list hides the order field, so printing a time sheet leaves the running
            // order untouched. The size given is only a starting capacity.
            List<int> order = new List<int>(AppInfo.roping.tOrder.Count);
            AppInfo.roping.PrepareRopingTeams(order, round, rotation, isConsolation);

            StringBuilder sb = new StringBuilder();

            // start the document in portrait format
            sb.AppendFormat("{0}", @"{\rtf1\ansi\deff0{\fonttbl{\f0\froman Times New Roman;}}{\margt420\margb720\margl420\margr420\pard\f0 ");
            sb.Append(AppInfo.roping.RoundTimeSheet(order, round, rotation, true, false));
            sb.Append("}}");

            formReport rf = new formReport(sb.ToString(), IxveNo.formReport.REPORT_TYPE_RTF, "Time Sheet");
            rf.ShowDialog();
            rf.Dispose();
        }

        private void panelWhosUp_Paint(object sender, PaintEventArgs e)
        {
            ShowWhosUp();
        }

        private void trackBarFontSize_Scroll(object sender, EventArgs e)
        {
            ugTeams.Focus();

            // The track bar value is used directly as the point size.
            Font f = new Font(panelTop.Font.FontFamily, trackBarFontSize.Value);

            panelTop.Font = f;
            panelBottom.Font = f;

            // Set grid font size here
            ugTeams.DisplayLayout.Appearance.FontData.SizeInPoints = f.SizeInPoints;

            AppInfo.performFontSize = (int)f.SizeInPoints;
        }

        private void splitterTop_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // All three splitters store the same three sizes, so any one of them being moved
            // captures the whole layout.
            AppInfo.performStatsWidth = utabStats.Width;
            AppInfo.performStatsHeight = utabStats.Height;
            AppInfo.performTeamInfoWidth = utabTimes.Width;
        }

        private void splitterTeams_SplitterMoved(object sender, SplitterEventArgs e)
        {
            AppInfo.performStatsWidth = utabStats.Width;
            AppInfo.performStatsHeight = utabStats.Height;
            AppInfo.performTeamInfoWidth = utabTimes.Width;
        }

        private void splitterTopBottom_SplitterMoved(object sender, SplitterEventArgs e)
        {
            AppInfo.performStatsWidth = utabStats.Width;
            AppInfo.performStatsHeight = utabStats.Height;
            AppInfo.performTeamInfoWidth = utabTimes.Width;
        }

        private void formPerform_Resize(object sender, EventArgs e)
        {
            // The window size is recorded on every resize; it is only written out by the save
            // layout button.
            AppInfo.performWindowHeight = this.Height;
            AppInfo.performWindowWidth = this.Width;
        }

        private void btnChangeSettings_Click(object sender, EventArgs e)
        {
            ugTeams.Focus();

            if (panelMiddleSettings.Visible == true)
            {
                btnChangeSettings.Text = ">>";
                panelMiddleSettings.Visible = false;
            }
            else
            {
                btnChangeSettings.Text = "<<";
                panelMiddleSettings.Visible = true;
            }
        }

        private void btnKeepThisLayout_Click(object sender, EventArgs e)
        {
            AppInfo.SavePerformSettings();
            MessageBox.Show("Screen Layout has been saved.");
            // The settings toggle is reused so the settings panel flips back after saving.
            btnChangeSettings_Click(sender, e);
        }

        private void btnRestoreOriginalLayout_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("This will close the performance window and reset the screen layout back to its default settings the next time you launch the perform window.  Is this what you want to do?", "Reset screen layout", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The window closes because the layout is only applied in Load.
                AppInfo.ClearPerformSettings();
                this.Close();
            }
        }

        private void btnCurrentPayoff_Click(object sender, EventArgs e)
        {
            ugTeams.Focus();

            StringBuilder sb = new StringBuilder();

            // start the document and pick the portrait or wide format
            sb.AppendFormat("{0}",
                (AppInfo.roping.var.hmRounds > 5)
                ? @"{\rtf1\ansi\deff0{\fonttbl{\f0\froman Times New Roman;}}{\landscape\paperw15840\paperh12240\margt420\margb420\margl420\margr420\pard\f0 "
                : @"{\rtf1\ansi\deff0{\fonttbl{\f0\froman Times New Roman;}}{\margt420\margb720\margl420\margr420\pard\f0 ");

            sb.Append(AppInfo.roping.SummaryReport(true, false, false));
            sb.Append("}}");

            formReport rf = new formReport(sb.ToString(), IxveNo.formReport.REPORT_TYPE_RTF, "Current Payoff Summary");
            rf.ShowDialog();
            rf.Dispose();
        }

        // toggle the value of 'cbSwitchShortgoOrder' then save it in the var file,
        // recalc everything and be done...
        private void cbSwitchShortgoOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSwitchShortgoOrder.Checked == false)
                return;
            cbSwitchShortgoOrder.Checked = false;
            // Each change flips the short-go order between slowest first and fastest first.
            if (AppInfo.roping.var.finalRoundOrder == RopingVar.FINAL_ORDER_SLOWEST_FIRST)
                AppInfo.roping.var.finalRoundOrder = RopingVar.FINAL_ORDER_FASTEST_FIRST;
            else
                AppInfo.roping.var.finalRoundOrder = RopingVar.FINAL_ORDER_SLOWEST_FIRST;

            // The setting is saved before reloading, so the reload below runs with the new order.
            AppInfo.roping.var.Save();

            // Reloading the current round and rotation reapplies the finals order.
            GotoRoundRotation(AppInfo.curRound, AppInfo.curRotation);

            if (AppInfo.isShortGo)
            {
                cbSwitchShortgoOrder.Visible = true;
                if (AppInfo.roping.var.finalRoundOrder == RopingVar.FINAL_ORDER_SLOWEST_FIRST)
                    cbSwitchShortgoOrder.Text = "Switch to fastest team back first";
                else
                    cbSwitchShortgoOrder.Text = "Switch to slowest team back first";
            }
            else
                cbSwitchShortgoOrder.Visible = false;

            ugTeams.Focus();
        }

        private void btnIgnoreNetworkChanges_Click(object sender, EventArgs e)
        {
            // Clearing the dirty flag keeps the timer from showing the panel again until the next
            // change.
            AppInfo.roping.arrangedTeamsAreDirty = false;
            panelNetworkRefresh.Visible = false;
            ugTeams.Focus();
        }

        private void btnAcceptNetworkChanges_Click(object sender, EventArgs e)
        {
            RefreshFromNetworkChange();
            panelNetworkRefresh.Visible = false;
            ugTeams.Focus();
        }

        private void miViewVideo_Click(object sender, EventArgs e)
        {
            try
            {
                // look at results here because we may not show a popup box
                UIElement uiElement = ugTeams.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(m_rightClickPoint.X, m_rightClickPoint.Y));
                // No element under the stored point means there is no row to show video for.
                if (uiElement == null) return;
                UltraGridRow row = null;
                row = (UltraGridRow)uiElement.GetContext(typeof(UltraGridRow), true);
                int teamId = 0;
                try
                {
                    teamId = (int)row.Cells["teamid"].Value;
                }
                catch { }

                MasterTeamInfo mti = AppInfo.roping.master.GetMasterTeam(teamId);

                formVideoPlayback f = new formVideoPlayback(AppInfo.roping.id, mti.rounds[AppInfo.curRound].videoRunId);
                f.Show();
            }
            catch { }
        }

        private void ugTeams_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            // Only right clicks update the stored point that the video menu item reads; left
            // clicks leave it as it was.
            m_rightClickPoint = new System.Drawing.Point(e.Location.X, e.Location.Y);
        }
    }
}
