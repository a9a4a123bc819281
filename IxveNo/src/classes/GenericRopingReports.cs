/*
 * Builds text reports for one roping event in the partial GenericRoping class: an RTF summary of
 * money and payoffs, and RTF and XML listings of participants. SummaryReportByTeam reads the event
 * settings in @var, totals filled by SummarizeMoney and ranked lists from the winners object, and
 * writes the payoff sections in a fixed order that always ends with the average. Both participant
 * listings call LoadRoperTeams to fill the shared AppInfo.ropingSeries.ropers dictionary, build
 * and sort one Cowboy per key, render one entry per cowboy from that roper's team list, and clear
 * the dictionary before returning. PerformRoundRanking builds an ascending list of team times for
 * a single round from master.teamList.
 */
using System.Collections.Generic;
using System.Text;

namespace IxveNo.classes
{
    public partial class GenericRoping
    {
        #region summary report

        //
        // last rotation is 1 based, not ZERO based
        // 
        public string SummaryReportByTeam(bool payoffOnly, bool hidePayoff)
        {
            StringBuilder rtfReport;
            // With no teams in tOrder the caller gets an empty string, not an RTF fragment with
            // only a header and title.
            if (tOrder.Count == 0)
            {
                return "";
            }
            // SummarizeMoney fills this Money through the ref argument. Its fields feed every
            // money line below and the round-money label.
            Money totalMoney = new Money();
            SummarizeMoney(ref totalMoney);
            rtfReport = new StringBuilder();
            // The header group opened here is closed by the "}}" at the end of the title format
            // below, because AppendFormat writes a doubled brace as one literal "}". Removing
            // either side leaves the RTF braces unbalanced.
            rtfReport.Append("{\\header");
            if (AppInfo.ropingSeries.showDate)
            {
                // The small font size comes from the global settings. The event date and today's
                // date are right-aligned, and these lines are written only when the series has
                // showDate set.
                rtfReport.AppendFormat("\\qr{0} Event held on {1}\\par Report Printed on {2}\\par ",
                    AppInfo.globalSettings.FontSize("SIZE_SMALL"), date.ToShortDateString(), System.DateTime.Now.ToShortDateString());
            }
            // The two title variants differ only in the word "Payoff". payoffOnly also drops the
            // whole money breakdown and the percent column from the payoff rows.
            if (!payoffOnly)
            {
                rtfReport.AppendFormat("\\fs36\\qc {0} {1}\\par\\fs28 Roping Summary Sheet\\par\\pard\\ql\\plain\\fs24\\tx5000\\par\\par}} ",
                    AppInfo.ropingSeries.desc, desc);
            }
            else
            {
                rtfReport.AppendFormat("\\fs36\\qc {0} {1}\\par\\fs28 Roping Payoff Summary Sheet\\par\\pard\\ql\\plain\\fs24\\tx5000\\par\\par}} ",
                    AppInfo.ropingSeries.desc, desc);
            }
            // 
            // body of report
            // 
            rtfReport.Append("\\pard\\ql\\plain\\fs24\\tx5000 ");
            // This money breakdown appears only in the full report. A payoff-only report goes
            // straight from the title to the payoff sections.
            if (!payoffOnly)
            {
                rtfReport.AppendFormat("Roping\\tab {0} for {1}\\par ", @var.hmRounds, Shared.DTS(@var.entryFee));
                rtfReport.AppendFormat("Number of Teams\\tab {0}\\par ", tOrder.Count);
                rtfReport.AppendFormat("Number of Holes Being Paid\\tab {0}\\par\\par ", @var.holesPaid);

                rtfReport.AppendFormat("Total Money Owed By Teams\\tab {0}\\par ", Shared.DTS(totalMoney.totalOwed));
                // A zero association percent omits the line. A negative percent still prints the
                // line and its amount, but with a blank label instead of "(n %)".
                if (@var.assocPercent != 0)
                {
                    string sAssoc;
                    if (@var.assocPercent < 0)
                    {
                        sAssoc = " ";
                    }
                    else
                    {
                        sAssoc = string.Format("({0} %)", Shared.NDTS(@var.assocPercent));
                    }
                    rtfReport.AppendFormat("Association Money {0}\\tab {1}\\par ", sAssoc, Shared.DTS(totalMoney.assoc));
                }
                // Each optional money line is tied to the same setting that later decides whether
                // its payoff section is printed.
                if (@var.allowBuybacks)
                {
                    rtfReport.AppendFormat("Buyback Money ({0} per Team)\\tab {1}\\par ", Shared.DTS(@var.buybackFee), Shared.DTS(totalMoney.buyback));
                }
                if (@var.payIncentiveHoles)
                {
                    rtfReport.AppendFormat("Incentive Money \\tab {0}\\par ", Shared.DTS(totalMoney.incentiveDollars));
                    rtfReport.AppendFormat("Incentive Teams\\tab {0}\\par ", totalMoney.totalIncentiveTeams);
                }
                // Lump sum lines print the configured values from @var, not anything computed by
                // SummarizeMoney, and they are skipped when the value is zero.
                if (@var.lumpSumDeduction != 0)
                {
                    rtfReport.AppendFormat("Lump Sum Deduction\\tab {0}\\par ", Shared.DTS(@var.lumpSumDeduction));
                }
                if (@var.lumpSumAddition != 0)
                {
                    rtfReport.AppendFormat("Lump Sum Addition\\tab {0}\\par ", Shared.DTS(@var.lumpSumAddition));
                }
                if (@var.prizeMoney != 0)
                {
                    rtfReport.AppendFormat("Prize Money ({0} per Roper entry)\\tab {1}\\par ", Shared.NDTS(@var.prizeMoney), Shared.DTS(totalMoney.prizes));
                }
                // Unlike association money, the stock charge line is printed in every full report,
                // even when the amount is zero. A negative percent only blanks its label.
                string sStockCharge;
                if (@var.stockChargePercent < 0)
                {
                    sStockCharge = " ";
                }
                else
                {
                    sStockCharge = string.Format("({0} %)", Shared.NDTS(@var.stockChargePercent));
                }
                rtfReport.AppendFormat("Stock Charge {0}\\tab {1}\\par ", sStockCharge, Shared.DTS(totalMoney.stockCharge));

                if (@var.payFastestTwoHoles)
                {
                    rtfReport.AppendFormat("Fastest On Two Money\\tab {0}\\par ", Shared.DTS(totalMoney.fastestOnTwo));
                }
                if (@var.payConsolationHoles)
                {
                    rtfReport.AppendFormat("Consolation Money\\tab {0} \\par ", Shared.DTS(totalMoney.consolation));
                }
                string sRound;
                // The label appears only when the round percent is non-zero. For example, 10
                // percent plus 500 dollars yields "(10% of Pot + $500)", given that the NDTS and
                // DTS helpers print those values that way.
                if (totalMoney.totalRoundPercent != 0)
                {
                    sRound = string.Format("({0}% of Pot + ${1})", Shared.NDTS(totalMoney.totalRoundPercent), Shared.DTS(totalMoney.totalRoundDollars));
                }
                else
                {
                    sRound = " ";
                }
                rtfReport.AppendFormat("Round Money {0}\\tab {1}\\par\\par ", sRound, Shared.DTS(totalMoney.rounds));
                rtfReport.AppendFormat("Total Pot For Average Payoff\\tab {0}\\par\\par ", Shared.DTS(totalMoney.pot));
            }
            // print payoffs
            List<RoundPayoff> holes;
            // These locals are reused by every payoff section below. s first holds the column
            // title ("Payoff" or blank) and then each row's amount.
            int i, round, place;
            RopingTeam rt;
            double money;
            WinnerList winners;
            string s;
            if (@var.payOverallHoles)
            {
                rtfReport.Append("\\par\\qc\\fs32\\b Overall Round Payoffs\\b0\\par ");
                // With hidePayoff the column title and every amount become a single space, so the
                // tab layout stays the same while no money is shown.
                if (hidePayoff)
                {
                    s = " ";
                }
                else
                {
                    s = "Payoff";
                }
                // The tab stops at 3000, 6100, 6200 and 9400 twips line up the Header, Heeler and
                // Payoff columns with the rows below. The double tab in each row skips the close
                // stop at 6100.
                rtfReport.AppendFormat("\\pard\\plain\\fs24\\ql\\tx3000\\tx6100\\tx6200\\tx9400\\par\\i\\tab Header\\tab\\tab Heeler\\tab {0}\\i0\\par\\par\\fs24 ", s);
                // lastRotation is used as a count, so round runs from 0 to lastRotation-1, and
                // round+1 is what gets printed.
                for (round = 0; round < lastRotation; round++)
                {
                    // Without payOverallInRotations, only round 0 is processed: one overall list
                    // covering all rotations, with no rotation heading.
                    if (!@var.payOverallInRotations && round > 0)
                    {
                        break;
                    }
                    // The winner list for this rotation is computed against lastRotation, so the
                    // same round index can give different places once more rotations exist.
                    winners = this.winners.GetWinnersOverall(round, lastRotation);
                    if (@var.payOverallInRotations)
                    {
                        rtfReport.AppendFormat("\\par\\fs32\\b Rotation {0}\\b0\\par\\fs24 ", round + 1);
                    }
                    // The row count is the larger of the configured holes and the count including
                    // ties. Tied teams past the last paid hole still get a row, and unfilled holes
                    // still print. winners.winners must hold that many entries.
                    for (place = 0; place < System.Math.Max(@var.overall.hmHoles, winners.winnerCountIncludingTies); place++)
                    {
                        // An id of -1 marks a place with no team. A blank RopingTeam for this
                        // roping stands in, so the row prints with empty names.
                        if (winners.winners[place].id != -1)
                        {
                            rt = GetTeam(winners.winners[place].id);
                        }
                        else
                        {
                            rt = new RopingTeam(this.id);
                        }
                        money = winners.winners[place].money;
                        if (hidePayoff)
                        {
                            s = " ";
                        }
                        else
                        {
                            s = "$" + Shared.DTS(money);
                        }
                        if (!payoffOnly)
                        {
                            // In each row, NameForReport with true fills the Header column and
                            // with false the Heeler column, which is appended on the next line
                            // together with the payoff.
                            rtfReport.AppendFormat("#{0}\\fs20  ({1}, Round {2}, {3}%, #{4})\\fs24\\tab {5}\\tab\\tab ",
                                place + 1,
                                Shared.SecondsStr(winners.winners[place].time),
                                winners.winners[place].fromRound,
                                Shared.NDTS(winners.winners[place].percent, 2),
                                rt.desc,
                                Cowboy.NameForReport(rt, true));
                        }
                        else
                        {
                            rtfReport.AppendFormat("#{0}\\fs20  ({1}, Round {2}, #{3})\\fs24\\tab {4}\\tab\\tab ",
                                place + 1,
                                Shared.SecondsStr(winners.winners[place].time),
                                winners.winners[place].fromRound,
                                rt.desc,
                                Cowboy.NameForReport(rt, true));

                        }
                        // Overall rows end with a blank paragraph, unlike fastest-on-two rows, so
                        // these rows are double spaced.
                        rtfReport.AppendFormat("{0}\\tab {1}\\par\\par ", Cowboy.NameForReport(rt, false), s);
                    }
                }
            }
            // print fastest on two
            if (@var.payFastestTwoHoles)
            {
                rtfReport.Append("\\par\\qc\\fs32\\b Fastest On Two Payoffs\\b0\\par ");
                if (hidePayoff)
                {
                    s = " ";
                }
                else
                {
                    s = "Payoff";
                }
                rtfReport.AppendFormat("\\pard\\plain\\fs24\\ql\\tx3000\\tx6100\\tx6200\\tx9400\\par\\i\\tab Header\\tab\\tab Heeler\\tab {0}\\i0\\par\\fs24 ", s);
                // Fastest on two always loops over every rotation and always prints a rotation
                // heading; there is no single-list option here.
                for (round = 0; round < lastRotation; round++)
                {
                    winners = this.winners.GetWinnersFastestTwo(round, lastRotation);
                    rtfReport.AppendFormat("\\par\\fs32\\b Rotation {0}\\b0\\par\\fs24 ", round + 1);
                    for (place = 0; place < System.Math.Max(@var.fastestTwo.hmHoles, winners.winnerCountIncludingTies); place++)
                    {
                        if (winners.winners[place].id != -1)
                        {
                            rt = GetTeam(winners.winners[place].id);
                        }
                        else
                        {
                            rt = new RopingTeam(this.id);
                        }
                        money = winners.winners[place].money;
                        if (hidePayoff)
                        {
                            s = " ";
                        }
                        else
                        {
                            s = "$" + Shared.DTS(money);
                        }
                        if (!payoffOnly)
                        {
                            // fromRound packs two round numbers as first*100+second. For example,
                            // 203 prints as "2 & 3" through the integer division and the
                            // remainder.
                            rtfReport.AppendFormat("#{0}\\fs20  ({1} on {2} & {3}, {4}%, #{5})\\fs24\\tab {6}\\tab\\tab ",
                                place + 1,
                                Shared.SecondsStr(winners.winners[place].time),
                                winners.winners[place].fromRound / 100,
                                winners.winners[place].fromRound % 100,
                                Shared.NDTS(winners.winners[place].percent, 2),
                                rt.desc,
                                Cowboy.NameForReport(rt, true));
                        }
                        else
                        {
                            rtfReport.AppendFormat("#{0}\\fs20  ({1} on {2} & {3}, #{4})\\fs24\\tab {5}\\tab\\tab ",
                                place + 1,
                                Shared.SecondsStr(winners.winners[place].time),
                                winners.winners[place].fromRound / 100,
                                winners.winners[place].fromRound % 100,
                                rt.desc,
                                Cowboy.NameForReport(rt, true));
                        }
                        rtfReport.AppendFormat("{0}\\tab {1}\\par ", Cowboy.NameForReport(rt, false), s);
                    }
                }
            }
            // print incentives
            if (@var.payIncentiveHoles)
            {
                rtfReport.Append("\\par\\qc\\fs32\\b Incentive Payoffs\\b0\\par ");
                if (hidePayoff)
                {
                    s = " ";
                }
                else
                {
                    s = "Payoff";
                }
                rtfReport.AppendFormat("\\pard\\plain\\fs24\\ql\\tx3000\\tx6100\\tx6200\\tx9400\\par\\i Place\\tab Header\\tab\\tab Heeler\\tab {0}\\i0\\par\\par\\fs24 ", s);
                // Incentive holes come from one event-wide list read with GetWinners(3), so there
                // is no rotation loop here.
                winners = this.winners.GetWinners(3);
                for (place = 0; place < System.Math.Max(@var.incentive.hmHoles, winners.winnerCountIncludingTies); place++)
                {
                    if (winners.winners[place].id != -1)
                    {
                        rt = GetTeam(winners.winners[place].id);
                    }
                    else
                    {
                        rt = new RopingTeam(this.id);
                    }
                    money = winners.winners[place].money;
                    if (hidePayoff)
                    {
                        s = " ";
                    }
                    else
                    {
                        s = "$" + Shared.DTS(money);
                    }

                    if (!payoffOnly)
                    {
                        rtfReport.AppendFormat("#{0}\\fs20  ({1} on {2}, {3}%, #{4})\\fs24\\tab {5}\\tab\\tab ",
                            place + 1,
                            Shared.SecondsStr(winners.winners[place].time),
                            winners.winners[place].fromRound,
                            Shared.NDTS(winners.winners[place].percent, 2),
                            rt.desc,
                            Cowboy.NameForReport(rt, true));
                    }
                    else
                    {
                        rtfReport.AppendFormat("#{0}\\fs20  ({1} on {2}, #{3})\\fs24\\tab {4}\\tab\\tab ",
                                place + 1,
                                Shared.SecondsStr(winners.winners[place].time),
                                winners.winners[place].fromRound,
                                rt.desc,
                                Cowboy.NameForReport(rt, true));
                    }
                    rtfReport.AppendFormat("{0}\\tab {1}\\par\\par ", Cowboy.NameForReport(rt, false), s);
                }
            }

            // print round holes 
            if (@var.payRoundHoles)
            {
                rtfReport.Append("\\par\\qc\\fs32\\b Round Payoffs\\b0\\par\\ql\\fs24 ");
                if (hidePayoff)
                {
                    s = " ";
                }
                else
                {
                    s = "Payoff";
                }
                rtfReport.AppendFormat("\\pard\\plain\\fs24\\tx3000\\tx6100\\tx6200\\tx9400\\par\\i\\tab Header\\tab\\tab Heeler\\tab {0}\\i0\\par\\fs24 ", s);
                for (round = 0; round < lastRotation; round++)
                {
                    // @var.rp holds per-round hole settings indexed by round, and hmRounds is the
                    // number of entries read from it. Rounds with zero holes get no section.
                    holes = @var.rp;
                    for (place = 0; place < @var.hmRounds; place++)
                    {
                        if (holes[place].hmHoles != 0)
                        {
                            winners = this.winners.GetWinners(place, round);
                            // The last round is the shortgo. Its section is written only in the
                            // final rotation, so it appears once per event instead of once per
                            // rotation, and under a different heading.
                            if (place == (@var.hmRounds - 1))
                            {
                                if (round != (lastRotation - 1))
                                {
                                    // shortgo only once per event 
                                    continue;
                                }
                                rtfReport.AppendFormat("\\par\\fs32\\b Round {0} (Shortgo)\\b0\\par\\fs24 ", place + 1);
                            }
                            else
                            {
                                rtfReport.AppendFormat("\\par\\fs32\\b Rotation {0}, Round {1}\\b0\\par\\fs24 ", round + 1, place + 1);
                            }
                            // The row count uses this round's own hole count from rp, widened by
                            // ties as in the other sections.
                            for (i = 0; i < System.Math.Max(@var.rp[place].hmHoles, winners.winnerCountIncludingTies); i++)
                            {
                                if (winners.winners[i].id != -1)
                                {
                                    rt = GetTeam(winners.winners[i].id);
                                }
                                else
                                {
                                    rt = new RopingTeam(this.id);
                                }
                                money = winners.winners[i].money;
                                if (hidePayoff)
                                {
                                    s = " ";
                                }
                                else
                                {
                                    s = "$" + Shared.DTS(money);
                                }
                                // Round rows have the same layout in both modes: place, time and
                                // team, with no source round or percent, so payoffOnly does not
                                // affect them.
                                rtfReport.AppendFormat("#{0} ({1}, #{2})\\tab {3}\\tab\\tab ",
                                    i + 1,
                                    Shared.SecondsStr(winners.winners[i].time),
                                    rt.desc,
                                     Cowboy.NameForReport(rt, true));
                                rtfReport.AppendFormat("{0}\\tab {1}\\par ", Cowboy.NameForReport(rt, false), s);
                            }
                        }
                    }
                }
            }
            // print consolation holes
            if (@var.payConsolationHoles)
            {
                rtfReport.Append("\\par\\qc\\fs32\\b Consolation Payoffs\\b0\\par\\ql\\fs24 ");
                if (hidePayoff)
                {
                    s = " ";
                }
                else
                {
                    s = "Payoff";
                }
                rtfReport.AppendFormat("\\pard\\plain\\fs24\\tx3000\\tx6100\\tx6200\\tx9400\\par\\i Place\\tab Header\\tab\\tab Heeler\\tab {0}\\i0\\par\\par\\fs24 ", s);
                // Consolation winners come from the event-wide list read with GetWinners(5).
                winners = this.winners.GetWinners(5);
                // This loop is bounded by the configured consolation holes alone, so tied teams
                // beyond the last hole get no row, unlike the other sections.
                for (place = 0; place < @var.consolation.hmHoles; place++)
                {
                    if (winners.winners[place].id != -1)
                    {
                        rt = GetTeam(winners.winners[place].id);
                    }
                    else
                    {
                        rt = new RopingTeam(this.id);
                    }
                    money = winners.winners[place].money;
                    if (hidePayoff)
                    {
                        s = " ";
                    }
                    else
                    {
                        s = "$" + Shared.DTS(money);
                    }
                    if (!payoffOnly)
                    {
                        rtfReport.AppendFormat("#{0}\\fs20  ({1} on {2}, {3}%, #{4})\\fs24\\tab {5}\\tab\\tab ",
                            place + 1,
                            Shared.SecondsStr(winners.winners[place].time),
                            winners.winners[place].fromRound,
                            Shared.NDTS(winners.winners[place].percent, 2),
                            rt.desc,
                            Cowboy.NameForReport(rt, true));
                    }
                    else
                    {
                        rtfReport.AppendFormat("#{0}\\fs20  ({1} on {2}, #{3})\\fs24\\tab {4}\\tab\\tab ",
                                place + 1,
                                Shared.SecondsStr(winners.winners[place].time),
                                winners.winners[place].fromRound,
                                rt.desc,
                                Cowboy.NameForReport(rt, true));
                    }
                    rtfReport.AppendFormat("{0}\\tab {1}\\par\\par ", Cowboy.NameForReport(rt, false), s);
                }
            }
            // print average   
            rtfReport.Append("\\par\\qc\\fs32\\b Average Payoffs\\b0\\par\\ql\\fs24 ");
            if (hidePayoff)
            {
                s = " ";
            }
            else
            {
                s = "Payoff";
            }
            rtfReport.AppendFormat("\\pard\\plain\\fs24\\tx3000\\tx6100\\tx6200\\tx9400\\par\\i Place\\tab Header\\tab\\tab Heeler\\tab {0}\\i0\\par\\par\\fs24 ", s);

            // Average winners come from GetWinners(0), and the row count is widened by holesPaid
            // and by ties.
            winners = this.winners.GetWinners(0);

            for (place = 0; place < System.Math.Max(@var.holesPaid, winners.winnerCountIncludingTies); place++)
            {
                if (winners.winners[place].id != -1)
                {
                    rt = GetTeam(winners.winners[place].id);
                }
                else
                {
                    rt = new RopingTeam(this.id);
                }
                money = winners.winners[place].money;
                if (hidePayoff)
                {
                    s = " ";
                }
                else
                {
                    s = "$" + Shared.DTS(money);
                }
                if (!payoffOnly)
                {
                    rtfReport.AppendFormat("#{0}\\fs20  ({1} on {2}, {3}%, #{4})\\fs24\\tab {5}\\tab\\tab ",
                        place + 1,
                        Shared.SecondsStr(winners.winners[place].time),
                        winners.winners[place].fromRound,
                        Shared.NDTS(winners.winners[place].percent, 2),
                        rt.desc,
                        Cowboy.NameForReport(rt, true));
                }
                else
                {
                    rtfReport.AppendFormat("#{0}\\fs20  ({1} on {2}, #{3})\\fs24\\tab {4}\\tab\\tab ",
                            place + 1,
                            Shared.SecondsStr(winners.winners[place].time),
                            winners.winners[place].fromRound,
                            rt.desc,
                            Cowboy.NameForReport(rt, true));
                }
                rtfReport.AppendFormat("{0}\\tab {1}\\par\\par ", Cowboy.NameForReport(rt, false), s);
            }
            // The payout summary is added only to the full report when amounts are visible, so it
            // never appears with hidden money or in a payoff-only sheet.
            if (!hidePayoff && !payoffOnly)
            {
                rtfReport.Append(ShowPayoutSummary());
            }
            return rtfReport.ToString();
        }
        #endregion





