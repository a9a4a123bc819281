/*
 * Produces RTF text for three printed reports of a roping: a per-round time sheet, a per-round
 * team listing, and a payoff summary. RoundReport turns the one-based round into a zero-based one
 * and has PrepareRopingTeams fill an ordered list of team ids. It then either passes that list to
 * RoundTimeSheet or writes the listing itself. SummaryReport takes money totals from
 * SummarizeMoney and placings from the winners object, and writes one section for each payoff type
 * enabled in var. Each report puts its title and column headings in an RTF header group so they
 * repeat at the top of every page, then sets the tab stops again for the body rows.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using LanneNex;

namespace IxveNo.classes
{
    public partial class GenericRoping
    {
        /// <summary>
        /// Expects round to be zero-based and active to hold team ids in roping order, as
        /// RoundReport supplies them. Each team takes two lines. The first holds the team number,
        /// an asterisk for incentive teams, the optional position and the header's name. The second
        /// holds the heeler's name, then one column per round with the recorded time, or a blank
        /// line to fill in by hand for rounds not yet roped.
        /// </summary>
        public string RoundTimeSheet(List<int> active, int round, int rotation, bool showPosition, bool showCityState)
        {
            StringBuilder rep = new StringBuilder();


            // The footer explains the asterisk added to incentive team numbers further down. The
            // header group opened here stays open until the column headings have been written.
            if (var.payIncentiveHoles)
            {
                rep.Append("{\\footer\\qc\\fs18 * marks incentive teams}{\\header");
            }
            else
            {
                rep.Append("{\\header");
            }
            // Right-aligned date lines, starting with the value FontSize returns for SIZE_SMALL;
            // the same block opens each of the three reports.
            if (AppInfo.ropingSeries.showDate)
            {
                rep.AppendFormat("\\qr{0} Event held on {1}\\par Report Printed on {2}\\par ", AppInfo.globalSettings.FontSize("SIZE_SMALL"), date.ToShortDateString(), DateTime.Now.ToShortDateString());
            }
            // Rotation 0 means one sheet covering all rotations; any other value puts that
            // rotation number in the title.
            if (rotation == 0)
            {
                rep.AppendFormat("\\fs36\\qc {0} {1}\\par\\fs28\\qc Round {2} Time Sheet, All Rotations\\par\\pard\\ql\\plain\\fs24\\tx720",
                    AppInfo.ropingSeries.desc, this.desc, round + 1);
            }
            else
            {
                // round is zero-based, so the title adds one: round 0 prints as Round 1.
                string roundDesc = "Round " + (round + 1).ToString();
                // When consolation holes are paid, the last round is titled Consolation Round
                // instead of by number. With hmRounds 4, that is round index 3.
                if ((var.payConsolationHoles) && (round == var.hmRounds - 1) && (rotation != 0))
                {
                    roundDesc = "Consolation Round";
                }
                rep.AppendFormat("\\fs36\\qc {0} {1}\\par\\fs28\\qc {2} Time Sheet, Rotation {3}\\pard\\ql\\plain\\fs24\\tx720",
                    AppInfo.ropingSeries.desc, this.desc, roundDesc, rotation);
            }
            // The extra stop at 1440 twips makes room for the Pos column between the team number
            // and the names.
            if (showPosition)
            {
                rep.Append("\\tx1440");
            }

            // Prints a note when handicaps are in use; otherwise it just ends the title paragraph.
            if (var.aveHandicap.useHandicap == true)
            {
                rep.Append("\\par\\fs20\\qc (Note: The subtotal time includes the handicap)\\par\\ql\\fs24 ");
            }
            else
            {
                rep.Append("\\par ");
            }
            
            // ncols is not a column count but the twip position of the first time column. It moves
            // right by 720 when the Pos column is shown.
            int i, j, ncols;
            if (showPosition)
            {
                ncols = 4550 + 720;
            }
            else
            {
                ncols = 4550;
            }

            // Sets 2*hmRounds+1 stops 900 twips apart for the round, subtotal, handicap and total
            // columns. With 3 rounds and no Pos column, the stops fall at 4550, 5450 and so on up
            // to 9950.
            for (i = 0; i < var.hmRounds * 2 + 1; i++)
            {
                rep.AppendFormat("\\tx{0}", ncols + 900 * i);
            }
            if (showPosition)
            {
                // The heading row, the team rows and the body tab stops must all add or drop the
                // Pos column together, or the columns shift out of line.
                rep.Append("\\par\\b Team\\tab Pos\\tab Header / Heeler\\tab\\fs18 ");
            }
            else
            {
                rep.AppendFormat("\\par\\b Team\\tab Header / Heeler\\tab\\fs18 ");
            }
            // A Total heading comes right after the second-to-last round, marking the subtotal
            // before the final round. With 3 rounds the headings read Round 1, Round 2, Total,
            // Round 3.
            for (i = 0; i < var.hmRounds; i++)
            {
                rep.AppendFormat("Round {0}\\tab ", i + 1);
                if (i == (var.hmRounds - 2))
                {
                    rep.Append("Total\\tab ");
                }
            }
            // The Handicap heading is added only when handicaps are used, matching the handicap
            // value printed in each team row.
            if (var.aveHandicap.useHandicap)
            {
                rep.Append("Handicap\\tab ");
            }
            // The brace ends the header group, so the title and headings above repeat at the top
            // of each page.
            rep.Append("Total\\b0\\par\\par\\fs24} ");

            // Body paragraphs need their own tab stops, matching the header's, because the stops
            // set inside the header group do not apply outside it.
            rep.Append("\\pard\\ql\\plain\\fs24\\tx720");
            if (showPosition)
            {
                rep.Append("\\tx1440");
            }
            for (i = 0; i < var.hmRounds * 2 + 1; i++)
            {
                rep.AppendFormat("\\tx{0}", ncols + 900 * i);
            }

            rep.Append("\\ql\\fs24 ");
            // One two-line entry per team id, in the order PrepareRopingTeams gave.
            for (i = 0; i < active.Count; i++)
            {
                double handicap = 0;
                RopingTeam team = GetTeam(active[i]);
                // info holds the team's per-round results, indexed by zero-based round.
                MasterTeamInfo info = master.GetMasterTeam(team.id);
                String lastName;

                // lastName is reused in turn for the header's name, the heeler's name and then
                // each formatted time; the true argument gives the name for the Header column.
                lastName = Cowboy.NameForReport(team, true);
                if (showPosition)
                {
                    // {0,5} right-aligns the team number in five characters so the numbers line up
                    // in the first column.
                    rep.AppendFormat("{0,5}{1}\\tab {2}\\tab {3}\\par ",team.desc, (team.StatusIs(RopingTeam.STAT_INCENTIVE) ? "*" : ""),
                        //-- The final round with slowest first order numbers the positions in reverse
                        (AppInfo.roping.var.finalRoundOrder == RopingVar.FINAL_ORDER_SLOWEST_FIRST && round == AppInfo.roping.var.hmRounds - 1 ? (active.Count - i) : (i + 1)),
                        lastName);
                }
                else
                {
                    rep.AppendFormat("{0,5}{1}\\tab {2}\\par ", team.desc, (team.StatusIs(RopingTeam.STAT_INCENTIVE) ? "*" : ""),
                        lastName);
                }
                // The false argument gives the heeler's name, which starts the second line of the
                // entry.
                lastName = Cowboy.NameForReport(team, false);

                // Two tabs skip the Team and Pos columns so the heeler's name sits under the
                // header's name.
                if (showPosition)
                {
                    rep.AppendFormat("\\tab\\tab {0}\\tab ", lastName);
                }
                else
                {
                    rep.AppendFormat("\\tab {0}\\tab ", lastName);
                }
                // Here handicap is a running sum of totalTime over the rounds roped so far. A
                // roped round with a zero roundTime resets the sum to 0.
                for (j = 0; j < var.hmRounds; j++)
                {
                    if (info.rounds[j].hasRoped)
                    {
                        if ((info.rounds[j].roundTime != 0))
                        {
                            handicap += info.rounds[j].totalTime;
                        }
                        else
                        {
                            handicap = 0;
                        }
                        lastName = Shared.RTS(info.rounds[j].totalTime);
                    }
                    else
                    {
                        lastName = "______";
                    }
                    rep.AppendFormat("{0}\\tab ", lastName);
                    // A subtotal is printed only on the final round's sheet, right after the
                    // second-to-last round, and it adds HandicapSeconds to the running sum. With
                    // hmRounds 3 and round 2, it prints after j = 1. Because j must be past the
                    // first round, two-round ropings print no subtotal.
                    if ((j != 0) && (j < var.hmRounds - 1) && (j == round - 1) && (round == var.hmRounds - 1))
                    {
                        handicap += this.HandicapSeconds(team);
                        rep.AppendFormat("{0}\\tab ", Shared.RTS(handicap));
                    }
                    
                }
                if (var.aveHandicap.useHandicap)
                {
                    // handicap is replaced here, not added to, and printed with SecondsStr rather
                    // than RTS.
                    handicap = this.HandicapSeconds(team);
                    rep.AppendFormat("{0}\\tab ", Shared.SecondsStr(handicap));
                }

                // The final total is left as a blank to fill in. The 6-point empty paragraph adds
                // a small gap before the next team.
                rep.Append("______");
                rep.Append("\\par\\fs12 \\par\\fs24 ");
            }
            return rep.ToString();
        }

        /// <summary>
        /// round arrives one-based. PrepareRopingTeams must fill active before either branch,
        /// because both the time sheet and the listing read only that list.
        /// </summary>
        public string RoundReport(int round, int rotation, bool timeSheet, bool showPosition, bool showCityState)
        {
            // Sized to the number of teams in tOrder, which is the most that can be active.
            List<int> active = new List<int>(tOrder.Count);
            int i;
            RopingTeam rt;
            String lastName;
            String firstName;
            StringBuilder rep = new StringBuilder();

            round--;    //-- Make round zero based for calls

            this.PrepareRopingTeams(active, round, rotation, false);
            // A time sheet is produced entirely by RoundTimeSheet, and none of the listing code
            // below runs.
            if (timeSheet)
            {
                return RoundTimeSheet(active, round, rotation, showPosition, showCityState);
            }
            //-- Not a time sheet, listing of teams

            rep.Append("{\\header");
            if (AppInfo.ropingSeries.showDate)
            {
                rep.AppendFormat("\\qr{0} Event held on {1}\\par Report Printed on {2}\\par ", AppInfo.globalSettings.FontSize("SIZE_SMALL"), date.ToShortDateString(), DateTime.Now.ToShortDateString());
            }
            // The listing's title and column headings go inside the header group, with stops at
            // 1000, 2000, 4600 and 7800 twips for Team, Header, Heeler and Team Rating.
            if (rotation == 0)
            {
                rep.AppendFormat("\\fs36\\qc {0} {1}\\par\\fs28\\qc Round {2} Team Listing, All Rotations\\par\\pard\\ql\\plain\\fs24\\tx1000\\tx2000\\tx4600\\tx7800 ",
                    AppInfo.ropingSeries.desc, this.desc, round + 1);
            }
            else
            {
                rep.AppendFormat("\\fs36\\qc {0} {1}\\par\\fs28\\qc Round {2} Team Listing, Rotation {3}\\par\\pard\\ql\\plain\\fs24\\tx1000\\tx2000\\tx4600\\tx7800 ",
                    AppInfo.ropingSeries.desc, this.desc, round + 1, rotation);
            }
            rep.Append("\\par\\b Pos\\tab Team\\tab Header\\tab Heeler\\tab Team Rating");
            rep.Append("\\b0\\par\\par} ");
            // The same stops are set again for the body rows, outside the header group.
            rep.Append("\\pard\\ql\\plain\\fs24\\tx1000\\tx2000\\tx4600\\tx7800 ");
            for (i = 0; i < active.Count; i++)
            {
                // Each row takes the team record for the next id in roping order.
                rt = GetTeam(active[i]);
                lastName = Cowboy.NameForReport(rt, true);
                firstName = Cowboy.NameForReport(rt, false);
                // lastName and firstName hold the header's and the heeler's names, not two parts
                // of one name. Positions follow the same reverse rule as the time sheet: in a
                // slowest-first final with 8 teams, the first team listed shows position 8.
                rep.AppendFormat("{0}\\tab{1,6}\\tab {2}\\tab {3}\\tab {4}",
                    //-- The final round with slowest first order numbers the positions in reverse
                    (AppInfo.roping.var.finalRoundOrder == RopingVar.FINAL_ORDER_SLOWEST_FIRST && round == AppInfo.roping.var.hmRounds - 1 ? (active.Count - i) : (i + 1)),
                    rt.desc, lastName, firstName, Shared.TRS(rt.teamRating));
                rep.Append("\\par ");
            }
            return rep.ToString();
          }

        /// <summary>
        /// showByTeam hands the whole report to SummaryReportByTeam. payoffOnly drops the money
        /// breakdown and the placing percentages. hidePayoff blanks the payoff headings and
        /// amounts. The report ends with ShowPayoutSummary only when neither flag is set.
        /// </summary>
        public string SummaryReport(bool payoffOnly, bool hidePayoff, bool showByTeam)
        {
            if (showByTeam)
            {
                return SummaryReportByTeam(payoffOnly, hidePayoff);
            }
            
            string tkout;
            int i, j;
            Money miTotal = new Money();
            WinnerList winner;
            RopingTeam team;
            double awardamt;
            StringBuilder rep = new StringBuilder();

            // A roping with no teams gives an empty string, and SummarizeMoney is not called.
            if (tOrder.Count == 0)
                return "";
            //-- Generic things about the roping
            SummarizeMoney(ref miTotal);

            rep.Append("{\\header");
            if (AppInfo.ropingSeries.showDate)
            {
                rep.AppendFormat("\\qr{0} Event held on {1}\\par Report Printed on {2}\\par ", AppInfo.globalSettings.FontSize("SIZE_SMALL"), date.ToShortDateString(), DateTime.Now.ToShortDateString());
            }
            // Only the title differs between the full sheet and the payoff-only sheet; both close
            // the header group the same way.
            if (!payoffOnly)
            {
                rep.AppendFormat("\\fs36\\qc {0} {1}\\par\\fs28 Roping Summary Sheet",AppInfo.ropingSeries.desc, this.desc);
                rep.Append("\\par\\pard\\ql\\plain\\fs24\\tx5000\\par\\par} ");
            }
            else
            {
                rep.AppendFormat("\\fs36\\qc {0} {1}\\par\\fs28 Roping Payoff Summary Sheet",AppInfo.ropingSeries.desc, this.desc);
                rep.Append("\\par\\pard\\ql\\plain\\fs24\\tx5000\\par\\par} ");
            }
            rep.Append("\\pard\\ql\\plain\\fs24\\tx5000 ");
            // The money breakdown lists the entries, deductions and additions that lead to the
            // average pot, each on a line tabbed to 5000 twips.
            if (!payoffOnly)
            {
                rep.AppendFormat("Roping\\tab {0} for {1}\\par ",var.hmRounds, Shared.DTS( var.entryFee));
                rep.AppendFormat("Number of Teams\\tab {0}\\par ",tOrder.Count);
                rep.AppendFormat("Number of Holes Being Paid\\tab {0}\\par\\par ",var.holesPaid);
                rep.AppendFormat("Total Money Owed By Teams\\tab {0}\\par ",Shared.DTS( miTotal.totalOwed));
                // The association line is left out when the percent is zero. A negative percent
                // prints the dollar amount with no percent label.
                if (var.assocPercent != 0)
                {
                    if (var.assocPercent < 0)
                    {
                        // Set to indicator to do in dollars
                        tkout = " ";
                    }
                    else
                    {
                        tkout = string.Format("({0} %)", Shared.NDTS(var.assocPercent));
                    }
                    rep.AppendFormat("Association Money {0}\\tab {1}\\par ",tkout,Shared.DTS(miTotal.assoc));
                }

                if (var.allowBuybacks)
                {
                    rep.AppendFormat("Buyback Money ({0} per Team)\\tab {1}\\par ",Shared.DTS(var.buybackFee),Shared.DTS(miTotal.buyback));
                }
                if (var.payIncentiveHoles)
                {
                    rep.AppendFormat("Incentive Money \\tab {0}\\par ",Shared.DTS(miTotal.incentiveDollars));
                    rep.AppendFormat("Incentive Teams\\tab {0}\\par ",miTotal.totalIncentiveTeams);
                }
                if (var.lumpSumDeduction!= 0)
                {
                    rep.AppendFormat("Lump Sum Deduction\\tab {0}\\par ",Shared.DTS(var.lumpSumDeduction));
                }
                if (var.lumpSumAddition != 0)
                {
                    rep.AppendFormat("Lump Sum Addition\\tab {0}\\par ",Shared.DTS(var.lumpSumAddition));
                }
                if (var.prizeMoney != 0)
                {
                    rep.AppendFormat("Prize Money ({0} per Roper entry)\\tab {1}\\par ",Shared.NDTS(var.prizeMoney),Shared.DTS(miTotal.prizes));
                }
                // The stock charge line always prints; a negative percent drops the label, as for
                // the association.
                if (var.stockChargePercent < 0)
                {
                    tkout = " ";
                }
                else
                {
                    tkout = String.Format("({0} %)",Shared.NDTS(var.stockChargePercent));
                }
                rep.AppendFormat("Stock Charge {0}\\tab {1}\\par ",tkout,Shared.DTS(miTotal.stockCharge));
                if (var.payFastestTwoHoles)
                {
                    rep.AppendFormat("Fastest On Two Money\\tab {0}\\par ", Shared.DTS(miTotal.fastestOnTwo));
                }
                if (var.payConsolationHoles)
                {
                    rep.AppendFormat("Consolation Money\\tab {0} \\par ",Shared.DTS(miTotal.consolation));
                }
                // When part of the pot goes to rounds, the label shows both parts, for example 20%
                // of Pot + $100.00.
                if (miTotal.totalRoundPercent != 0)
                {
                    tkout = String.Format("({0}% of Pot + ${1})",Shared.NDTS(miTotal.totalRoundPercent),Shared.DTS(miTotal.totalRoundDollars));
                }
                else
                {
                    tkout = " ";
                }
                rep.AppendFormat("Round Money {0}\\tab {1}\\par\\par ",tkout,Shared.DTS(miTotal.rounds));
                rep.AppendFormat("Total Pot For Average Payoff\\tab {0}\\par\\par ",Shared.DTS(miTotal.pot));
            }
            // Each payoff section below prints only when its var flag is set. The average section
            // at the end has no flag and always prints.
            if (var.payOverallHoles)
            {
                rep.Append("\\par\\qc\\fs32\\b Overall Round Payoffs");
                rep.Append("\\b0\\par ");
                if (hidePayoff)
                {
                    tkout = " ";
                }
                else
                {
                    tkout = "Payoff";
                }
                // The Payoff heading appears twice, over the header's half and the heeler's half.
                // hidePayoff blanks both.
                rep.AppendFormat("\\pard\\plain\\fs24\\ql\\tx3000\\tx5600\\tx6800\\tx9400\\par\\i\\tab Header\\tab {0}\\tab Heeler\\tab {1}\\i0\\par\\par\\fs24 ",tkout,tkout);
                // If overall payoffs are not split by rotation, only the first pass runs and one
                // list is printed with no Rotation heading. Otherwise each rotation gets its own
                // heading and list.
                for (j = 0; j < lastRotation; j++)
                {
                    if (this.var.payOverallInRotations == false)
                    {
                        if (j > 0)
                        {
                            break;
                        }
                    }
                    else
                    {
                        rep.AppendFormat("\\par\\fs32\\b Rotation {0}\\b0\\par\\fs24 ",j + 1);
                    }
                    winner = winners.GetWinnersOverall(j, lastRotation);
                    // Rows run to the larger of the holes paid and the winner count including
                    // ties, so tied places add rows. winner.winners must hold at least that many
                    // entries.
                    for (i = 0; i < Math.Max(var.overall.hmHoles, winner.winnerCountIncludingTies); i++)
                    {

                        // An id of -1 marks a place with no team. A new RopingTeam built from the
                        // id member is printed in its place, so the row still has a number and
                        // names.
                        if (winner.winners[i].id != -1)
                        {
                            team = GetTeam(winner.winners[i].id);
                        }
                        else
                        {
                            team = new RopingTeam(id);
                        }
                        // Break out the payoff by two
                        awardamt = winner.winners[i].money / 2;
                        if (hidePayoff)
                        {
                            tkout = " ";
                        }
                        else
                        {
                            tkout = Shared.DTS(awardamt);
                        }
                        // payoffOnly leaves out the placing percentage. Both forms show the time,
                        // the round it came from and the team number.
                        if (!payoffOnly)
                        {
                            rep.AppendFormat("#{0}\\fs20  ({1}, Round {2}, {3}%, #{4})\\fs24\\tab {5}\\tab {6}\\tab ",
                                i + 1, Shared.SecondsStr(winner.winners[i].time), winner.winners[i].fromRound, Shared.NDTS(winner.winners[i].percent, 2), team.desc,
                                Cowboy.NameForReport(team, true), tkout);
                        }
                        else
                        {
                            rep.AppendFormat("#{0}\\fs20  ({1}, Round {2}, #{3})\\fs24\\tab {4}\\tab {5}\\tab ", i + 1, Shared.SecondsStr(winner.winners[i].time), winner.winners[i].fromRound,
                                team.desc,
                                Cowboy.NameForReport(team, true), tkout);
                        }
                        // The heeler's half is the same amount as the header's, so a 500.00 place
                        // shows 250.00 in both payoff columns.
                        rep.AppendFormat("{0}\\tab {1}\\par\\par ",
                            Cowboy.NameForReport(team, false),tkout);
                    }
                }
            }
            // Fastest-on-two is always listed per rotation, unlike the overall section, which can
            // be a single list.
            if (var.payFastestTwoHoles)
            {
                rep.Append("\\par\\qc\\fs32\\b Fastest On Two Payoffs");
                rep.Append("\\b0\\par ");
                if (hidePayoff)
                {
                    tkout = " ";
                }
                else
                {
                    tkout = "Payoff";
                }
                rep.AppendFormat("\\pard\\plain\\fs24\\ql\\tx3000\\tx5600\\tx6800\\tx9400\\par\\i\\tab Header\\tab {0}\\tab Heeler\\tab {1}\\i0\\par\\fs24 ",tkout,tkout);
                for (j = 0; j < lastRotation; j++)
{
                    winner = winners.GetWinnersFastestTwo(j, lastRotation);
                    rep.AppendFormat("\\par\\fs32\\b Rotation {0}\\b0\\par\\fs24 ",j + 1);
                    for (i = 0; i < Math.Max(var.fastestTwo.hmHoles,winner.winnerCountIncludingTies); i++)
                    {

                        if (winner.winners[i].id != -1)
                        {
                            team = GetTeam(winner.winners[i].id);
                        }
                        else
                        {
                            team = new RopingTeam(id);
                        }
                        // Break out the payoff by two
                        awardamt = winner.winners[i].money / 2;
                        if (hidePayoff)
                        {
                            tkout = " ";
                        }
                        else
                        {
                            tkout = Shared.DTS(awardamt);
                        }
                        if (!payoffOnly)
                        {
                            // fromRound packs the two rounds as first*100+second, so 203 prints as
                            // "on 2 & 3".
                            rep.AppendFormat("#{0}\\fs20  ({1} on {2} & {3}, {4}%, #{5})\\fs24\\tab {6}\\tab {7}\\tab ",
                                        i + 1, Shared.SecondsStr(winner.winners[i].time), winner.winners[i].fromRound / 100, winner.winners[i].fromRound % 100, Shared.NDTS(winner.winners[i].percent, 2), team.desc,
                            Cowboy.NameForReport(team, true), tkout);
                        }
                        else
                        {
                            rep.AppendFormat("#{0}\\fs20  ({1} on {2} & {3}, #{4})\\fs24\\tab {5}\\tab {6}\\tab ", i + 1, Shared.SecondsStr(winner.winners[i].time), winner.winners[i].fromRound / 100,
                                winner.winners[i].fromRound % 100,
                                team.desc,
                                Cowboy.NameForReport(team, true), tkout);
                        }

                        rep.AppendFormat("{0}\\tab {1}\\par ",
                                                    Cowboy.NameForReport(team, false),tkout);
                    }
                }
            }

            // Incentive placings come from a single GetWinners(3) list that is not split by
            // rotation.
            if (var.payIncentiveHoles)
            {
                rep.Append("\\par\\qc\\fs32\\b Incentive Payoffs");
                rep.Append("\\b0\\par ");
                if (hidePayoff)
                {
                    tkout = " ";
                }
                else
                {
                    tkout = "Payoff";
                }
                // The Place label heads the first column here, and one format argument fills both
                // payoff headings.
                rep.AppendFormat("\\pard\\plain\\fs24\\ql\\tx3000\\tx5600\\tx6800\\tx9400\\par\\i Place\\tab Header\\tab {0}\\tab Heeler\\tab {0}\\i0\\par\\par\\fs24 ",tkout);
                winner = winners.GetWinners(3);
                for (i = 0; i < Math.Max(var.incentive.hmHoles, winner.winnerCountIncludingTies); i++)
                {

                    if (winner.winners[i].id != -1)
                    {
                        team = GetTeam(winner.winners[i].id);
                    }
                    else
                    {
                        team = new RopingTeam(id);
                    }
                    // Break out the payoff by two
                    awardamt = winner.winners[i].money / 2;
                    if (hidePayoff)
                    {
                        tkout = " ";
                    }
                    else
                    {
                        tkout = Shared.DTS(awardamt);
                    }
                    if (!payoffOnly)
                    {
                        rep.AppendFormat("#{0}\\fs20  ({1} on {2}, {3}%, #{4})\\fs24\\tab {5}\\tab {6}\\tab ", i + 1, Shared.SecondsStr(winner.winners[i].time), winner.winners[i].fromRound, Shared.NDTS(winner.winners[i].percent, 2), team.desc,
                            Cowboy.NameForReport(team, true), tkout);
                    }
                    else
                    {
                        rep.AppendFormat("#{0}\\fs20  ({1} on {2}, #{3})\\fs24\\tab {4}\\tab {5}\\tab ", i + 1, Shared.SecondsStr(winner.winners[i].time), winner.winners[i].fromRound,
                            team.desc,
                            Cowboy.NameForReport(team, true), tkout);
                    }
                    rep.AppendFormat("{0}\\tab {1}\\par\\par ",
                        Cowboy.NameForReport(team, false),tkout);
                }
            }
            // Round payoffs loop over every rotation and every round, printing a titled list for
            // each round that pays holes.
            if (var.payRoundHoles)
            {
                rep.Append("\\par\\qc\\fs32\\b Round Payoffs");
                rep.Append("\\b0\\par\\ql\\fs24 ");
                if (hidePayoff)
                {
                    tkout = " ";
                }
                else
                {
                    tkout = "Payoff";
                }
                rep.AppendFormat("\\pard\\plain\\fs24\\tx3000\\tx5600\\tx6800\\tx9400\\par\\i\\tab Header\\tab {0}\\tab Heeler\\tab {0}\\i0\\par\\fs24 ",tkout);
                for (j = 0; j < lastRotation; j++)
                {
                    for (i = 0; i < var.hmRounds; i++)
                    {
                        // Rounds that pay no holes are skipped entirely, heading included.
                        if (var.rp[i].hmHoles != 0)
                        {
                            winner = winners.GetWinners(i, j);
                            // The last round is the shortgo. It is printed only on the final
                            // rotation pass and skipped on earlier ones; with lastRotation 2, it
                            // appears only when j is 1.
                            if (i == var.hmRounds - 1)
                            {
                                // Shortgo
                                if (j != lastRotation - 1)
                                {
                                    continue;
                                }
                                rep.AppendFormat("\\par\\fs32\\b Round {0} (Shortgo)\\b0\\par\\fs24 ", i + 1);
                            }
                            else
                            {
                                rep.AppendFormat("\\par\\fs32\\b Rotation {0}, Round {1}\\b0\\par\\fs24 ", j + 1, i + 1);
                            }
                            // i2 indexes places because i already holds the round.
                            for (int i2 = 0; i2 < Math.Max(var.rp[i].hmHoles, winner.winnerCountIncludingTies); i2++)
                            {

                                if (winner.winners[i2].id != -1)
                                {
                                    team = GetTeam(winner.winners[i2].id);
                                }
                                else
                                {
                                    team = new RopingTeam(id);
                                }
                                // Break out the payoff by two
                                awardamt = winner.winners[i2].money / 2;
                                if (hidePayoff)
                                {
                                    tkout = " ";
                                }
                                else
                                {
                                    tkout = Shared.DTS(awardamt);
                                }

                                // Round rows have a single form that ignores payoffOnly and never
                                // shows a percentage or source round.
                                rep.AppendFormat("#{0} ({1}, #{2})\\tab {3}\\tab {4}\\tab ", i2 + 1, Shared.SecondsStr(winner.winners[i2].time), team.desc,
                                    Cowboy.NameForReport(team, true), tkout);
                                rep.AppendFormat("{0}\\tab {1}\\par ",
                                    Cowboy.NameForReport(team, false),tkout);
                            }
                        }
                    }
                }
            }
            if (var.payConsolationHoles)
            {
                rep.Append("\\par\\qc\\fs32\\b Consolation Payoffs");
                rep.Append("\\b0\\par\\ql\\fs24 ");
                if (hidePayoff)
                {
                    tkout = " ";
                }
                else
                {
                    tkout = "Payoff";
                }
                rep.AppendFormat("\\pard\\plain\\fs24\\tx3000\\tx5600\\tx6800\\tx9400\\par\\i Place\\tab Header\\tab {0}\\tab Heeler\\tab {1}\\i0\\par\\par\\fs24 ",tkout,tkout);
                winner = winners.GetWinners(5);
                // Consolation rows stop at exactly consolation.hmHoles, so tied extras beyond the
                // paid holes are not listed, unlike the other sections.
                for (i = 0; i < var.consolation.hmHoles; i++)
                {

                    if (winner.winners[i].id != -1)
                    {
                        team = GetTeam(winner.winners[i].id);
                    }
                    else
                    {
                        team = new RopingTeam(id);
                    }
                    // Break out the payoff by two
                    awardamt = winner.winners[i].money / 2;
                    if (hidePayoff)
                    {
                        tkout = " ";
                    }
                    else
                    {
                        tkout = Shared.DTS(awardamt);
                    }
                    if (!payoffOnly)
                    {
                        rep.AppendFormat("#{0}\\fs20  ({1} on {2}, {3}%, #{4})\\fs24\\tab {5}\\tab {6}\\tab ", i + 1, Shared.SecondsStr(winner.winners[i].time), winner.winners[i].fromRound, Shared.NDTS(winner.winners[i].percent, 2), team.desc,
                            Cowboy.NameForReport(team, true), tkout);
                    }
                    else
                    {
                        rep.AppendFormat("#{0}\\fs20  ({1} on {2}, #{3})\\fs24\\tab {4}\\tab {5}\\tab ", i + 1, Shared.SecondsStr(winner.winners[i].time), winner.winners[i].fromRound,
                            team.desc,
                            Cowboy.NameForReport(team, true), tkout);
                    }
                    rep.AppendFormat("{0}\\tab {1}\\par\\par ",
                        Cowboy.NameForReport(team, false),tkout);
                }
            }
            // The average section has no enable flag, and its row count comes from holesPaid,
            // raised for ties.
            rep.Append("\\par\\qc\\fs32\\b Average Payoffs");
            rep.Append("\\b0\\par\\ql\\fs24 ");
            if (hidePayoff)
            {
                tkout = " ";
            }
            else
            {
                tkout = "Payoff";
            }
            rep.AppendFormat("\\pard\\plain\\fs24\\tx3000\\tx5600\\tx6800\\tx9400\\par\\i Place\\tab Header\\tab {0}\\tab Heeler\\tab {1}\\i0\\par\\par\\fs24 ",tkout,tkout);
            winner = winners.GetWinners(0);
            for (i = 0; i < Math.Max(var.holesPaid, winner.winnerCountIncludingTies); i++)
            {

                if (winner.winners[i].id != -1)
                {
                    team = GetTeam(winner.winners[i].id);
                }
                else
                {
                    team = new RopingTeam(id);
                }
                // Break out the payoff by two
                awardamt = winner.winners[i].money / 2;
                if (hidePayoff)
                {
                    tkout = " ";
                }
                else
                {
                    tkout = Shared.DTS(awardamt);
                }
                if (!payoffOnly)
                {
                    rep.AppendFormat("#{0}\\fs20  ({1} on {2}, {3}%, #{4})\\fs24\\tab {5}\\tab {6}\\tab ", i + 1, Shared.SecondsStr(winner.winners[i].time), winner.winners[i].fromRound, Shared.NDTS(winner.winners[i].percent, 2), team.desc,
                        Cowboy.NameForReport(team, true),tkout);
                }
                else
                {
                    rep.AppendFormat("#{0}\\fs20  ({1} on {2}, #{3})\\fs24\\tab {4}\\tab {5}\\tab ", i + 1, Shared.SecondsStr(winner.winners[i].time), winner.winners[i].fromRound,
                        team.desc,
                        Cowboy.NameForReport(team, true),tkout);
                }
                rep.AppendFormat("{0}\\tab {1}\\par\\par ",
                    Cowboy.NameForReport(team, false),tkout);
            }
            // The payout summary is added only on the full sheet with amounts shown.
            if (!hidePayoff && !payoffOnly)
            {
                rep.Append(this.ShowPayoutSummary());
            }
            return rep.ToString();
         }
    }
}
