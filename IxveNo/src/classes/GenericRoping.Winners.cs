/*
 * Ranks a roping's teams into the winner lists used for payouts and builds an RTF time sheet, all
 * from the per-team round data in master.teamList. The round, average (list 0), consolation (list
 * 5), overall, fastest-on-two and incentive (list 3) rankings each clear or reset their list, then
 * insert teams in order, using Shared.CNum to compare times. FindWinners fills list 0 after
 * running FindConsolationWinners. It must run before FindRoundWinners with removeAverageWinners,
 * or FindFastestOnTwoWinners with bNarrowFastestOnTwo, because the DelAverage methods strike list
 * 0's paid teams from those lists. FindRoundWinners and FindWinners log errors rather than
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace IxveNo.classes
{
    //this object represents a roping, including all of the teams and data that come with such an event


    public partial class GenericRoping
    {
        //rounds are 0-indexed, so the first round is round "0".  keep that in mind when you're using this.
        #region
        //find all the winners of every rotation for a round
        public void FindRoundWinners(int round, bool excludeNonConsolationRopers)
        {
            int i, rotation;
            double time;
            WinnerList wl;
            RopingTeam team;
            // Caps each round list at 50 places; this local hides the class-level MAX_PAYOFF that
            // FindWinners and the DelAverage methods use.
            int MAX_PAYOFF = 50;

            try
            {
                // An out-of-range round falls back to the first round instead of throwing, for
                // example -1, or 5 when hmRounds is 4.
                if (round < 0 || round > var.hmRounds - 1)
                    round = 0;

                // Each rotation gets its own list for this round, cleared before filling;
                // lastRotation is the number of rotations, while team.rotation is 1-based, hence
                // the rotation + 1 test below.
                for (rotation = 0; rotation < lastRotation; rotation++)
                {
                    wl = winners.GetWinners(round, rotation);
                    wl.ClearAll();

                    foreach (KeyValuePair<int, MasterTeamInfo> item in master.teamList)
                    {
                        MasterTeamInfo mti = item.Value;

                        // With excludeNonConsolationRopers set, only consolation ropers are
                        // ranked, which gives a consolation-only round list.
                        if (!excludeNonConsolationRopers || mti.isConsolationRoper)
                        {
                            if (round != var.hmRounds - 1 || rotation == lastRotation - 1)
                            {
                                //the shortgo is ran only in the last rotation, unless we are excluding non-consolation teams
                                team = GetTeam(mti.teamId);

                                // For ordinary rounds a team is ranked only in its own rotation's
                                // list; in the last round the rotation test is dropped, so every
                                // team lands in the final rotation's list.
                                if (rotation + 1 == team.rotation || round == var.hmRounds - 1)
                                {
                                    // In the last round without the consolation-only flag,
                                    // consolation ropers are left out, so the regular short-round
                                    // list holds only the other teams.
                                    if (round != var.hmRounds - 1 || excludeNonConsolationRopers || !mti.isConsolationRoper)
                                    {
                                        // A team that did not rope this round, or whose roundTime
                                        // is zero, is never placed.
                                        if (mti.rounds[round].hasRoped && mti.rounds[round].roundTime != 0)
                                        {
                                            time = mti.rounds[round].totalTime;
                                            int wHere = -1;

                                            // Scan the first 50 places for the first entry this
                                            // time strictly beats (a negative CNum result), or the
                                            // first open slot with id -1. Because the test is
                                            // strict, a team tying an existing time goes after it,
                                            // so the team met earlier in teamList keeps the higher
                                            // place. Example: times 7.2, 8.1, 9.0 and a new 8.1
                                            // give wHere = 2.
                                            for (i = 0; i < wl.winners.Count && i < MAX_PAYOFF; i++)
                                            {
                                                if (Shared.CNum(time, wl.winners[i].time) < 0 || wl.winners[i].id == -1)
                                                {
                                                    wHere = i;
                                                    break;
                                                }
                                            }

                                            // No spot found while the list already holds 50 places
                                            // means the time is too slow to place; otherwise it
                                            // goes to wHere, or to the end when nothing slower was
                                            // found.
                                            if (wHere != -1 || wl.winners.Count < MAX_PAYOFF)
                                            {
                                                if (wHere == -1)
                                                {
                                                    wl.winners.Add(new Winner());
                                                    wHere = wl.winners.Count - 1;
                                                }
                                                else
                                                    wl.winners.Insert(wHere, new Winner());

                                                wl.winners[wHere].time = time;
                                                // fromRound stores the round 1-based here, so round
                                                // index 0 is saved as 1.
                                                wl.winners[wHere].fromRound = round + 1; 
                                                wl.winners[wHere].id = mti.teamId;

                                            }//payout check
                                        }
                                    }
                                }// if round winners
                            }
                        }// else not excluded for average
                    }//for mtis
                    // Teams holding paid places in the average list (list 0) are struck from this
                    // round's lists; list 0 must already be filled by FindWinners or stale ids are
                    // used.
                    if (var.rp[round].removeAverageWinners)
                        DelAverageInRound(round);
                }
            }
            catch (Exception e)
            {
                // A failure is logged and swallowed, leaving whatever lists were already built.
                Shared.StatLog("Error finding Round Winners", e);
            }
        }

        #endregion

        //this method populates the winners structure with winners for a roping
        public void FindWinners()
        {
            int i, w;
            double time;

            try
            {
                // Kept in its own try block so a consolation failure is logged and the average
                // list below is still built.
                FindConsolationWinners();    //fills in last element of winners
            }
            catch (Exception e)
            {
                Shared.StatLog("Error finding Consolation Winners", e);
            }

            try
            {
                // List 0 is the average list, the one DelAverageInRound and
                // DelAverageInFastestOnTwo read as the teams already paid.
                WinnerList wl = winners.GetWinners(0);
                wl.ClearAll();

                foreach (KeyValuePair<int, MasterTeamInfo> item in master.teamList)
                {
                    MasterTeamInfo mti = item.Value;

                    // Only teams that caught at least one round and have a non-zero total enter
                    // the average.
                    if (mti.roundsCaught >= 1 && mti.totalTime != 0)
                    {
                        // When consolation places are paid, consolation ropers are ranked in list
                        // 5 by FindConsolationWinners instead of here.
                        if (!var.payConsolationHoles || !mti.isConsolationRoper)
                        {

                            time = mti.totalTime;
                            // The handicap is added for every team when useHandicapOnFallback is
                            // set; otherwise only teams that caught every round get it.
                            if (var.aveHandicap.useHandicap)
                            {
                                if (var.aveHandicap.useHandicapOnFallback)
                                    time += HandicapSeconds(GetTeam(mti.teamId));
                                else if (mti.caughtEachRound)
                                    time += HandicapSeconds(GetTeam(mti.teamId));
                            }


                            int wHere = -1;

                            // Teams rank first by rounds caught, then by time. The new team goes
                            // before the first open slot, the first entry with fewer rounds
                            // caught, or the first entry with the same rounds and an equal or
                            // slower time. Example: with a 3-round team at 30.5 listed, a 3-round
                            // team at 29.0 is inserted ahead of it, while a 2-round team at 20.0
                            // goes after it.
                            for (i = 0; i < wl.winners.Count; i++)
                            {
                                if (wl.winners[i].id == -1)//found a spot that is still open
                                {
                                    wHere = i;
                                    break;
                                }

                                if (wl.winners[i].fromRound <= mti.roundsCaught)
                                {
                                    if (wl.winners[i].fromRound < mti.roundsCaught)
                                    {
                                        wHere = i;
                                        break;
                                    }
                                    // Using <= puts a tying team ahead of the entry it ties,
                                    // unlike the strict test in the round lists.
                                    if (Shared.CNum(time, wl.winners[i].time) <= 0)
                                    {
                                        wHere = i;
                                        break;
                                    }
                                }
                            }

                            // This scan has no 50-place limit, so a place can be found anywhere in
                            // the list; only appending at the end is capped by MAX_PAYOFF.
                            if (wHere != -1 || wl.winners.Count < MAX_PAYOFF)
                            {
                                if (wHere == -1)
                                {
                                    wl.winners.Add(new Winner());
                                    wHere = wl.winners.Count - 1;
                                }
                                else
                                    wl.winners.Insert(wHere, new Winner());

                                wl.winners[wHere].id = mti.teamId;
                                wl.winners[wHere].time = time;
                                // Here fromRound holds the count of rounds caught, not a round
                                // number, and that is what the ranking scan compares.
                                wl.winners[wHere].fromRound = mti.roundsCaught;
                            }//overall payout check
                        }//exclude consolation roper

                    }//exclude no-time teams
                }//for every team
            }
            catch (Exception e)
            {
                // Logged and swallowed, so a failure leaves list 0 partly filled.
                Shared.StatLog("Error finding average Winners", e);
            }
        }



        #region find the consolation winners
        //mostly split out of the Find the Winners method to make it (a little) easier to take out payofing to consolation ropers with the AveStreakPayoff property
        //it should be called from FindWinners()
        public void FindConsolationWinners()
        {
            // Consolation places exist only when payConsolationHoles is set; otherwise list 5 is
            // neither cleared nor filled.
            if (!var.payConsolationHoles)
                return;

            int i, w;
            double time;

            // List 5 holds the consolation ranking and is cleared before every fill. Exceptions
            // here are not caught locally; FindWinners catches them.
            WinnerList wl = winners.GetWinners(5);
            wl.ClearAll();

            foreach (KeyValuePair<int, MasterTeamInfo> item in master.teamList)
            {
                MasterTeamInfo mti = item.Value;

                if (mti.roundsCaught >= 1 && mti.totalTime != 0)
                {
                    // Only consolation ropers enter this list, the mirror of the exclusion in
                    // FindWinners.
                    if (mti.isConsolationRoper)
                    {

                        time = mti.totalTime;
                        // The handicap is added whenever handicapping is on, with no fallback or
                        // caught-each-round test.
                        if (var.aveHandicap.useHandicap)
                        {
                            //handicap caught each round makes no sense for the consolation teams
                            time += HandicapSeconds(GetTeam(mti.teamId));
                        }


                        int wHere = -1;

                        // Same ranking as the average: more rounds caught first, then faster time,
                        // with a tie placed ahead of the existing entry.
                        for (i = 0; i < wl.winners.Count; i++)
                        {
                            if (wl.winners[i].id == -1)//found a spot that is still open
                            {
                                wHere = i;
                                break;
                            }

                            if (wl.winners[i].fromRound <= mti.roundsCaught)
                            {
                                if (wl.winners[i].fromRound < mti.roundsCaught)
                                {
                                    wHere = i;
                                    break;
                                }
                                if (Shared.CNum(time, wl.winners[i].time) <= 0)
                                {
                                    wHere = i;
                                    break;
                                }
                            }
                        }

                        // A place is taken when the scan found one, or appended while the list is
                        // shorter than MAX_PAYOFF.
                        if (wHere != -1 || wl.winners.Count < MAX_PAYOFF)
                        {
                            if (wHere == -1)
                            {
                                wl.winners.Add(new Winner());
                                wHere = wl.winners.Count - 1;
                            }
                            else
                                wl.winners.Insert(wHere, new Winner());

                            wl.winners[wHere].id = mti.teamId;
                            wl.winners[wHere].time = time;
                            wl.winners[wHere].fromRound = mti.roundsCaught;
                        }//overall payout check
                    }//consolation roper check

                }//exclude no-time teams
            }//for every team
        }
        #endregion

        //rotation is 0 for all rotations
        //manual is the legacy value which puts a manual entry part on the report
        public String TimeSheetReport(int rotation, bool manual, bool showCityState, String startTeam, String endTeam)
        {
            int i, ii, j;
            // handicap is only set when handicapping is on; with it off it stays 0, so the printed
            // total is the raw total time.
            double handicap = 0;
            double allTimes;
            long iii = 0;
            String dtemp;
            RopingTeam rt;
            MasterTeamInfo mti;

            bool found, done;

            // found turns on printing once the start team is reached; done ends the loop after the
            // end team is printed.
            found = done = false;

            try
            {
                // The report is an RTF fragment: a footer group, a header group holding the titles
                // and column headings, then a two-line block per team.
                StringBuilder append = new StringBuilder();
                // The footer legend explains the asterisk and brackets used in the rows; with
                // incentive holes paid, the asterisk also marks incentive teams.
                if (var.payIncentiveHoles)
                    append.Append("{\\footer\\qc\\fs18 * marks incentive teams and penalties on times, []=free run}{\\header");
                else
                    append.Append("{\\footer\\qc\\fs18 * marks times with penalties, []=free run}{\\header");

                // The optional date line is right-aligned and shows the event date and the date
                // the report is printed.
                if (AppInfo.ropingSeries.showDate)
                    append.AppendFormat("\\qr{0} Event held on {1}\\par Report Printed on {2}\\par ",
                        AppInfo.globalSettings.FontSize("SIZE_SMALL"), date.ToShortDateString(), DateTime.Now.ToShortDateString());

                // Rotation 0 titles the sheet as all rotations; any other value names that
                // rotation in the title.
                if (rotation == 0)
                    append.AppendFormat(@"\fs36\qc {0} {1}\par\fs28 BravaTo Time Sheet, All Rotations\par" +
                        @"\pard\ql\plain\fs24\tx720", AppInfo.ropingSeries.desc, desc);
                else
                    append.AppendFormat(@"\fs36\qc {0} {1}\par\fs28 BravaTo Time Sheet, Rotation {2}\par" +
                        @"\pard\ql\plain\fs24\tx720", AppInfo.ropingSeries.desc, desc, rotation);

                // Tab stops start at 4350 twips and step 900, one for each of hmRounds * 2 + 1
                // columns; with 3 rounds that gives 4350, 5250 and so on up to 9750.
                i = 4350;
                for (j = 0; j < this.var.hmRounds * 2 + 1; j++)
                {
                    append.Append(@"\tx" + (i + 900 * j));
                }

                dtemp = @"\par\par\b Team\tab Header / Heeler\tab\fs18 ";

                for (j = 0; j < var.hmRounds; j++)
                {
                    dtemp += "Round " + (j + 1) + @"\tab ";
                    // In manual mode a blank running-total column follows each round that is
                    // neither the first nor the last. With 5 or more rounds only the later rounds
                    // get one (j greater than hmRounds - 3). Example: 4 rounds give totals after
                    // rounds 2 and 3, 6 rounds only after round 5.
                    if (j != 0 && j < var.hmRounds - 1 && manual)
                        if (var.hmRounds < 5 || ((var.hmRounds > 4) && (j > var.hmRounds - 3)))
                            dtemp += @"Total\tab ";
                }
                append.Append(dtemp);
                if (var.aveHandicap.useHandicap)
                    append.Append(@"Handicap\tab ");
                // The closing brace ends the header group, so the headings sit in the page header
                // and are kept apart from the body text.
                append.Append(@"Total\b0\par\par\pard\ql\plain\fs24} ");

                // The body resets paragraph formatting and repeats the same tab stops, since
                // formatting set inside the header group does not carry past its closing brace.
                append.Append("\\pard\\ql\\plain\\fs24\\tx720");

                i = 4350;
                for (j = 0; j < this.var.hmRounds * 2 + 1; j++)
                {
                    append.Append(@"\tx" + (i + 900 * j));
                }
                append.Append(" ");

                // When Shared.Nzn(startTeam, 1) gives less than 2, printing begins with the first
                // team; otherwise teams are skipped until one whose desc equals startTeam.
                if (Shared.Nzn(startTeam, 1) < 2)
                {
                    found = true;
                }

                for (i = 0; i < tOrder.Count; i++)
                {
                    // done is set on the team whose desc equals endTeam; that team is still
                    // printed, and the loop stops on the next pass.
                    if (done)
                        break;

                    allTimes = 0;

                    rt = GetTeam(tOrder[i]);


                    // The start and end checks run before the rotation filter, so the start or end
                    // team can match even when it is outside the printed rotation.
                    if (!found)
                    {
                        if (rt.desc == startTeam)
                        {
                            found = true;
                        }
                        else
                        {
                            continue;
                        }
                    }

                    if (rt.desc == endTeam)
                    {
                        done = true;
                    }

                    // Rotation 0 prints every team; otherwise only teams whose 1-based rotation
                    // equals the argument are printed.
                    if (rotation == 0 || rt.rotation == rotation)
                    {
                        dtemp = Cowboy.NameForReport(rt, true);
                        

                        // {0,5} right-aligns desc in five characters; an asterisk after it marks
                        // an incentive team, matching the footer legend.
                        append.AppendFormat(@"{0,5}{1}\tab {2}\par ",
                            rt.desc, rt.StatusIs(RopingTeam.STAT_INCENTIVE) ? "*" : "", dtemp);

                        dtemp = Cowboy.NameForReport(rt, false);

                        append.AppendFormat(@"\tab {0}\tab ", dtemp);

                        // The second line lists the heeler, then one column per round, taken from
                        // the team's master record.
                        mti = master.GetMasterTeam(rt.id);
                        for (j = 0; j < var.hmRounds; j++)
                        {
                            if (mti.rounds[j].hasRoped)
                            {
                                if (mti.rounds[j].roundTime > 0)
                                    allTimes += mti.rounds[j].totalTime;
                                else
                                    allTimes = 0.0;
                                dtemp = Shared.RTS(mti.rounds[j].totalTime);
                                // A penalty asterisk is shown only when the round also has a real
                                // time (roundTime > 0).
                                if (mti.rounds[j].penaltyTime > 0 && mti.rounds[j].roundTime > 0)
                                    dtemp = "*" + dtemp;
                            }
                            else if (manual)
                            {
                                // Manual sheets get a blank line to write a time on; otherwise an
                                // unroped round is left empty.
                                dtemp = "______";
                            }
                            else
                            {
                                dtemp = " ";
                            }
                            append.AppendFormat("{0}\\tab ", dtemp);

                            // Same test as the headings, so blank total columns line up under
                            // their headings.
                            if (j != 0 && j < var.hmRounds - 1 && manual)
                                if (var.hmRounds < 5 || ((var.hmRounds > 4) && (j > var.hmRounds - 3)))
                                    append.Append(@"______\tab ");
                        }

                        if (var.aveHandicap.useHandicap)
                        {
                            // The handicap column appears only with handicapping on, and its value
                            // is added to the final total.
                            handicap = HandicapSeconds(rt);
                            append.AppendFormat("{0}\\tab ", Shared.SecondsStr(handicap));
                        }

                        if (manual)
                            append.Append(@"______");
                        else
                        {
                            // A team that missed any round shows RTS(0.0) as its total; otherwise
                            // the total is total time plus handicap.
                            if (mti.caughtEachRound == false)
                                append.Append(Shared.RTS(0.0));
                            else
                                append.Append(Shared.RTS(mti.totalTime + handicap));
                        }


                        append.Append(@"\par\fs12 \par\fs24 ");

                        // A page break follows every timeSheetTeamsPerPage printed teams; iii
                        // counts only printed teams, and 0 turns paging off.
                        if (AppInfo.globalSettings.timeSheetTeamsPerPage != 0)
                        {
                            iii++;
                            if (iii % AppInfo.globalSettings.timeSheetTeamsPerPage == 0)
                            {
                                append.Append(@"\page ");
                            }
                        }

                    }//correct rotation

                }//for all teams

                return append.ToString();
            }
            catch (Exception e)
            {
                // On error the message is traced and an empty report is returned, not a partial
                // one.
                Trace.WriteLine("Time Sheet Report Error: " + e.Message);
                return "";
            }
        }

        #region find overall winners
        //make a second list of the overall winners from the round times of every team
        //sorted by time
        private void FindOverallWinners()
        {
            int i, j, w, r;
            MasterTeamInfo mti;
            RopingTeam team;
            double time;
            int MAX_PAYOFF = 50;

            for (r = 0; r < lastRotation; r++)
            {
                // The first 50 places of each rotation's overall list are reset to a marker: id
                // -1, and a time of 5000000 that any real time beats. Each list must already hold
                // at least 50 entries.
                WinnerList wl = winners.GetWinnersOverall(r, lastRotation);

                for (i = 0; i < MAX_PAYOFF; i++)
                {
                    wl.winners[i].id = -1;
                    wl.winners[i].time = 5000000;
                    wl.winners[i].percent = wl.winners[i].dollars = 0;
                    wl.winners[i].fromRound = 0;
                }
            }


            for (r = 0; r < lastRotation; r++)
            {
                if (var.payOverallInRotations == false && r > 0)//only run the first rotation pass if we are not paying out in rotations
                    break;  //if paying out rotations the overall is reset for each rotation

                WinnerList wl = winners.GetWinnersOverall(r, lastRotation);

                foreach (KeyValuePair<int, MasterTeamInfo> item in master.teamList)
                {
                    mti = item.Value;
                    team = GetTeam(mti.teamId);

                    // Without rotation payouts every team goes into rotation 0's list; with them
                    // each team goes only into its own rotation's list.
                    if (!var.payOverallInRotations || r + 1 == team.rotation)
                    {
                        // Each qualifying round is a separate entry, so one team can hold several
                        // places, one per round; fromRound records which round (1-based) earned
                        // it.
                        for (j = 0; j < var.hmRounds; j++)//look at each round
                        {
                            if (var.excludeShortgoInOverallPayout && j == var.hmRounds - 1)
                                continue;//don't include shortgo in overall when set to exclude it

                            if (mti.rounds[j].hasRoped && mti.rounds[j].roundTime != 0)
                            {
                                time = 0.0;
                                time += mti.rounds[j].totalTime;

                                // Insert ahead of the first of the first 50 entries whose time is
                                // strictly slower. Marker slots always qualify, so a place is
                                // found while any remain. Example: times 6.5, 7.0 and then
                                // markers, with a new 6.8, give an insert at index 1.
                                for (i = 0; i < MAX_PAYOFF; i++)
                                {
                                    if (Shared.CNum(time, wl.winners[i].time) < 0)
                                    {
                                        Winner overallWinner = new Winner();

                                        overallWinner.time = time;
                                        overallWinner.fromRound = j + 1;
                                        overallWinner.id = mti.teamId;
                                        wl.winners.Insert(i, overallWinner);
                                        break;

                                    }
                                }//place in the list
                            }//if roped
                        }

                    }

                }//for teams
                // Markers left in the first 50 places become open slots with time 0 and id -1.
                for (i = 0; i < MAX_PAYOFF; i++)
                {
                    if (wl.winners[i].time == 5000000)
                    {
                        wl.winners[i].time = 0;
                        wl.winners[i].id = -1;
                    }
                }
            }//for rotations

        }
        #endregion

        #region find the fastest on two winners

        //make a second list of the overall winners
        //this list is is basically an 'overall' or 'average' winner list based only on
        //the fastest two rounds of each team
        private void FindFastestOnTwoWinners()
        {
            int i, j, k, w, r;
            MasterTeamInfo mti;
            RopingTeam team;
            double time;
            int MAX_PAYOFF = 50;
            WinnerList wl;

            // Every rotation's fastest-two list is reset to marker places before filling, as with
            // the overall lists.
            for (r = 0; r < lastRotation; r++)
            {
                for (i = 0; i < MAX_PAYOFF; i++)
                {
                    wl = winners.GetWinnersFastestTwo(r, lastRotation);

                    wl.winners[i].id = -1;
                    wl.winners[i].time = 5000000;
                    wl.winners[i].percent = wl.winners[i].dollars = 0;
                    wl.winners[i].fromRound = 0;
                }
            }


            for (r = 0; r < lastRotation; r++)
            {
                // The duplicate removal below shrinks MAX_PAYOFF, so it is restored to 50 for each
                // rotation.
                MAX_PAYOFF = 50;
                wl = winners.GetWinnersFastestTwo(r, lastRotation);

                foreach (KeyValuePair<int, MasterTeamInfo> item in master.teamList)
                {
                    mti = item.Value;
                    team = GetTeam(mti.teamId);

                    // Unlike the overall list, this one is always split by rotation.
                    if (r + 1 == team.rotation)
                    {
                        // Every pair of distinct rounds j < k in which both rounds have real times
                        // is a candidate; with 3 rounds the pairs are 1+2, 1+3 and 2+3.
                        for (j = 0; j < var.hmRounds - 1; j++)//look at each round
                        {
                            for (k = j + 1; k < var.hmRounds; k++)
                            {
                                if (mti.rounds[j].hasRoped && mti.rounds[j].roundTime != 0 && mti.rounds[k].hasRoped && mti.rounds[k].roundTime != 0)
                                {
                                    time = 0;
                                    time += mti.rounds[j].totalTime + mti.rounds[k].totalTime;

                                    // Pairs are placed like overall entries: ahead of the first
                                    // strictly slower entry among the first 50.
                                    for (i = 0; i < MAX_PAYOFF; i++)
                                    {
                                        if (Shared.CNum(time, wl.winners[i].time) < 0)
                                        {
                                            Winner fastestOnTwoWinner = new Winner();

                                            fastestOnTwoWinner.time = time;
                                            // The pair is encoded as (j + 1) * 100 + (k + 1), so
                                            // rounds 1 and 3 give 103.
                                            fastestOnTwoWinner.fromRound = (j + 1) * 100 + (k + 1);
                                            fastestOnTwoWinner.id = mti.teamId;
                                            wl.winners.Insert(i, fastestOnTwoWinner);
                                            break;

                                        }
                                    }//place in the list
                                }//if roped

                            }
                        }

                    }//team in this rotation

                }//for teams

                // Markers left in the first 50 places become open slots with time 0 and id -1.
                for (i = 0; i < MAX_PAYOFF; i++)
                {
                    if (wl.winners[i].time == 5000000)
                    {
                        wl.winners[i].time = 0;
                        wl.winners[i].id = -1;
                    }
                }

                //remove some multiple payout locations
                for (i = 0; i < MAX_PAYOFF; i++)
                {
                    // The list is sorted fastest first, so a team's first entry is its best pair.
                    // Each later entry for the same team is removed and a new Winner appended to
                    // keep the length. The scan limit drops by one so the appended blanks are not
                    // scanned, and j-- re-checks the entry that slid into the removed spot.
                    if (wl.winners[i].id != -1)
                    {
                        for (j = i + 1; j < MAX_PAYOFF; j++)
                        {
                            if (wl.winners[j].id == wl.winners[i].id)
                            {
                                wl.winners.RemoveAt(j);
                                wl.winners.Add(new Winner());
                                MAX_PAYOFF--;
                                j--;
                            }//matching team in list
                        }//every further item in the list
                    }//we are not looking at null/empty team
                }
            }//for rotations

            // When narrowing is on, teams paid in the average are then struck from every
            // rotation's fastest-two list.
            if (var.bNarrowFastestOnTwo)
                DelAverageInFastestOnTwo();
        }

        //remove national winners from the first slots in the fast on two, so that they don't
        //get paid twice
        private void DelAverageInFastestOnTwo()
        {
            WinnerList wl;
            // The payouts counter is reset for each rotation, because removals shorten the scan.
            int payouts;
            // holesPaid is the number of top average places treated as already paid; it must not
            // exceed MAX_PAYOFF or the length of list 0, or the indexing below throws.
            int narrowThese = var.holesPaid;
            int i, j, r;
            // Padded with zeros to MAX_PAYOFF entries so the first holesPaid slots can be set by
            // index.
            List<int> natWinners = new List<int>(MAX_PAYOFF);
            for (i = 0; i < MAX_PAYOFF; i++)
                natWinners.Add(0);

            wl = winners.GetWinners(0);
            // Copies the ids of the paid average places from list 0.
            for (i = 0; i < narrowThese; i++)
                natWinners[i] = wl.winners[i].id;

            for (r = 0; r < lastRotation; r++)
            {
                wl = winners.GetWinnersFastestTwo(r, lastRotation);
                // Only the first 49 places are scanned, since blanks appended at the end need no
                // check.
                payouts = 49;

                for (i = 0; i < payouts; i++)    //only payouts, because the new cattle will be copied up
                {
                    for (j = 0; j < narrowThese; j++)
                    {
                        // A match removes the entry, appends a blank Winner so the list length is
                        // unchanged, and steps i back so the entry that moved up is checked.
                        // Example: with holesPaid 3 and average ids 7, 2, 9, ids 2, 5, 9, 4 become
                        // 5, 4 followed by blanks.
                        if (natWinners[j] == wl.winners[i].id)//team is a national winner
                        {
                            wl.winners.RemoveAt(i);
                            wl.winners.Add(new Winner());
                            payouts--;
                            i--;
                            break;
                        }//team declining
                    }//all narrowThese teams checked
                }//for all winners in the rotation winner list
            }//for every rotation
        }


        //remove national winners from the first slots in the round, so that they don't
        //get paid twice
        private void DelAverageInRound(int round)
        {
            WinnerList wl;
            int payouts;
            // holesPaid must not exceed MAX_PAYOFF or the length of list 0, as in
            // DelAverageInFastestOnTwo.
            int narrowThese = var.holesPaid;
            int i, j, r;
            List<int> natWinners = new List<int>(MAX_PAYOFF);
            for (i = 0; i < MAX_PAYOFF; i++)
                natWinners.Add(0);

            // The ids of the top holesPaid average places are copied as the teams to strike.
            wl = winners.GetWinners(0);

            for (i = 0; i < narrowThese; i++)
                natWinners[i] = wl.winners[i].id;

            for (r = 0; r < lastRotation; r++)
            {
                // The given round's list is narrowed for every rotation, not only the one
                // FindRoundWinners has just filled.
                wl = winners.GetWinners(round, r);
                // Only the first 49 places are scanned, and each removal lowers the limit by one.
                payouts = 49;

                for (i = 0; i < payouts; i++)    //only payouts, because the new cattle will be copied up
                {
                    for (j = 0; j < narrowThese; j++)
                    {
                        // A match is removed, a blank Winner is appended to keep the length, and i
                        // steps back so the entry that moved up is checked too.
                        if (natWinners[j] == wl.winners[i].id)//team is a national winner
                        {
                            wl.winners.RemoveAt(i);
                            wl.winners.Add(new Winner());
                            payouts--;
                            i--;
                            break;
                        }//team declining
                    }//all narrowThese teams checked
                }//for all winners in the rotation winner list
            }//for every rotation
        }

        #endregion


        #region find incentive winners
        //make a second list of the incentive round winners (e.g if rounds 1-3 are incentive, those 3 rounds are used for Incentive payout calc)
        private void FindIncentiveWinners()            
        {
            int i, j, c;
            RopingTeam team;
            MasterTeamInfo mti;
            WinnerList wl;
            int ii, jj;
            double time;
            int MAX_PAYOFF = 50;

            // List 3 holds the incentive ranking.
            wl = winners.GetWinners(3);

            // Slots are reset with time 0 rather than the large marker, since this ranking looks
            // for open slots (id -1), not slower times.
            for (i = 0; i < MAX_PAYOFF; i++)
            {
                wl.winners[i].id = -1;
                wl.winners[i].time = 0;
                wl.winners[i].percent = wl.winners[i].dollars = 0;
                wl.winners[i].fromRound = 0;
            }
            // An out-of-range incentive round count is replaced by hmRounds and written back to
            // var, so the change persists; with 4 rounds, 0 or 7 becomes 4.
            if (var.nIncentivePaidOnRound < 1 || var.nIncentivePaidOnRound > var.hmRounds)
                var.nIncentivePaidOnRound = var.hmRounds;

            foreach (KeyValuePair<int, MasterTeamInfo> item in master.teamList)
            {
                mti = item.Value;

                if (mti.roundsCaught >= 1 && mti.totalTime != 0)
                {
                    team = GetTeam(mti.teamId);

                    // Only teams with the incentive status are ranked here.
                    if (team.StatusIs(RopingTeam.STAT_INCENTIVE))
                    {
                        c = 0;
                        time = 0;
                        // Sums the real times of the first nIncentivePaidOnRound rounds and counts
                        // in c how many had one. Example: with a limit of 2, round 1 at 8.5 and no
                        // time in round 2 give c = 1 and time 8.5.
                        for (i = 0; i < var.nIncentivePaidOnRound; i++)
                        {
                            if (mti.rounds[i].roundTime > 0 && mti.rounds[i].hasRoped)
                            {
                                time += mti.rounds[i].totalTime;
                                c++;
                            }//found a fast time
                        }//every round in incentive
                        // A team with no time in the incentive rounds is skipped, even if it has
                        // times in later rounds.
                        if (c == 0)
                            continue;

                        
                        // The handicap is added whenever handicapping is on, with no
                        // caught-each-round test.
                        if (var.aveHandicap.useHandicap)
                            time += HandicapSeconds(team);
                        
                        int wHere = -1;

                        // Same ranking as the average, by rounds counted in c and then time, with
                        // ties placed ahead, but the scan covers only the first 50 places.
                        for (ii = 0; ii < MAX_PAYOFF; ii++)
                        {
                            if (wl.winners[ii].id == -1)//found a spot that is still open
                            {
                                wHere = ii;
                                break;
                            }

                            if (wl.winners[ii].fromRound <= c)
                            {
                                if (wl.winners[ii].fromRound < c)
                                {
                                    wHere = ii;
                                    break;
                                }
                                if (Shared.CNum(time, wl.winners[ii].time) <= 0)
                                {
                                    wHere = ii;
                                    break;
                                }
                            }
                        }

                        // A team is inserted only when a place was found in the first 50; open
                        // slots keep that true until 50 teams are placed, after which a team must
                        // beat a listed one.
                        if (wHere != -1)
                        {
                            Winner overallWinner = new Winner();

                            overallWinner.id = mti.teamId;
                            overallWinner.time = time;
                            overallWinner.fromRound = c;
                            wl.winners.Insert(wHere, overallWinner);
                        }//overall payout check

                    }//if team is an incentive team
                }//if team has rounds

            }//for teams
        }
        #endregion

        /// <summary>
        /// Overload that forwards to the two-argument SummarizeMoney with null as the second
        /// argument.
        /// </summary>
        public void SummarizeMoney(ref Money money)
        {
            SummarizeMoney(ref money, null);
        }
    }
}