        // before call, clear the input list 
        // ranking will be in ordered from lowest to highest  
        bool PerformRoundRanking(List<Ranking> rank, int round)
        {
            // The list is cleared here anyway, so stale entries left by the caller cannot leak
            // into the result.
            rank.Clear();
            foreach (KeyValuePair<int, MasterTeamInfo> kvp in master.teamList)
            {
                MasterTeamInfo mt = kvp.Value;
                // Teams that did not rope this round, or have a round time of zero, are left out
                // of the ranking altogether.
                if (!mt.rounds[round].hasRoped || mt.rounds[round].roundTime == 0)
                {
                    continue;
                }
                // The sort key is totalTime, while the filter above checks roundTime, so the
                // ranking is by the round's total and not by the bare run time.
                double sort = mt.rounds[round].totalTime;
                Ranking r = new Ranking();
                r.id = mt.teamId;
                r.rounds = 1;
                r.time = sort;
                // This is an insertion sort. The new team goes before the first entry for which
                // CNum of its time against that entry is negative, or at the end if there is none.
                // Given times 8.1, 7.5 and 8.1 in that order, the result is 7.5, then the first
                // 8.1, then the second 8.1, provided CNum returns zero for equal times.
                int index = -1;
                for (int i = 0; i < rank.Count; i++)
                {
                    if (Shared.CNum(r.time, rank[i].time) < 0)
                    {
                        index = i;
                        break;
                    }
                }
                if (index == -1)
                {
                    rank.Add(r);
                }
                else
                {
                    rank.Insert(index, r);
                }
            }
            // The result is always true; the ranking is returned through the list argument.
            return true;
        }

