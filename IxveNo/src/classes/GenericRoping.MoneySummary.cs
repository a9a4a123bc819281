/*
 * Computes a roping's money breakdown and the payout for each placing, and can also record each
 * placing as payoff entries per roper. It first totals entry fees, prizes and team payments into m
 * and runs the winner finders for the enabled payout kinds. It then walks each winner list,
 * turning the configured payoff table into per-place percents or fixed dollars and pooling them
 * across tied times. Next it takes the net left after prizes, association fee, lump sums, stock
 * charge and consolation, and splits it into round money, incentive money and the pot. Finally it
 * turns each place's percent and dollars into money; when winSummary is given, half of each
 * placing goes to the header's entry and half to the heeler's.
 */
using System;
using System.Collections.Generic;

namespace IxveNo.classes
{
    public partial class GenericRoping {
                                                                                                                                                                                                                                              
        /// <summary>
        /// Fills m and, when winSummary is not null, adds payoff entries keyed by roper id. Payoff
        /// tables use a sign rule throughout: a value of zero or more is a percent of the money for
        /// that kind, and a negative value is a fixed dollar amount, stored negated. Any exception
        /// is caught and logged along with badHandleAt. The fields of m and the winner lists keep
        /// whatever was written before the failure, and nothing is rethrown.
        /// </summary>
        public void SummarizeMoney (ref Money m, Dictionary<int,PayoffCheck> winSummary) {
            int
                i,
                s,
                hole,
                j,
                k,
                badHandleAt;

            // Scratch totals. Only index 7 (fixed dollars of the last round) and index 1 (fixed
            // consolation dollars) are used.
            double[] tmpmoney = new double[10]; 
            // Running net money. Index 1 is gross owed, 2 is after prizes, 3 is after a pre-stock
            // association fee, 4 is after pre-stock lump sums, 5 is after stock charge, post-stock
            // items and consolation, and 6 is the final figure the pot and rounds are cut from.
            double[] net = new double[10];
            double
                r, 
                totalMoney, 
                tmpMoney; 
            RopingTeam
                t;              
            WinnerList
                w;   
            PayoffCheck
                pChk = new PayoffCheck ();  
        
            // Progress marker, raised at each stage so the catch handler's log shows the last
            // stage reached before a failure.
            badHandleAt = 0;
            m.totalIncentiveTeams = 0;
       
            // Every total is reset first because m comes in by ref, and several fields are only
            // added to with += below.
            m.totalRoundPercent = m.totalRoundDollars = 0; 
            m.totalOwed = m.totalPaid = 0; 
            m.prizes = m.incentiveDollars = 0;
            m.rounds = m.overallFastgo = 0;
            m.fastestOnTwo = 0;
            m.consolation = 0;
            m.buyback = m.assoc = 0;
        
            // The fee is counted twice per team, matching the header and heeler payments summed
            // below. For example, a 50 fee and 10 teams give 50 * 10 * 2 = 1000.
            m.totalOwed = @var.entryFee * tOrder.Count * 2;
            // Prize money is also counted twice per team. With 10 per entry and 10 teams, prizes
            // are 200.
            m.prizes = @var.prizeMoney * 2 * tOrder.Count;
                    
            try {
      
                // Sums what each team in the running order has paid, from both the header and the
                // heeler side.
                for (i = 0; i < tOrder.Count; i++) {
                    t = GetTeam (((int) (tOrder[i]))); 
                    m.totalPaid += t.headerPaid + t.heelerPaid;
                }
            
                badHandleAt = 10;
                // Tiny or negative sums are clamped to exactly zero.
                if (m.totalPaid < 0.001) {
                    m.totalPaid = 0;
                }
                // The Find* calls must run before the payoff stages below, because those stages
                // read the winner lists and their times, which the finders fill.
                FindWinners();
                badHandleAt = 20; 
          
         
                // totalRoundPercent collects the roundPercent of every enabled side payout:
                // overall, fastest on two, and each round with holes. Later it is applied as a
                // percent of net[6] to give the percent part of m.rounds.
                m.totalRoundPercent = 0;
                if (@var.payOverallHoles) {
                    FindOverallWinners();
                    m.totalRoundPercent = @var.overall.roundPercent;
                }


                badHandleAt = 30; 
            
                if (@var.payFastestTwoHoles) {
                    FindFastestOnTwoWinners();
                    m.totalRoundPercent += @var.fastestTwo.roundPercent;
                }
           
            
                badHandleAt = 40; 
                if (@var.payRoundHoles) {
                    badHandleAt = 50; 
                    j = 0;
                    // Rounds whose hmHoles is zero are skipped, so they get no winner search and
                    // add nothing to the percent total.
                    for (j = 0; j < @var.hmRounds; j++) {
                        if (@var.rp[j].hmHoles != 0) {
                            FindRoundWinners(j);
                            m.totalRoundPercent += @var.rp[j].roundPercent;
                    
                        }
                    }               
                }

                badHandleAt = 60; 
                // Incentive winners are found here, and the incentive payoffs are assigned to them
                // later.
                if (@var.payIncentiveHoles) {
                    FindIncentiveWinners ();                
                }        
                badHandleAt = 70; 

                //Compute the actual payback from the prize money 
            
                w = winners.GetWinners (0); 
                badHandleAt = 80; 
                s = 0;
                // Place 1 of the main list always takes payoff[0], either as a percent or, when
                // negative, as a fixed dollar amount.
                if (@var.payoff[0] >= 0) {
                    w.winners[0].percent = @var.payoff[0];
                }else{
                    w.winners[0].dollars = -1 * @var.payoff[0];
                }
           
                badHandleAt = 90; 
            
                // Walks places 2 and up. When a place's time differs from the one before, it
                // starts a new tie group at s and takes its own payoff. When the time equals the
                // one before, the payoffs of places s..i are pooled and split evenly. For example,
                // payoffs 50, 30 with the first two tied give s=0, r=80, and each gets 40.
                for (i = 1; i < GenericRoping.MAX_PAYOFF; i++) {
                    // Set before the break test. After a break it equals the index where the new
                    // group starts, which is the count of paid places including any tie that runs
                    // past holesPaid.
                    w.winnerCountIncludingTies = i;
                    // Two zero times in a row count as different, so zero-time entries never pool
                    // with each other.
                    if (Shared.CNum (w.winners[i - 1].time, w.winners[i].time) != 0 || (w.winners[i - 1].time == 0 && w.winners[i].time == 0)) {
                        // The loop stops only at a new time group, so a tie that straddles the
                        // last paid place is still pooled. With holesPaid 3 and places 3 and 4
                        // tied, payoff[2] and payoff[3] are split between them, and the loop stops
                        // at i=4 with a count of 4.
                        if (i >= @var.holesPaid) {
                            break;
                        }
                        s = i;
                        if (@var.payoff[i] >= 0) {
                            w.winners[i].percent = @var.payoff[i];
                        }else{ 
                            w.winners[i].dollars = -1 * @var.payoff[i];
                        }
                    } else {
                        // Re-sums the percents and dollars already given to the group members
                        // s..i-1. Those values are themselves the previous even split, so the sum
                        // equals the group's original payoffs.
                        r = 0;
                        tmpMoney = 0;
                        for (j = s; j < i; j++) {
                            r += w.winners[j].percent;
                            tmpMoney += w.winners[j].dollars;
                        }
                        if (@var.payoff[i] >= 0) {
                            r += @var.payoff[i];
                        }else{ 
                            tmpMoney += -1 * @var.payoff[i];
                        }
                        // Writes the same share to every member of the group, including the place
                        // just added.
                        for (j = s; j <= i; j++) {
                            w.winners[j].percent = r / (i - s + 1);
                            w.winners[j].dollars = tmpMoney / (i - s + 1);
                        }
                    }
                }
            
           
                badHandleAt = 100; 
            
                // Consolation list. Its loop is bounded by consolation.hmHoles and has no break
                // and no winnerCountIncludingTies update, so a tie never extends past the
                // configured holes.
                w = winners.GetWinners (5);
                s = 0;
                if (@var.consolation.payoffPercent[0] >= 0) {
                    w.winners[0].percent = @var.consolation.payoffPercent[0];
                }else{
                    w.winners[0].dollars = -1 * @var.consolation.payoffPercent[0];
                }
                badHandleAt = 110;
                for (i = 1; i < @var.consolation.hmHoles; i++) {
                    // The tie and new-group test matches the main list: equal, nonzero times pool
                    // together.
                    if (Shared.CNum (w.winners[i - 1].time, w.winners[i].time) != 0 || (w.winners[i - 1].time == 0 && w.winners[i].time == 0)) {
                        s = i;
                        if (@var.consolation.payoffPercent[i] >= 0) {
                            w.winners[i].percent = @var.consolation.payoffPercent[i];
                        }else{ 
                            w.winners[i].dollars = -1 * @var.consolation.payoffPercent[i];
                        }
                    } else {
                        r = 0;
                        tmpMoney = 0;
                        for (j = s; j < i; j++) {
                            r += w.winners[j].percent;
                            tmpMoney += w.winners[j].dollars;
                        }
                        if (@var.consolation.payoffPercent[i] >= 0) {
                            r += @var.consolation.payoffPercent[i];
                        }else{
                            tmpMoney += -1 * @var.consolation.payoffPercent[i];
                        }
                        for (j = s; j <= i; j++) {
                            w.winners[j].percent = r / (i - s + 1);
                            w.winners[j].dollars = tmpMoney / (i - s + 1);
                        }
                    }
                }
                        
                badHandleAt = 120; 
                // Overall payoffs are assigned to each rotation's list, or only to the first when
                // payOverallInRotations is off, because the break at i > 0 ends the loop after
                // rotation 0.
                if (@var.payOverallHoles) {
                    for (i = 0; i < lastRotation; i++) {

                        if (!@var.payOverallInRotations && i > 0) {
                            break;
                        }
                        w = w = winners.GetWinnersOverall (i, lastRotation);
                        s = 0;                    
                        if (@var.overall.payoffPercent[0] >= 0) {
                            w.winners[0].percent = @var.overall.payoffPercent[0];
                        } else {
                            w.winners[0].dollars = -1 * @var.overall.payoffPercent[0];
                        }
                   
                        // This is the same tie pooling as the main list, bounded by
                        // overall.hmHoles, with its own count of winners including ties.
                        for (j = 1; j < GenericRoping.MAX_PAYOFF; j++) {
                            w.winnerCountIncludingTies = j;
                            if (Shared.CNum (w.winners[j - 1].time, w.winners[j].time) != 0 || (w.winners[j - 1].time == 0 && w.winners[j].time == 0)) {
                                if (j >= @var.overall.hmHoles) {
                                    break;
                                }
                                s = j;
                                if (@var.overall.payoffPercent[j] >= 0) {
                                    w.winners[j].percent = @var.overall.payoffPercent[j];
                                } else {
                                    w.winners[j].dollars = -1 * @var.overall.payoffPercent[j];
                                }
                            } else {
                                r = 0;
                                tmpMoney = 0;
                                for (k = s; k < j; k++) {
                                    r += w.winners[k].percent;
                                    tmpMoney += w.winners[k].dollars;
                                }
                                if (@var.overall.payoffPercent[j] >= 0) {
                                    r += @var.overall.payoffPercent[j];
                                } else {
                                    tmpMoney += -1 * @var.overall.payoffPercent[j];
                                }
                                for (k = s; k <= j; k++) {
                                    w.winners[k].percent = r / (j - s + 1);
                                    w.winners[k].dollars = tmpMoney / (j - s + 1);
                                }
                            }
                        }
                    }
                
                }
            
            
                badHandleAt = 130; 
                // Fastest-on-two payoffs are assigned to every rotation's list, with no
                // single-rotation option.
                if (@var.payFastestTwoHoles) {
                    for (i = 0; i < lastRotation; i++) {
                        w = winners.GetWinnersFastestTwo (i, lastRotation);
                        s = 0;
                        if (@var.fastestTwo.payoffPercent[0] >= 0) {
                            w.winners[0].percent = @var.fastestTwo.payoffPercent[0];
                        } else {
                            w.winners[0].dollars = -1 * @var.fastestTwo.payoffPercent[0];
                        }
                    
                    
                        for (j = 1; j < GenericRoping.MAX_PAYOFF; j++) {
                            w.winnerCountIncludingTies = j;
                            // Here the zero-time test uses Shared.CNum against 0 rather than ==,
                            // so times that CNum treats as equal to zero also count as distinct
                            // rather than tied.
                            if (Shared.CNum (w.winners[j - 1].time, w.winners[j].time) != 0 || (Shared.CNum (w.winners[j - 1].time, 0) == 0 && Shared.CNum (w.winners[j].time, 0) == 0)) {
                                if (j >= @var.fastestTwo.hmHoles) {
                                    break;
                                }
                                s = j;
                                if (@var.fastestTwo.payoffPercent[j] >= 0) {
                                    w.winners[j].percent = @var.fastestTwo.payoffPercent[j];
                                } else {
                                    w.winners[j].dollars = -1 * @var.fastestTwo.payoffPercent[j];
                                }
                            } else {
                                r = tmpMoney = 0;
                            
                                for (k = s; k < j; k++) {
                                    r += w.winners[k].percent;
                                    tmpMoney += w.winners[k].dollars;
                                }
                                if (@var.fastestTwo.payoffPercent[j] >= 0) {
                                    r += @var.fastestTwo.payoffPercent[j];
                                } else {
                                    tmpMoney += -1 * @var.fastestTwo.payoffPercent[j];
                                }
                                for (k = s; k <= j; k++) {
                                    w.winners[k].percent = r / (j - s + 1);
                                    w.winners[k].dollars = tmpMoney / (j - s + 1);
                                }
                            }
                        }
                    }   
                }      
          
                badHandleAt = 140; 
            
                // Counts the teams whose status includes STAT_INCENTIVE and records the count in
                // m. The incentive list then gets the usual payoff and tie pooling, bounded by
                // incentive.hmHoles.
                if (@var.payIncentiveHoles) {
                    m.totalIncentiveTeams = 0;
                    for (i = 0; i < tOrder.Count; i++) {
                        t = GetTeam (tOrder[i]);
                        if (t.StatusIs (RopingTeam.STAT_INCENTIVE)) {
                            m.totalIncentiveTeams++;
                        }
                    
                    } 
                    w = winners.GetWinners (3);
                    s = 0;
                
                    if (@var.incentive.payoffPercent[0] >= 0) {
                        w.winners[0].percent = @var.incentive.payoffPercent[0];
                    } else {
                        w.winners[0].dollars = -1 * @var.incentive.payoffPercent[0];
                    }
                    for (i = 1; i < GenericRoping.MAX_PAYOFF; i++) {
                        w.winnerCountIncludingTies = i;
                        if (Shared.CNum (w.winners[i - 1].time, w.winners[i].time) != 0 || (w.winners[i - 1].time == 0 && w.winners[i].time == 0)) {
                            if (i >= @var.incentive.hmHoles) {
                                break;
                            }
                            s = i;
                            if (@var.incentive.payoffPercent[i] >= 0) {
                                w.winners[i].percent = @var.incentive.payoffPercent[i];
                            } else {
                                w.winners[i].dollars = -1 * @var.incentive.payoffPercent[i];
                            }
                        } else {
                            r = tmpMoney = 0;
                        
                            for (j = s; j < i; j++) {
                                r += w.winners[j].percent;
                                tmpMoney += w.winners[j].dollars;
                            }
                            if (@var.incentive.payoffPercent[i] >= 0) {
                                r += @var.incentive.payoffPercent[i];
                            } else {
                                tmpMoney += -1 * @var.incentive.payoffPercent[i];
                            }
                            for (j = s; j <= i; j++) {
                                w.winners[j].percent = r / (i - s + 1);
                                w.winners[j].dollars = tmpMoney / (i - s + 1);
                            }
                        
                        }
                    }
                }
            

                badHandleAt = 150; 
                // Assigns round payoffs for every round and every rotation of that round, again
                // using the tie pooling, bounded by the round's hmHoles.
                if (@var.payRoundHoles) {
            
               
                    for (hole = 0; hole < @var.hmRounds; hole++) { 
               
                        
                        for (i = 0; i < lastRotation; i++) {               
                            s = 0;
                             
                
                            w = winners.GetWinners (hole, i);
                            if (@var.rp[hole].payoffPercent[0] >= 0) {
                                w.winners[0].percent = @var.rp[hole].payoffPercent[0];
                            } else {
                               w.winners[0].dollars = -1 * @var.rp[hole].payoffPercent[0];
                               // With payShortRotation set, fixed dollars are halved in the last
                               // rotation of every round except the final one. A payoff of -100
                               // becomes 50 there.
                               if (@var.payShortRotation && i == lastRotation - 1 && hole != @var.hmRounds - 1) {
                                   w.winners[0].dollars /= 2;
                               }
                            }
                    
                    
                            for (j = 1; j < GenericRoping.MAX_PAYOFF; j++) {
                                w.winnerCountIncludingTies = j;
                                if (Shared.CNum (w.winners[j - 1].time, w.winners[j].time) != 0 || (w.winners[j - 1].time == 0 && w.winners[j].time == 0)) {
                                    if (j >= @var.rp[hole].hmHoles) {
                                        break;
                                    }
                                    s = j;
                                    if (@var.rp[hole].payoffPercent[j] >= 0) {
                                        w.winners[j].percent = @var.rp[hole].payoffPercent[j];
                                    } else {
                                        w.winners[j].dollars = -1 * @var.rp[hole].payoffPercent[j];
                                        // Same halving for a later place that starts its own time
                                        // group.
                                        if (@var.payShortRotation && i == lastRotation - 1 && hole != @var.hmRounds - 1) {
                                            w.winners[j].dollars /= 2;
                                        }
                                    }
                                } else {
                                    r = 0;
                                    tmpMoney = 0;
                          
                                    for (k = s; k < j; k++) {
                                        r += w.winners[k].percent;
                                        tmpMoney += w.winners[k].dollars;
                                    }
                                    if (@var.rp[hole].payoffPercent[j] >= 0) {
                                        r += @var.rp[hole].payoffPercent[j];
                                    } else {
                                        tmpMoney += -1 * @var.rp[hole].payoffPercent[j];
                                        // In a tie, the full fixed amount is added to the pool and
                                        // then half of it is taken back out, so the newly added
                                        // place contributes half. With a payoff of -100, the pool
                                        // gets +100 and then -50.
                                        if (@var.payShortRotation && i == lastRotation - 1 && hole != @var.hmRounds - 1) {
                                            tmpMoney -= -1 * @var.rp[hole].payoffPercent[j] / 2;
                                        }
                                    }
                                    for (k = s; k <= j; k++) {
                                        w.winners[k].percent = r / (j - s + 1);
                                        w.winners[k].dollars = tmpMoney / (j - s + 1);
                                    }
                                }
                   
                            }
                        }
                    }
                }
                badHandleAt = 160; 
                tmpMoney = 0;
                // Sums fixed round dollars over every round except the last, which is handled on
                // its own below so it can be halved for a short rotation.
                for (i = 0; i < @var.hmRounds - 1; i++) {
                    for (j = 0; j < @var.rp[i].hmHoles; j++) {
                        if (@var.rp[i].payoffPercent[j] < 0) {
                            m.totalRoundDollars += -1 * @var.rp[i].payoffPercent[j];                    
                        }
                    }
                }       
                badHandleAt = 170; 
                // Fixed dollars of those rounds are paid once per rotation, so they are multiplied
                // by the rotation count. With 2 rotations and a -100 payoff, 200 is reserved.
                if (lastRotation > 1) {
                    m.totalRoundDollars *= lastRotation; //this is for when the round with dollars goes long
                }
                
                // Fixed dollars of the last round, counted once and not multiplied by rotations.
                // The hmRounds > 0 guard avoids indexing rp[-1].
                tmpmoney[7] = 0;
                if (@var.hmRounds > 0) {
                    
                    for (j = 0; j < @var.rp[@var.hmRounds - 1].hmHoles; j++) {
                        if (@var.rp[@var.hmRounds - 1].payoffPercent[j] < 0) {
                            tmpmoney[7] += -1 * @var.rp[@var.hmRounds - 1].payoffPercent[j];
                            
                        }
                    }
                
                }
                badHandleAt = 180;
                
                // Only half of the last round's fixed dollars is reserved when payShortRotation is
                // set.
                if (@var.payShortRotation) {
                    m.totalRoundDollars += tmpmoney[7] / 2; //this is for when the round with dollars goes long
                } else {
                    m.totalRoundDollars += tmpmoney[7];    
                }
                // Fixed overall dollars go into both the round total and overallFastgo. They are
                // multiplied by lastRotation only when overall pays per rotation.
                for(i = 0; i < @var.overall.hmHoles; i++) {
                    if (@var.overall.payoffPercent[i] < 0) {
                        m.totalRoundDollars +=  -1 * @var.overall.payoffPercent[i] * (@var.payOverallInRotations ? lastRotation : 1);
                        m.overallFastgo +=  -1 * @var.overall.payoffPercent[i] * (@var.payOverallInRotations ? lastRotation : 1);
                        
                    }
                }
                badHandleAt = 190;
                // Fixed fastest-on-two dollars are always multiplied by lastRotation, since that
                // payout is assigned in every rotation.
                for (i = 0; i < @var.fastestTwo.hmHoles; i++) {
                    if (@var.fastestTwo.payoffPercent[i] < 0) {
                        m.totalRoundDollars += -1 * @var.fastestTwo.payoffPercent[i] * lastRotation;
                        m.fastestOnTwo += -1 * @var.fastestTwo.payoffPercent[i] * lastRotation;
                    }
                }
            
            
            
                badHandleAt = 200; 
                // Adds the buyback fee once for each buyback flag set in a team's first
                // buybackRounds rounds, across all master teams.
                if (@var.allowBuybacks) {
                    foreach (KeyValuePair <int, MasterTeamInfo> info in master.teamList) {
                        
                        for (i = 0; i < @var.buybackRounds; i++) {
                            if (info.Value.rounds[i].buyback) {
                                m.buyback += @var.buybackFee;
                            }
                        }
                    }
                }               
                badHandleAt = 210;
                // From here net money is built in order. The association fee, lump sums and stock
                // charge each apply either before or after the stock charge, depending on the
                // flags.
                net[1] = m.totalOwed; 
                net[2] = net[1] - m.prizes;
                // Before the stock charge, a percent association fee is taken from gross net[1],
                // not from the after-prize amount. With 5 percent of 1000 the fee is 50, and
                // net[3] = 800 - 50 = 750.
                if (!@var.associationFeeAfterStockCharge) { 
                    if (@var.assocPercent < 0) {
                        m.assoc = -1 * @var.assocPercent; 
                    } else { 
                        m.assoc = @var.assocPercent * net[1] / 100;
                    }
                    
                } else {
                    m.assoc = 0;
                }
                net[3] = net[2] - m.assoc;
                net[4] = net[3];
                // Lump sums flagged as before the stock charge change net[4], so they change the
                // base the stock charge percent is taken from.
                if (!@var.lumpSumAfterStockCharge) {
                    net[4] -= @var.lumpSumDeduction; 
                }
                if (!@var.lumpSumAdditionAfterStockCharge) {
                    net[4] += @var.lumpSumAddition; 
                }  
                badHandleAt = 220; 
                // A negative stock charge percent is a flat amount. Otherwise it is a percent of
                // net[4]: 10 percent of 750 gives 75 and leaves net[5] = 675.
                if (@var.stockChargePercent < 0) {
                    m.stockCharge = -1 * @var.stockChargePercent; 
                } else { 
                    m.stockCharge = @var.stockChargePercent * net[4] / 100;
                }
                net[5] = net[4] - m.stockCharge;
                if (@var.lumpSumAfterStockCharge) {
                    net[5] -= @var.lumpSumDeduction; 
                }
                if (@var.lumpSumAdditionAfterStockCharge) {
                    net[5] += @var.lumpSumAddition; 
                }   
                // When the association fee comes after the stock charge, its percent is taken from
                // net[5] at this point, after the post-stock lump sums.
                if (@var.associationFeeAfterStockCharge) {
                    if (@var.assocPercent < 0) {
                        m.assoc = -1 * @var.assocPercent; 
                    }  else { 
                        m.assoc = @var.assocPercent * net[5] / 100;
                    }
                    net[5] -= m.assoc;
                }  
                
                badHandleAt = 230; 
                // Consolation takes its roundPercent of net[5] plus all its fixed dollars, and the
                // whole amount comes out of net[5] before the pot is figured.
                if (@var.payConsolationHoles) {
                    tmpmoney[1] = 0;
                    for (j = 0; j < @var.consolation.hmHoles; j++) {
                        if (@var.consolation.payoffPercent[j] < 0) {
                            tmpmoney[1] += -1 * @var.consolation.payoffPercent[j];                    
                        }
                    }
                    // For example, 10 percent of 675 plus 25 in fixed dollars gives a consolation
                    // of 92.5.
                    m.consolation = (net[5] * @var.consolation.roundPercent / 100) + tmpmoney[1];
                    net[5] -= m.consolation;
                    
                }
                badHandleAt = 240; 
                // Incentive money is only the sum of its fixed-dollar payoffs. Percent payoffs
                // only divide that sum among the winners below.
                if (@var.payIncentiveHoles) {
                    for (j = 0; j < @var.incentive.hmHoles; j++) {
                        if (@var.incentive.payoffPercent[j] < 0) { 
                            m.incentiveDollars += -1 * @var.incentive.payoffPercent[j]; 
                        }
                    } 
            
                } else {
                    m.incentiveDollars = 0;
                }
                net[6] = net[5]; 
                badHandleAt = 250; 
                // Round money is all reserved fixed dollars plus the summed side-payout percents
                // of net[6]. With 200 in dollars and 20 percent of 600, rounds = 320.
                m.rounds = m.totalRoundDollars + (m.totalRoundPercent * net[6] / 100); //total rounds all = round dollars + round percent
            
                m.overallFastgo += @var.overall.roundPercent * net[6] / 100;
                m.fastestOnTwo += @var.fastestTwo.roundPercent * net[6] / 100;
                // The pot is what is left of net[6] after round money and incentive dollars.
                m.pot = net[6] - m.rounds - m.incentiveDollars; 
            
                badHandleAt = 260; 
                // Kept for the round payouts below, which take their percent of the full net
                // rather than of the pot.
                totalMoney = net[6]; 
                tmpMoney = 0;
                w = winners.GetWinners (0);
                // The bound covers holesPaid places, or more when a tie pushed
                // winnerCountIncludingTies past it.
                for (i = 0; i < Math.Max (@var.holesPaid, w.winnerCountIncludingTies); i++) {
                    tmpMoney += w.winners[i].dollars; 
                }
                // Fixed-dollar places are paid off the top, and the percents share what is left of
                // the pot. With a pot of 600 and percents 60 and 40, the places get 360 and 240.
                tmpMoney = m.pot - tmpMoney; 
                badHandleAt = 270; 
                
                for (i = 0; i < Math.Max(@var.holesPaid, w.winnerCountIncludingTies); i++) {
                    w.winners[i].money = tmpMoney * w.winners[i].percent / 100 + w.winners[i].dollars;
                }
                badHandleAt = 280; 
            
                // Each placing is split in half between the header's and the heeler's entry, keyed
                // by their ids. An entry is created the first time an id is seen, and later
                // placings append to its lists.
                if (winSummary != null) {
                    for (i = 0; i < Math.Max(@var.holesPaid, w.winnerCountIncludingTies); i++) {
                        if (w.winners[i].id != -1) {
                            t = GetTeam (w.winners[i].id); 
                            // Places whose id is -1 have no team and are skipped. The code added
                            // to each entry tells which payout kind the placing came from: 0 here
                            // for the main list.
                            if (!winSummary.TryGetValue (t.headerId, out pChk)) {
                                pChk = new PayoffCheck();
                                winSummary.Add (t.headerId, pChk);
                            }
                            pChk.id = t.headerId; 
                            pChk.amount.Add (w.winners[i].money / 2); 
                            pChk.codes.Add (0); 
                            pChk.place.Add (i + 1); 
                            pChk.sTeam.Add (t.desc); 
                            pChk.hmWins++;
                        
                            if (!winSummary.TryGetValue (t.heelerId, out pChk)) {
                                pChk = new PayoffCheck();
                                winSummary.Add (t.heelerId, pChk);
                            }
                            pChk.id = t.heelerId; 
                            pChk.amount.Add (w.winners[i].money / 2); 
                            pChk.codes.Add ( 0); 
                            pChk.place.Add (i + 1); 
                            pChk.sTeam.Add (t.desc); 
                            pChk.hmWins += 1;
                            
                        }
                    }
                }
            
                badHandleAt = 290; 
                tmpMoney = 0;
                // Consolation is paid from m.consolation in the same way, using fixed dollars
                // first and percents on the rest, and is recorded with code 5.
                w = winners.GetWinners (5);
                for (i = 0; i < @var.consolation.hmHoles; i++) {
                    tmpMoney += w.winners[i].dollars; 
                }
                tmpMoney = m.consolation - tmpMoney; 
                for (i = 0; i < @var.consolation.hmHoles; i++) {
                    w.winners[i].money = tmpMoney * w.winners[i].percent / 100 + w.winners[i].dollars;
                }
                badHandleAt = 300; 
            
                if (winSummary != null) {
                    for (i = 0; i < @var.consolation.hmHoles; i++) {
                        if (w.winners[i].id != -1) {
                            t = GetTeam (w.winners[i].id); 
                            if (!winSummary.TryGetValue (t.headerId, out pChk)) {
                                pChk = new PayoffCheck();
                                winSummary.Add (t.headerId, pChk);
                            }
                            pChk.id = t.headerId; 
                            pChk.amount.Add (w.winners[i].money / 2); 
                            pChk.codes.Add (5); 
                            pChk.place.Add (i + 1); 
                            pChk.sTeam.Add (t.desc); 
                            pChk.hmWins++;
                        
                            if (!winSummary.TryGetValue (t.heelerId, out pChk)) {
                                pChk = new PayoffCheck();
                                winSummary.Add (t.heelerId, pChk);
                            }
                            pChk.id = t.heelerId; 
                            pChk.amount.Add (w.winners[i].money / 2); 
                            pChk.codes.Add (5); 
                            pChk.place.Add (i + 1); 
                            pChk.sTeam.Add (t.desc); 
                            pChk.hmWins += 1;
                        }
                    }
                }
                badHandleAt = 310; 
                if (@var.payOverallHoles) {
                    tmpMoney = 0;
                    
                    // Fixed dollars are read from rotation 0 and scaled by the rotation count, so
                    // every rotation is assumed to carry the same fixed payoffs, as assigned
                    // above.
                    w = winners.GetWinnersOverall (0, lastRotation);
                    
                    for (i = 0; i < Math.Max(@var.overall.hmHoles, w.winnerCountIncludingTies); i++) {
                        tmpMoney += w.winners[i].dollars; //this is the dollars of all the winners 
                    }
                    tmpMoney *= @var.payOverallInRotations ? lastRotation : 1;
                    // The overall base is pot plus round money, less the fixed overall dollars.
                    tmpMoney = m.pot + m.rounds - tmpMoney;
                    
                    
                    for (i = 0; i < lastRotation; i++) {
                        if (!@var.payOverallInRotations && i > 0) {
                            break;
                        }
                        w = winners.GetWinnersOverall (i, lastRotation);
                        if (@var.payOverallInRotations) {
                            for (j = 0; j < Math.Max(@var.overall.hmHoles, w.winnerCountIncludingTies); j++) {
                                // When overall pays per rotation, each rotation gets roundPercent
                                // / lastRotation of the base. With a base of 1000, 10 percent over
                                // 2 rotations and a place percent of 50, the place gets 1000 * 5 /
                                // 100 * 50 / 100 = 25, plus any fixed dollars.
                                w.winners[j].money = tmpMoney * (@var.overall.roundPercent / lastRotation) / 100 * w.winners[j].percent / 100 + w.winners[j].dollars;
                            }
                        } else {
                            for (j = 0; j < Math.Max(@var.overall.hmHoles, w.winnerCountIncludingTies); j++) {
                                w.winners[j].money = tmpMoney * @var.overall.roundPercent  / 100 * w.winners[j].percent / 100 + w.winners[j].dollars;
                            }
                        }
                    
                        // Overall placings are recorded with code 4, and the place number restarts
                        // at 1 within each rotation.
                        if (winSummary != null) {
                            for (j = 0; j < Math.Max(@var.overall.hmHoles, w.winnerCountIncludingTies); j++) {
                                if (w.winners[j].id == -1) continue;
                                t = GetTeam (w.winners[j].id); 
                                if (!winSummary.TryGetValue (t.headerId, out pChk)) {
                                    pChk = new PayoffCheck();
                                    winSummary.Add (t.headerId, pChk);
                                }
                                pChk.id = t.headerId; 
                                pChk.amount.Add (w.winners[j].money / 2); 
                                pChk.codes.Add (4); 
                                pChk.place.Add (j + 1); 
                                pChk.sTeam.Add (t.desc); 
                                pChk.hmWins++;
                        
                                if (!winSummary.TryGetValue (t.heelerId, out pChk)) {
                                    pChk = new PayoffCheck();
                                    winSummary.Add (t.heelerId, pChk);
                                }
                                pChk.id = t.heelerId; 
                                pChk.amount.Add (w.winners[j].money / 2); 
                                pChk.codes.Add (4); 
                                pChk.place.Add (j + 1); 
                                pChk.sTeam.Add (t.desc); 
                                pChk.hmWins += 1;  
                            }
                        }
                    }
                }
                badHandleAt = 320; 
                if (@var.payFastestTwoHoles) {
                    tmpMoney = 0;
                    w = winners.GetWinnersFastestTwo (0, lastRotation);
                    
                    for (i = 0; i < Math.Max(@var.fastestTwo.hmHoles, w.winnerCountIncludingTies); i++) {
                        tmpMoney += w.winners[i].dollars; 
                    }
                    // Fastest-on-two uses the same base as overall, but always splits its percent
                    // across rotations, and is recorded with code 2.
                    tmpMoney *= lastRotation;
                    tmpMoney = m.pot + m.rounds - tmpMoney;
                    for (i = 0; i < lastRotation; i++) {
                        w = winners.GetWinnersFastestTwo (i, lastRotation);
                        for (j = 0; j < Math.Max(@var.fastestTwo.hmHoles, w.winnerCountIncludingTies); j++) {
                            w.winners[j].money = tmpMoney * (@var.fastestTwo.roundPercent / lastRotation) / 100 * w.winners[j].percent / 100 + w.winners[j].dollars;
                      
                        }
                        if (winSummary != null) {
                            for (j = 0; j < Math.Max(@var.fastestTwo.hmHoles, w.winnerCountIncludingTies); j++) {
                                if (w.winners[j].id == -1) continue;
                                t = GetTeam (w.winners[j].id); 
                                if (!winSummary.TryGetValue (t.headerId, out pChk)) {
                                    pChk = new PayoffCheck();
                                    winSummary.Add (t.headerId, pChk);
                                }
                                pChk.id = t.headerId; 
                                pChk.amount.Add (w.winners[j].money / 2); 
                                pChk.codes.Add (2); 
                                pChk.place.Add (j + 1); 
                                pChk.sTeam.Add (t.desc); 
                                pChk.hmWins++;
                            
                                if (!winSummary.TryGetValue (t.heelerId, out pChk)) {
                                    pChk = new PayoffCheck();
                                    winSummary.Add (t.heelerId, pChk);
                                }
                                pChk.id = t.heelerId; 
                                pChk.amount.Add (w.winners[j].money / 2); 
                                pChk.codes.Add (2); 
                                pChk.place.Add (j + 1); 
                                pChk.sTeam.Add (t.desc); 
                                pChk.hmWins += 1;  
                            }
                        }
                    }
                }
                badHandleAt = 330; 
                if (@var.payIncentiveHoles) {
                    // Incentive places share m.incentiveDollars: fixed dollars come off first, the
                    // percents split the rest, and placings are recorded with code 3.
                    w = winners.GetWinners (3);
                    tmpMoney = 0;
                    for (i = 0; i < Math.Max (@var.incentive.hmHoles, w.winnerCountIncludingTies); i++) {
                        tmpMoney += w.winners[i].dollars;
                    }
                    tmpMoney = m.incentiveDollars - tmpMoney;
                    for (i = 0; i < Math.Max (@var.incentive.hmHoles, w.winnerCountIncludingTies); i++) {
                        w.winners[i].money = tmpMoney * w.winners[i].percent / 100 + w.winners[i].dollars;
                    }
                    
                    if (winSummary != null) {
                        for (i = 0; i < Math.Max(@var.incentive.hmHoles, w.winnerCountIncludingTies); i++) {
                            if (w.winners[i].id == -1) continue;
                            t = GetTeam (w.winners[i].id); 
                            if (!winSummary.TryGetValue (t.headerId, out pChk)) {
                                pChk = new PayoffCheck();
                                winSummary.Add (t.headerId, pChk);
                            }
                            pChk.id = t.headerId; 
                            pChk.amount.Add (w.winners[i].money / 2); 
                            pChk.codes.Add (3); 
                            pChk.place.Add (i + 1); 
                            pChk.sTeam.Add (t.desc); 
                            pChk.hmWins++;
                        
                          
                            if (!winSummary.TryGetValue (t.heelerId, out pChk)) {
                                pChk = new PayoffCheck();
                                winSummary.Add (t.heelerId, pChk);
                            }
                            pChk.id = t.heelerId; 
                            pChk.amount.Add (w.winners[i].money / 2); 
                            pChk.codes.Add (3); 
                            pChk.place.Add (i + 1); 
                            pChk.sTeam.Add (t.desc); 
                            pChk.hmWins += 1;
                        }
                    }
                }
                badHandleAt = 340; 
                // Round payouts use totalMoney, which is net[6], not the pot. Each rotation gets
                // roundPercent / lastRotation of it.
                if (@var.payRoundHoles) {
                    for (i = 0; i < @var.hmRounds; i++) {
                        for (j = 0; j < lastRotation; j++) {
                            w = winners.GetWinners (i, j);
    
                        
                            // In the last round only the final rotation is paid and recorded,
                            // while every other round pays each rotation. Round placings use code
                            // 1.
                            if (i != @var.hmRounds - 1 || j == lastRotation - 1) { // this is for when shorted rotation and LS pays 1/2...
                                for (k = 0; k < Math.Max(@var.rp[i].hmHoles, w.winnerCountIncludingTies); k++) {
                                    w.winners[k].money = totalMoney * (@var.rp[i].roundPercent / lastRotation) / 100 * w.winners[k].percent / 100 + w.winners[k].dollars;
                                
                                }
                                if (winSummary != null) {
                                    for (k = 0; k < Math.Max(@var.rp[i].hmHoles, w.winnerCountIncludingTies); k++) {
                                        if (w.winners[k].id == -1) continue;
                                        t = GetTeam (w.winners[k].id); 
                                        if (!winSummary.TryGetValue (t.headerId, out pChk)) {
                                            pChk = new PayoffCheck();
                                            winSummary.Add (t.headerId, pChk);
                                        }
                                        pChk.id = t.headerId; 
                                        pChk.amount.Add (w.winners[k].money / 2); 
                                        pChk.codes.Add (1); 
                                        pChk.place.Add (k + 1); 
                                        pChk.sTeam.Add (t.desc); 
                                        pChk.hmWins++;
                                    
                                  
                                        if (!winSummary.TryGetValue (t.heelerId, out pChk)) {
                                            pChk = new PayoffCheck();
                                            winSummary.Add (t.heelerId, pChk);
                                        }
                                        pChk.id = t.heelerId; 
                                        pChk.amount.Add (w.winners[k].money / 2); 
                                        pChk.codes.Add (1); 
                                        pChk.place.Add (k + 1); 
                                        pChk.sTeam.Add (t.desc); 
                                        pChk.hmWins += 1;
                                    }
                                }
                            }
                        }
                    }
                }
                badHandleAt = 350; 
            } catch (Exception e) {
                // The exception is logged with the last stage reached, and the method returns
                // normally with m partly filled.
                Shared.StatLog ("Error " + badHandleAt + " doing Money Summary", e); 
            }
        }
    }
}