        // for app 
        public string OnlineParticipantsListing()
        {
            List<Cowboy> cowboyList;
            TeamList tl;
            StringBuilder sb = new StringBuilder(1024 * 16);
            // Only this roping's id is loaded and given a maximum rotation, so the rotation
            // attribute depends on this event alone.
            Dictionary<int, int> roperMaxRotation = new Dictionary<int, int>();
            List<int> idList = new List<int>();
            idList.Add(id);
            roperMaxRotation.Add(id, GetRopingMaxRotation(id));

            // LoadRoperTeams fills the shared ropers dictionary, keyed by cowboy id. It is read
            // below and emptied before returning.
            AppInfo.ropingSeries.LoadRoperTeams(idList, -1);
            cowboyList = new List<Cowboy>(AppInfo.ropingSeries.ropers.Count);
            foreach (KeyValuePair<int, TeamList> kvp in AppInfo.ropingSeries.ropers)
            {
                cowboyList.Add(Cowboy.GetCowboy(kvp.Key));
            }
            // sort it 
            cowboyList.Sort(
                delegate(Cowboy c1, Cowboy c2)
                {
                    // This XML listing is always ordered by last-name key, regardless of the
                    // global sort setting used by ParticipantsListing.
                    return c1.lastNameSortKey.CompareTo(c2.lastNameSortKey);
                });

            sb.Append("<xml><teamlist>");
            foreach (Cowboy cb in cowboyList)
            {
                // A cowboy whose key is missing from ropers is skipped without output, so the
                // listing stays well formed.
                if (!AppInfo.ropingSeries.ropers.TryGetValue(cb.id, out tl))
                {
                    // something real bad has happened
                    continue;
                }
                // The cowboy's name and each run's team description and partner name go through
                // XMLEncode before they are inserted into the markup. The rot attribute is not
                // encoded.
                sb.AppendFormat("<cowboy><name>{0}</name><partners>", Shared.XMLEncode(cb.lastNameFirst));
                foreach (KeyValuePair<string, TeamInfo> kvp2 in tl.teams)
                {
                    RopingTeam rt = new RopingTeam(kvp2.Value.ropingId, kvp2.Value.teamId);
                    int p;
                    // The partner is whichever side of the team is not this cowboy. If the cowboy
                    // is the header, the partner is the heeler.
                    if (kvp2.Value.headerId == cb.id)
                    {
                        p = kvp2.Value.heelerId;
                    }
                    else
                    {
                        p = kvp2.Value.headerId;
                    }
                    Cowboy cb2 = Cowboy.GetCowboy(p);
                    string rot = "";
                    // A rotation label is written only when this roping has more than one
                    // rotation. Otherwise the rot attribute is empty.
                    if (roperMaxRotation.ContainsKey(rt.ropingId) && roperMaxRotation[rt.ropingId] > 1)
                    {
                        rot = string.Format("Rot. {0}", rt.rotation);
                    }
                    bool header = kvp2.Value.headerId == cb.id;
                    // free is "1" when this cowboy's own side of the team has the free-run status
                    // bit. The partner's name is built with the partner side's free-run bit, so
                    // each side is marked independently.
                    sb.AppendFormat("<run free=\"{0}\" num=\"{1}\" rot=\"{2}\" type=\"{3}\">{4}</run>",
                        ((header && RopingTeam.StatusIs(kvp2.Value.status, RopingTeam.STAT_HEADER_FREE_RUN))
                            || (!header && RopingTeam.StatusIs(kvp2.Value.status, RopingTeam.STAT_HEELER_FREE_RUN))) ?
                            "1" : "0",
                        Shared.XMLEncode(rt.desc), rot, header ? "heading" : "heeling",
                        header ? Shared.XMLEncode(Cowboy.FullNameHeeler(p, false, RopingTeam.StatusIs(kvp2.Value.status, RopingTeam.STAT_HEELER_FREE_RUN)))
                               : Shared.XMLEncode(Cowboy.FullNameHeader(p, false, RopingTeam.StatusIs(kvp2.Value.status, RopingTeam.STAT_HEADER_FREE_RUN))));
                }
                sb.Append("</partners></cowboy>");
            }
            sb.Append("</teamlist></xml>");

            // Clearing the shared dictionary means any later reader of ropers finds it empty until
            // LoadRoperTeams runs again.
            AppInfo.ropingSeries.ropers.Clear();
            return sb.ToString();
        }

        // pass in one or more roping ids 
        //   if nRotation is greater than zero, only show them for that rotation 
        public string ParticipantsListing(List<int> ids, int nRotation,
            bool showDetail, bool extraSpacing, bool hideTeamNumbers)
        {
            // lines counts the cowboys who get an entry and becomes the "Total Cowboys" figure.
            // teamCount sums GetRopingTeamCount over the requested ids.
            int i;
            bool joined;
            int lines = 0;
            bool header;
            // count tallies the lines written since the last page break, starting at 9. When it
            // passes checkline after a cowboy's block, that block is moved to a new page.
            int checkline = 48;
            int count = 9;
            int deltaCount;
            TeamList tl;
            int teamCount = 0;
            StringBuilder sb = new StringBuilder(1024 * 16);
            Dictionary<int, string> ropingTitles = new Dictionary<int, string>();
            Dictionary<int, int> roperMaxRotation = new Dictionary<int, int>();
            // The SortedList keeps ratings in ascending order, so the tally at the end lists the
            // lowest rating first.
            SortedList<double, TwoInts> ratings = new SortedList<double, TwoInts>();
            if (AppInfo.ropingSeries.showDate)
            {
                sb.AppendFormat("\\qr{0} Event held on {1}\\par Report Printed on {2}\\par ",
                 AppInfo.globalSettings.FontSize("SIZE_SMALL"), date.ToShortDateString(), System.DateTime.Now.ToShortDateString());
            }
            // The literal \\qc and \\par here sit next to the RTF font-size strings from the
            // global settings, so those strings must form complete control words.
            sb.AppendFormat("{0}\\qc {1} \\par{2} Participants Listing\\par\\pard\\ql\\plain{3}\\tx500\\tx6000\\par Events Included:\\par\\b ",
                AppInfo.globalSettings.FontSize("SIZE_LARGEST"), AppInfo.ropingSeries.desc, AppInfo.globalSettings.FontSize("SIZE_LARGE"),
                AppInfo.globalSettings.FontSize("SIZE_NORMAL"));
            bool br = false;
            string ropingTitle;
            for (i = 0; i < ids.Count; i++)
            {
                ropingTitle = GetRopingTitle(ids[i]);
                teamCount += GetRopingTeamCount(ids[i]);
                // Adding an id that is already present makes Dictionary.Add throw. The empty catch
                // keeps the first entries, while the title is still listed and that roping's team
                // count is added again.
                try
                {
                    ropingTitles.Add(ids[i], ropingTitle);
                    roperMaxRotation.Add(ids[i], GetRopingMaxRotation(ids[i]));

                }
                catch
                {
                    // should not happen 
                }
                // The first title follows a tab and later ones follow a comma, which gives one
                // bold, comma-separated line of event names.
                sb.AppendFormat("{0}{1}", br ? ", " : "\\tab ", ropingTitle);
                br = true;
            }
            sb.Append("\\b0\\par ");

            // ##teamcount## is a placeholder that the final Replace swaps for teamCount with
            // thousands grouping.
            sb.AppendFormat("\\par{0}\\b Total Teams in Event(s):\\b0   ##teamcount##{1}\\par\\par ",
                AppInfo.globalSettings.FontSize("SIZE_LARGEST"), AppInfo.globalSettings.FontSize("SIZE_NORMAL"));

            // Passing every requested id loads the teams for all of these ropings into one ropers
            // dictionary, so a cowboy entered in several events appears once.
            AppInfo.ropingSeries.LoadRoperTeams(ids, -1);

            List<Cowboy> cowboyList;
            cowboyList = new List<Cowboy>(AppInfo.ropingSeries.ropers.Count);
            foreach (KeyValuePair<int, TeamList> kvp in AppInfo.ropingSeries.ropers)
            {
                cowboyList.Add(Cowboy.GetCowboy(kvp.Key));
            }
            // sort it 
            if (AppInfo.globalSettings.sortParticipantsListingByLastName)
            {
                // The sort key matches the name style printed for each entry below:
                // last-name-first with lastNameSortKey, full name with sortKey.
                cowboyList.Sort(
                   delegate(Cowboy c1, Cowboy c2)
                   {
                       return c1.lastNameSortKey.CompareTo(c2.lastNameSortKey);
                   });
            }
            else
            {
                cowboyList.Sort(
                   delegate(Cowboy c1, Cowboy c2)
                   {
                       return c1.sortKey.CompareTo(c2.sortKey);
                   });
            }
            int checkPosition = 0;
            foreach (Cowboy cb in cowboyList)
            {
                // The buffer length before this cowboy marks where a page break would be inserted,
                // so a block that overflows the page moves whole to the next page.
                checkPosition = sb.Length;
                if (!AppInfo.ropingSeries.ropers.TryGetValue(cb.id, out tl))
                {
                    // something real bad has happened
                    continue;
                }
                int teamCt = 0;
                int headerCt = 0;
                int heelerCt = 0;
                joined = false;
                TwoInts ints;
                // deltaCount saves the line count before this cowboy's block so that the block's
                // own length can be worked out if a page break is needed.
                deltaCount = count;
                foreach (KeyValuePair<string, TeamInfo> kvp2 in tl.teams)
                {
                    RopingTeam rt = new RopingTeam(kvp2.Value.ropingId, kvp2.Value.teamId);
                    // With nRotation above zero, teams in other rotations are skipped entirely:
                    // they are not counted, not listed and do not make the cowboy's entry appear.
                    if (nRotation > 0 && rt.rotation != nRotation)
                    {
                        continue;
                    }
                    // A cowboy listed as both header and heeler on one team raises both counters
                    // for that single team.
                    teamCt++;
                    if (cb.id == rt.headerId)
                    {
                        headerCt++;
                    }
                    if (cb.id == rt.heelerId)
                    {
                        heelerCt++;
                    }
                    // The bold name and ratings line is written on the first qualifying team only.
                    // That is also when the cowboy is counted in lines.
                    if (!joined)
                    {
                        joined = true;
                        lines++;
                        if (extraSpacing)
                        {
                            // Extra spacing puts a blank pair of lines between cowboys, but not
                            // before the first one, and counts those two lines toward the page.
                            if (lines > 1)
                            {
                                sb.AppendFormat("\\par\\par ");
                                count += 2;
                            }
                        }
                        // Each entry shows the cowboy's own header and heeler ratings in small
                        // type, then switches back to normal size for the rest of the line.
                        sb.AppendFormat("\\b {0}: \\b0{1} (#{2} header, #{3} heeler){4} ",
                            AppInfo.globalSettings.sortParticipantsListingByLastName ? cb.lastNameFirst : cb.fullName,
                            AppInfo.globalSettings.FontSize("SIZE_SMALL"),
                            Shared.TRS(cb.headerRating), Shared.TRS(cb.heelerRating),
                            AppInfo.globalSettings.FontSize("SIZE_NORMAL"));
                        count++;
                        if (showDetail)
                        {
                            // In detail mode the name sits on its own paragraph, with one tabbed
                            // line per team after it. Otherwise the role counts are written on the
                            // same line later.
                            sb.AppendFormat("\\par ");
                        }
                    }
                    if (showDetail)
                    {
                        int p;
                        if (kvp2.Value.headerId == cb.id)
                        {
                            p = kvp2.Value.heelerId;
                        }
                        else
                        {
                            p = kvp2.Value.headerId;
                        }
                        Cowboy cb2 = Cowboy.GetCowboy(p);
                        string rot = "";
                        // The rotation suffix is added only for ropings with more than one
                        // rotation. It is keyed by the team's roping id, so it reflects the
                        // maximum recorded for that event.
                        if (roperMaxRotation.ContainsKey(rt.ropingId) && roperMaxRotation[rt.ropingId] > 1)
                        {
                            rot = string.Format(", Rotation {0}.", rt.rotation);
                        }
                        // two styles 
                        header = kvp2.Value.headerId == cb.id;
                        // The partner's name is built with the partner side's free-run bit. The
                        // event title comes from ropingTitles and goes through Shared.EIN.
                        sb.AppendFormat("\\tab {0}, {1} for {2}. ",
                            Shared.EIN(ropingTitles[kvp2.Value.ropingId]),
                            header ? "Heading" : "Heeling", header ?
                                Cowboy.FullNameHeeler(p, true, RopingTeam.StatusIs(kvp2.Value.status, RopingTeam.STAT_HEELER_FREE_RUN))
                                : Cowboy.FullNameHeader(p, true, RopingTeam.StatusIs(kvp2.Value.status, RopingTeam.STAT_HEADER_FREE_RUN)));
                        if (!hideTeamNumbers)
                        {
                            // The team number is bold and bracketed when this cowboy's own side of
                            // the team has the free-run status bit, and plain otherwise.
                            if ((header && RopingTeam.StatusIs(kvp2.Value.status, RopingTeam.STAT_HEADER_FREE_RUN))
                            || (!header && RopingTeam.StatusIs(kvp2.Value.status, RopingTeam.STAT_HEELER_FREE_RUN)))
                            {
                                sb.AppendFormat(" \\b [Team {0}{1}]\\b0 ",
                                        rt.desc, rot);
                            }
                            else
                            {
                                sb.AppendFormat(" Team {0}{1}",
                                        rt.desc, rot);
                            }
                        }
                        // Each detail line adds one to the page count. Without detail, the summary
                        // line written later is not counted.
                        count++;
                        sb.AppendFormat("\\par ");
                    }
                }
                // Cowboys with no team in the chosen rotation get no summary line, are left out of
                // the rating tally and are never checked for a page break.
                if (teamCt >= 1)
                {
                    // Each listed cowboy adds one header at his header rating and one heeler at
                    // his heeler rating, whichever roles he actually roped. A header rating of 5
                    // and a heeler rating of 6 bump one at key 5 and two at key 6.
                    if (ratings.TryGetValue(cb.headerRating, out ints))
                    {
                        ints.one++;
                    }
                    else
                    {
                        ints = new TwoInts();
                        ints.one = 1;
                        ratings.Add(cb.headerRating, ints);
                    }
                    if (ratings.TryGetValue(cb.heelerRating, out ints))
                    {
                        ints.two++;
                    }
                    else
                    {
                        ints = new TwoInts();
                        ints.two = 1;
                        ratings.Add(cb.heelerRating, ints);
                    }

                    if (!showDetail)
                    {
                        string s;
                        // Without detail, one summary line states the role counts, for example "2
                        // heading, 1 heeling", or just the role that is non-zero.
                        if (headerCt > 0 && heelerCt > 0)
                        {
                            s = string.Format("{0} heading, {1} heeling", headerCt, heelerCt);
                        }
                        else if (headerCt > 0)
                        {
                            s = headerCt + " heading";
                        }
                        else
                        {
                            s = heelerCt + " heeling";
                        }
                        sb.AppendFormat("\\tab {0} \\par ", s);
                    }
                    // When the page overflows, count is reduced to the lines this block added,
                    // because the block now starts the new page. For example, 47 lines before plus
                    // 3 for this cowboy gives 50, which is over 48, so count becomes 3 and \\page
                    // goes in front of the block.
                    if (count > checkline)
                    {
                        count -= deltaCount;
                        // If count went below zero, it is clamped to zero.
                        if (count < 0)
                        {
                            count = 0;
                        }
                        sb.Insert(checkPosition, "\\page ");
                    }
                }
            }

            // lines counts only the cowboys who had at least one team in the chosen rotation, so
            // it can be smaller than the number of keys loaded into ropers.
            sb.AppendFormat("\\par{0}\\b Total Cowboys in Event(s):\\b0   {1}{2} ",
                AppInfo.globalSettings.FontSize("SIZE_LARGEST"), lines, AppInfo.globalSettings.FontSize("SIZE_NORMAL"));
            sb.AppendFormat("\\par{0}\\b Total Teams in Event(s):\\b0   {1}{2}\\par\\par ",
                AppInfo.globalSettings.FontSize("SIZE_LARGEST"), teamCount, AppInfo.globalSettings.FontSize("SIZE_NORMAL"));
            foreach (KeyValuePair<double, TwoInts> kvp in ratings)
            {
                // The plural "s" is added unless the count is exactly one, so a zero prints as "0
                // headers".
                sb.AppendFormat("#{0} rating: {1} header{2} and {3} heeler{4}\\par ", Shared.TRS(kvp.Key),
                    kvp.Value.one, (kvp.Value.one != 1) ? "s" : "", kvp.Value.two, (kvp.Value.two != 1) ? "s" : "");
            }
            // The shared ropers dictionary is emptied here as in OnlineParticipantsListing, so no
            // roper data outlives this call.
            AppInfo.ropingSeries.ropers.Clear();
            // The placeholder is replaced with teamCount formatted by "#,0", which groups
            // thousands using the current culture's separator, for example 1234 as "1,234" in a
            // culture that uses commas.
            return sb.ToString().Replace("##teamcount##", teamCount.ToString("#,0"));
        }
    }
}
