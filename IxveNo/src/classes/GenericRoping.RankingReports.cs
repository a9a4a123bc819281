using System;
using System.Collections.Generic;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using TXTextControl;
using System.Data;

namespace IxveNo.classes
{
	public partial class GenericRoping
	{
		public string RankingByMoney( List<int> ids, bool excludeHeaaders, bool excludeHeelers, bool showCosts )
		{
			Money m = new Money();
			Dictionary<int, PayoutSummary> co = new Dictionary<int, PayoutSummary>();
			PayoutSummary p, np;
			string s;
			int i;
			int j;
			RopingTeam t;
			WinnerList w = null;

			if ( AppInfo.roping.isOpen )																// if there is a currently open roping
			{																							// we don't want to actually open the roping, so just grab our
				i = AppInfo.roping.id;																// current roping id
			}

			for ( j = 0; j < ids.Count; j++ )														// for each roping specified
			{
				GenericRoping r = new GenericRoping(ids[j]);										// load away
				r.SummarizeMoney(ref m);															// get the money info
				if( showCosts )
				{
					// Entry fees are charged per roper for every team in the order, so a roper on
					// several teams pays once for each team. Costs go in with zero winnings, so a
					// roper who never placed still appears in the ranking.
					for( i=0; i<r.tOrder.Count; i++)												// charge the entire team even if we don't show it
					{
						t = r.GetTeam(r.tOrder[i]);
						if (!excludeHeaaders) AddPayout(co, t.headerId, 0, r.var.entryFee);
						if (!excludeHeelers) AddPayout(co, t.heelerId, 0, r.var.entryFee);
					}
				}
				// Each hole's money is split in half between header and heeler, so the two credits
				// equal the hole's purse. An odd amount in whole units may lose the remainder,
				// depending on the type of money.
				w = r.winners.GetWinners(0);														// round zero is fastest
				for( i=0;i<r.var.holesPaid;i++)														// for each hole paid
				{
					// An id of -1 marks a hole no team won, and nothing is credited for it. The
					// loop indexes winners up to holesPaid, so the list must hold at least that
					// many entries.
					if( w.winners[i].id != -1) 														// if a team won this hole
					{
						t = r.GetTeam(w.winners[i].id);												// get the team winning
						if (!excludeHeaaders) AddPayout(co, t.headerId, w.winners[i].money / 2, 0 );	// credit the header if asked
						if (!excludeHeelers) AddPayout(co, t.heelerId, w.winners[i].money / 2, 0 );		// credit the heeler if asked
					}
				}
				
				if(r.var.payOverallHoles)															// if there are overall holes
				{
					for( int k=0; k<r.lastRotation; k++)
					{										// for each rotation
						// When overall holes are not paid per rotation, only rotation zero is
						// paid, which gives a single overall payout.
						if (!r.var.payOverallInRotations && k > 0) break;							// quit after first rotation asking for holes only
						// The rotation bound passed here is the loaded roping's r.lastRotation,
						// which also limits the loop.
						w = r.winners.GetWinnersOverall(k,r.lastRotation);							// get the rotation
						for( i=0;i<r.var.overall.hmHoles;i++)										// for each hole paid
						{
							if( w.winners[i].id != -1)												// if a team won
							{
								t = r.GetTeam(w.winners[i].id);										// grab the team
								if (!excludeHeaaders) AddPayout(co, t.headerId, w.winners[i].money / 2, 0 );	// credit the header
								if (!excludeHeelers) AddPayout(co, t.heelerId, w.winners[i].money / 2, 0 );		// the heeler also
							}
						}
					}
				}

				if(r.var.payFastestTwoHoles)														// if there are fastest on two holes
				{
					for( int k=0; k<r.lastRotation; k++)
					{										// for each rotation
						w = r.winners.GetWinnersFastestTwo(k,r.lastRotation);							// get the rotation
						for( i=0;i<r.var.fastestTwo.hmHoles;i++)									// for each hole paid
						{
							if( w.winners[i].id != -1)												// if a team won
							{
								t = r.GetTeam(w.winners[i].id);										// grab the team
								if (!excludeHeaaders) AddPayout(co, t.headerId, w.winners[i].money / 2, 0 );	// credit the header
								if (!excludeHeelers) AddPayout(co, t.heelerId, w.winners[i].money / 2, 0 );		// the heeler also
							}
						}
					}
				}

				if(r.var.payIncentiveHoles)															// if there are incentive holes
				{
					w = r.winners.GetWinners(3);
					for( i=0;i<r.var.incentive.hmHoles;i++)											// for each hole paid
					{
						if( w.winners[i].id != -1)												// if a team won
						{
							t = r.GetTeam(w.winners[i].id);										// grab the team
							if (!excludeHeaaders) AddPayout(co, t.headerId, w.winners[i].money / 2, 0 );	// credit the header
							if (!excludeHeelers) AddPayout(co, t.heelerId, w.winners[i].money / 2, 0 );		// the heeler also
						}
					}
				}

				if(r.var.payRoundHoles)																// if there are round holes
				{
					for( i=0; i<r.var.hmRounds; i++)												// for each round
					{
						for( int k=0; k<r.lastRotation; k++)
						{										// for each rotation
							// The last round holds a single pass, paid only once in the final
							// rotation; every other round pays once per rotation.
							if( i == r.var.hmRounds-1 && k != r.lastRotation-1) continue;			// this round only has one
							w = r.winners.GetWinners(i,k);											// get the rotation
							for( int z=0;z<r.var.rp[i].hmHoles;z++)									// for each hole paid
							{
								if( w.winners[z].id != -1)											// if a team won
								{
									t = r.GetTeam(w.winners[z].id);									// grab the team
									if (!excludeHeaaders) AddPayout(co, t.headerId, w.winners[z].money / 2, 0 );	// credit the header
									if (!excludeHeelers) AddPayout(co, t.heelerId, w.winners[z].money / 2, 0 );		// the heeler also
								}
							}
						}
					}
				}
			}

			// An empty string means there is nothing to report, either because no roping had costs
			// or winners, or because both roles were excluded.
			if (co.Count < 1) return "";

			// now sort this summary into a list

			List<PayoutSummary> w2 = new List<PayoutSummary>(co.Count);
			foreach (var pair in co)
			{
				w2.Add(pair.Value);
			}
        
			int k2;

			bool swap = false;
			// This is a bubble sort that repeats until a full pass makes no swap. Rows are ordered
			// from the most net (winnings minus cost when costs are shown, otherwise plain
			// winnings) to the least. Ties keep their dictionary order.
			for (bool doOnce = true; doOnce == true;)
			{
				doOnce = false;
				for (k2 = 0; k2 < w2.Count - 1; k2++)
				{
					swap = false;
					p = w2[k2];
					np = w2[k2 + 1];

					// differences in winnings
					if (showCosts)
					{
						if (p.money - p.cost < np.money -np.cost) swap = true;				// higher number in first spot
					}
					else
					{
						if (p.money < np.money) swap = true;				// higher number in first spot
					}


					if( swap)											// swap if needed
					{
						doOnce = true;
						w2[k2] = np;
						w2[k2 + 1] = p;
					}
				}
			}

			StringBuilder sb = new StringBuilder(16384);

			sb.Append("{\\header");
			// Argument {3} fills the \qr{3} font size control in front of the text. The id is
			// passed but no placeholder uses it.
			if (AppInfo.ropingSeries.showDate) sb.AppendFormat(@"\qr{3} Event held on {0}\par Report Printed on {1}\par ", date.ToShortDateString(), DateTime.Now.ToShortDateString(), id,AppInfo.globalSettings.FontSize("SIZE_SMALL"));

			string heelerHeader = string.Empty;
			if (excludeHeaaders | excludeHeelers)
			{
				if (excludeHeelers&excludeHeaaders)
					heelerHeader = @" (Excluding Everyone)";
				else
				if (excludeHeaaders)
					heelerHeader = @" (Heelers Only)";
				else
					heelerHeader = @" (Headers Only)";
			}

			sb.AppendFormat(@"\pard\par\par\plain\fs38\qc\b {0}\par\fs32 Roper's Ranking by Winnings{1}\b0\par\par\plain\ql\fs24\tx2000\tx6000\tx7500\tx9000 ", AppInfo.ropingSeries.desc, heelerHeader);

			if(showCosts) s = @" \tab Cost\tab Difference "; else s=" ";
			// The doubled brace closes the {\header group opened above, so the column titles
			// repeat in the page header. The body then restarts with the same tab stops.
			sb.AppendFormat(@"\b Sequence\tab Roper's Name (Rating)\tab Winnings {0}\b0\par}} ", s);
			sb.Append(@"\pard\plain\ql\fs24\tx2000\tx6000\tx7500\tx9000 ");
			// we completley ignore the process only if both are excluded
			if (excludeHeelers&excludeHeaaders) return sb.ToString();

			for (k2 = 0; k2 < w2.Count; k2++) // for each winning person
			{
				p = w2[k2];

				if (showCosts)
				{
					s = string.Format(@" \tab {0}\tab {1} ", Shared.DTS(p.cost), Shared.DTS(p.money-p.cost));
				}
				else s = " ";

				// The sequence starts at 1, so equal amounts still get different numbers.
				sb.AppendFormat(@"{0}\tab {1}\tab {2} {3}\par ", k2 + 1, Cowboy.NameForReport(p.cowboyId,true), Shared.DTS(p.money),s);
			}

			return sb.ToString();
		}

		/// Report on the number of cattle runs at each round/rotation, including the total for the roping
		/// 
		/// <param name="ids">a list of the rping ids you want in the report (list of one)</param>
		public string CattleRunsReport( List<int> ids)
		{
			int i,j,k;
			int gt = 0;				// total runs for each roping
			int ga = 0;				// total teams
			StringBuilder sb = new StringBuilder();

			if (AppInfo.ropingSeries.showDate) sb.AppendFormat(@"\qr{3} Event held on {0}\par Report Printed on {1}\par ", date.ToShortDateString(), DateTime.Now.ToShortDateString(), id, AppInfo.globalSettings.FontSize("SIZE_SMALL"));
			sb.AppendFormat(@"\fs36\qc {0} \par\fs28 Cattle Runs Summary\par\pard\ql\plain\fs30\tx400\tx1000\tx1600\tx2200\tx2800\tx3400\tx4000\tx4600\tx5200 ", desc);

			for( i=0;i<ids.Count;i++)		// for each roping selected by user
			{
				// get the title from that roping
				sb.AppendFormat(@"\fs32 {0}\fs24\par ", Shared.SQLQueryForString("select title from ropings where id="+ids[i]));

				// select data grouped by the roping by rotation then by the round

				FbDataReader r = Shared.SQLReader("select t.rotation,r.round,count(*) as runs from ROUNDS r join TEAMS t on (r.ropingid=t.ropingid and r.TEAMID=t.teamid) where r.ROPINGID="+ids[i]+" group by r.round,t.rotation order by 1,2");

				int tc = 0;
				int rotation = -1;
				int lastRotation = -1;
				int allRotations = 0;

				while( r.Read())											// for each round * rotation pair
				{
					rotation = r.GetInt32(0 );		// rotation #
					// A new rotation first closes the previous one with its subtotal. The -1
					// sentinel stops a subtotal from being printed before the first rotation.
					if (rotation != lastRotation)													// define a rotation
					{
						if ( lastRotation != -1) {													// print out the last rotation subtotal if it existed
							sb.AppendFormat(@"\tab\b ({0} Runs)\b0\par ", tc);						// get tab in this item down
							tc = 0;																	// start another tab total
						}
						sb.AppendFormat(@"\par\b Rotation {0}\b0\par ",rotation);
						lastRotation = rotation;													// i am this rotation
					}

					int runs = r.GetInt32(2);														// # of runs in this lot
					int rr = r.GetInt32(1)+1;														// round number
					gt += runs;																		// grand total catch counter
					allRotations += runs;															// catch counter for entirety of roping
					tc += runs;																		// catch counter for a single tab
					sb.AppendFormat(@"\tab Round {0}: {1}\tab ",rr , runs);				// output results for a round within this rotation
				}
				r.Close();

				// This prints the last rotation's subtotal, which the loop never reaches. A roping
				// with no runs still prints "(0 Runs)".
				sb.AppendFormat(@"\tab\b ({0} Runs)\b0\par ", tc);											// last rotation printed now

				sb.AppendFormat(@"\b SubTotal: {0} Runs\b0\par ", allRotations);

				// now include how many teams were in the roping 
				int teams = Shared.SQLQueryForInt("select count(*) from teams where ROPINGID="+ids[i]);
				ga += teams;
				sb.AppendFormat(@"\b    Teams: {0}\b0\par _________________________________________________________________________________________\par\par ", teams);
			}

			sb.AppendFormat(@"\b Grand Total Runs: {0}\b0\par ", gt);
			sb.AppendFormat(@"\b Grand Total Teams: {0}\b0\par ", ga);

			return sb.ToString();
		}

		/// build a report that includes the rank, time, team and cowboy names for
		/// each team
		public string RoundRankingReport( int  theRound, bool showPercentile, bool showCashOnly)
		{
			List<Ranking> teamList = new List<Ranking>();
			Ranking r = new Ranking();
			int i,tNum=0;
			int ranking;
			RopingTeam t;
			string s1,s2,c,names;
			int percentage;

			StringBuilder sb = new StringBuilder();

			// Callers pass a 1-based round number. Internally, rounds are indexed from zero.
			theRound--;																// defined users [1,X] internal [0,X-1]
			PerformRoundRanking(teamList, theRound);							// get the data
			if (teamList.Count == 0) return "";

			// Percentiles are measured against every team in the order, not only the teams that
			// were ranked, so the marks may not reach 100 when some teams are unranked.
			ranking = tOrder.Count;
			
			sb.Append("{\\header");
			if (AppInfo.ropingSeries.showDate) sb.AppendFormat(@"\qr{3} Event held on {0}\par Report Printed on {1}\par ", date.ToShortDateString(), DateTime.Now.ToShortDateString(), id, AppInfo.globalSettings.FontSize("SIZE_SMALL"));
			sb.AppendFormat(@"\fs36\qc {0} {1}\par\fs28 Team Ranking for Round {2}\par\pard\ql\plain\fs24\tx1000\tx2000\tx3600\tx4500\tx10000\tx10500 ", AppInfo.ropingSeries.desc, desc, theRound+1);
			if (AppInfo.ropingSeries.useCashRound)
				c = AppInfo.ropingSeries.sCashRoundDesc;

			else
				c = " ";
			sb.AppendFormat(@"\par\b Seq\tab Rank\tab Time\tab Team\tab Header/Heeler\tab {0}\b0\par\par}} ",c);
			sb.Append(@"\pard\ql\plain\fs24\tx1000\tx2000\tx3600\tx4500\tx10000\tx10500 ");

			percentage = 10;				// first percentile mark

			for ( i = 0, tNum=0; i < teamList.Count; i++ ) // for each result from above
			{
				// A marker is printed once the share of teams already shown reaches the next
				// multiple of ten. For example, with 40 teams, tNum 4 gives 10%, which prints "10
				// Percent" before the fifth row. Past 90, the threshold jumps to 5000 so no
				// further markers appear.
				if (showPercentile && (int)((double)tNum / (double)ranking * 100) > percentage-1)			// if next number is over percentage+1 ( 50% when 51%) then store it
				{
					sb.AppendFormat(@"\fs30\b ---{0} Percent--- \b0\fs24\par ",percentage);
					percentage += 10;
					if (percentage > 90)
						percentage = 5000;
				}
				t = GetTeam(teamList[i].id);
				// Only teams where both ropers are in the cash round are listed. Skipped teams do
				// not advance tNum, but the Rank column (i+1) still counts them.
				if (showCashOnly && !(t.headerCashRound && t.heelerCashRound))	// if we are showing the cash round only, skip those not to print
				{
					continue;
				}
				tNum++;												
				sb.AppendFormat(@"{0}\tab {1}\tab {2}\tab {3}\tab ",tNum, i+1, Shared.RTS(teamList[i].time), t.desc);
		
				s1 = Cowboy.NameForReport(t, true);
				s2 = Cowboy.NameForReport(t, false);

				names = string.Format("{0} / {1}",s1, s2);

				if (AppInfo.ropingSeries.useCashRound)
				{

					if (t.headerCashRound && t.heelerCashRound)
					{
						c = "Yes";
					}
					else
					if (t.headerCashRound || t.heelerCashRound)
					{
						c = "Half";
					}
					else
					{
						c = "No";
					}
				}
				else
				{
					c = " ";
				}
				
				sb.AppendFormat(@"{0}\tab {1}\par ", names, c);
			}
			return sb.ToString();
		}

		public string SettingsReport()
		{
			int i, j;

			StringBuilder sb = new StringBuilder();

			sb.Append("{\\header");
			if (AppInfo.ropingSeries.showDate) sb.AppendFormat(@"\qr{3} Event held on {0}\par Report Printed on {1}\par ", date.ToShortDateString(), DateTime.Now.ToShortDateString(), id, AppInfo.globalSettings.FontSize("SIZE_SMALL"));
			sb.AppendFormat(@"\fs36\qc {0} {1}\par\fs28 Roping Variable Settings\par\pard\ql\plain\fs24\tx4000\tx5500\tx9500\par}} ", AppInfo.ropingSeries.desc, desc);
			sb.Append(@"\pard\ql\plain\fs24\tx4000\tx5500\tx9500 ");


			sb.Append(@"\par\b\fs28 Money and Signup:   \fs24\b0\par\par ");
			sb.AppendFormat(@"\b Number of Rounds:   \tab\b0  {0}\tab\b Entry Fee (per Roper):   \tab\b0 {1}\par ", var.hmRounds, Shared.NDTS(var.entryFee));
			sb.AppendFormat(@"\b Maximum Entries (per Roper): \tab\b0  {0}\tab\b Lump Sum Deduction:   \tab\b0  {1}\par ", var.maxEntries, Shared.NDTS(var.lumpSumDeduction));
			sb.AppendFormat(@"\b Stock Charge:   \tab\b0 {0}\tab\b Lump Sum Addition:   \tab\b0 {1}\par ", Shared.PTS(var.stockChargePercent), Shared.NDTS(var.lumpSumAddition));
			sb.AppendFormat(@"\b Association Fee:    \tab\b0 {0}\tab\b Prize Money (per Roper):   \tab\b0 {1}\par ", Shared.PTS(var.assocPercent), Shared.NDTS(var.prizeMoney));

			sb.Append(@"\par\b\fs28 Roping Controls:   \fs24\b0\par\par ");
			sb.AppendFormat(@"\b Maximum team Rating:   \tab\b0 {0}\tab\b Progressive After:   \tab\b0 {1}\par ", Shared.TRS(var.maxTeamRating), var.progressiveAfter);
			string arrange;
			// A negative finalTeams is shown as its absolute value, so both signs print the same
			// count.
			if (var.finalTeams < 0) arrange = string.Format("{0}", (int)(-1*var.finalTeams));
			else arrange = string.Format("{0}", (int)var.finalTeams);
			sb.AppendFormat(@"\b Teams allowed in Short Round:\tab\b0 {0}\tab\b Roper Spacing:   \tab\b0 {1}\par ", arrange, var.spacing);
			sb.AppendFormat(@"\b Minimum team Rating:   \tab\b0 {0}\par ", Shared.TRS(var.minTeamRating));

			string a1 = @"Short round runs slowest to fastest.";
			// The first a1 value is always replaced. Any order other than fastest-first prints
			// "team order".
			if (var.finalRoundOrder == RopingVar.FINAL_ORDER_FASTEST_FIRST) a1 = @"Short round runs fastest to slowest.";
			else a1 = @"Short rounds runs in team order.";
			sb.AppendFormat(@"\b {0}\b0\par ", a1);

			sb.Append(@"\par\b\fs28 General Payoffs:   \fs24\b0\par ");
			sb.AppendFormat(@"\b Average Holes Paid:   \b0 {0}\par ",var.holesPaid);
			sb.Append(@"Breakdown:    ");
			for (i = 0; i < var.holesPaid; i++)
			{
				if (i != 0) sb.Append(", ");
				sb.AppendFormat("{0}", Shared.PTS(var.payoff[i]));
			}
			sb.Append(@"\par ");
			sb.AppendFormat(@"\b Consolation Holes Paid:   \b0 {0}\par ", var.consolation.hmHoles);
			sb.Append(@"Breakdown:    ");
			for (i = 0; i < var.consolation.hmHoles; i++)
			{
				if (i != 0) sb.Append(", ");
				sb.AppendFormat("{0}", Shared.PTS(var.consolation.payoffPercent[i]));
			}
			sb.Append(@"\par ");

			if (var.payRoundHoles)
			{
				for (i = 0; i < var.hmRounds; i++)
				{
					sb.AppendFormat(@"\b Round {0}:   \b0  {1} holes paid\par ", i + 1, var.rp[i].hmHoles);
					if (var.rp[i].hmHoles > 0)
					{
						sb.Append(@"Breakdown:    ");
						for (j = 0; j < var.rp[i].hmHoles; j++)
						{
							if (j != 0) sb.Append(", ");
							sb.AppendFormat("{0}", Shared.PTS(var.rp[i].payoffPercent[j]));
						}
					}
					sb.Append(@"\par ");
				}

			}
			else

				sb.Append(@"\b Round Payoffs:   \b0 Not Used\par ");

			if (var.payOverallHoles)
			{
				sb.AppendFormat(@"\b Overall Holes Paid:   \b0 {0} {1}\par ", var.overall.hmHoles, var.payOverallInRotations ? "(in each rotation)" : "");
				if (var.overall.hmHoles > 0)
				{
					sb.AppendFormat(@"Breakdown:    ");
					for (i = 0; i < var.overall.hmHoles; i++)
					{
						if (i != 0) sb.AppendFormat(", ");
						sb.AppendFormat("{0}", Shared.PTS(var.overall.payoffPercent[i]));
					}
					sb.AppendFormat(@"\par ");
				}
			}
			else
				sb.AppendFormat(@"\b Overall Round Payoffs:   \b0 Not Used\par ");


			// special payoffs

			sb.Append(@"\par\b\fs28 Special Payoffs:   \b0\fs24\par ");

			if (var.payFastestTwoHoles)
			{
				sb.AppendFormat(@"\b Fastest on Two Holes Paid:   \b0 {0}\par ", var.fastestTwo.hmHoles);
				sb.AppendFormat(@"Breakdown:    ");
				for (i = 0; i < var.fastestTwo.hmHoles; i++)
				{
					if (i != 0) sb.AppendFormat(", ");
					sb.AppendFormat("{0}", Shared.PTS(var.fastestTwo.payoffPercent[i]));
				}
				sb.AppendFormat(@"\par ");
			}
			else
				sb.AppendFormat(@"\b Fastest On Two Payoffs:   \b0 Not Used\par ");

			if (var.payIncentiveHoles)
			{
				sb.AppendFormat(@"\b Incentive Holes Paid:   \b0 {0}\par ", var.incentive.hmHoles);
				sb.AppendFormat(@"Breakdown:    ");
				for (i = 0; i < var.incentive.hmHoles; i++)
				{
					if (i != 0) sb.AppendFormat(", ");
					sb.AppendFormat("{0}", Shared.PTS(var.incentive.payoffPercent[i]));
				}
				sb.AppendFormat(@"\par ");
				sb.AppendFormat(@"\b Highest Team Rating that qualifies for the incentive:   \b0 {0}\par ", Shared.TRS(var.nIncentiveRating));
				// A value of zero means the incentive is averaged over all rounds.
				sb.AppendFormat(@"\b Incentives paid on a {0} round average: \b0\par ", (var.nIncentivePaidOnRound == 0 ? var.hmRounds : var.nIncentivePaidOnRound));
			}
			else
				sb.AppendFormat(@"\b Incentive Payoffs:   \b0 Not Used\par ");

			// handicaps

			sb.AppendFormat(@"\par\b\fs28 Handicaps:   \fs24\b0\par ");
			sb.AppendFormat(@"\b Average Handicaps:   \b0 {0}\tab ",(var.aveHandicap.useHandicap?"Being Used":"Not Used"));
			sb.AppendFormat(@"\par ");

			if (var.aveHandicap.useHandicap)
			{
				for (i = 0; i < var.aveHandicap.h.Count; i++)
				{
					// Handicap rows with a rating under 0.1 are treated as unused slots and are
					// not printed.
					if (var.aveHandicap.h[i].rating < 0.1) continue;
					sb.AppendFormat(@"Team Rating of {0} adds {1} seconds.\tab ", Shared.TRS(var.aveHandicap.h[i].rating), Shared.SecondsStr(var.aveHandicap.h[i].handicap));
					sb.AppendFormat(@"\par ");
				}
				sb.AppendFormat(@"Any Team Rating over {0} adds {1} seconds.\tab ", Shared.TRS(var.aveHandicap.openAfter), Shared.SecondsStr(var.aveHandicap.openHandicap.handicap));
				sb.AppendFormat(@"\par ");
			}
			sb.AppendFormat(@"\par\b\fs28 Buybacks:   \fs24\b0\par ");

			if (var.allowBuybacks)
			{
				sb.AppendFormat(@"\b Buybacks allowed through round {0}\b0\par ", var.buybackRounds);
				sb.AppendFormat(@"\b Buyback Fee (per Team):   \b0 {0}\par ", Shared.NDTS(var.buybackFee));
			}
			else
				sb.AppendFormat(@"\b Buybacks:   \b0 Not Used\par ");

			return sb.ToString();
		}

		/// Prepare the rankings for cowboys.  The Rankings are all team based and the repeated members for
		/// each member in a team is just reference information for the total count for each cowboy
		/// across teams.
		/// 
		/// <param name="head">receives the list of headers and their rankings</param>
		/// <param name="heel">receives the list of heelers and their rankings</param>
		/// <param name="separate">determines if headers and heelers are ranked separately</param>

		private void PerformCowboyRanking(List<Ranking> head, List<Ranking> heel, bool separate)
		{
			RopingTeam t;
			int i, j;
			MasterTeamInfo m;
			double time;
			bool swap;
			Ranking r, r1;
			List<Ranking> wl;

			// When headers and heelers are not separated, heelers are folded into the head list,
			// so a cowboy who both heads and heels gets one combined entry.
			if (separate) 
				wl = heel;					// heelers go to their own list
			else
			{
				wl  = head;
			}

			head.Clear();
			if (separate) wl.Clear();

			foreach (KeyValuePair<int, MasterTeamInfo> pair in master.teamList)
			{
				m = pair.Value;									// just a pleasant convenience
				// Only teams with at least one catch and a nonzero total time are counted. The
				// handicap is added only when the team caught in every round.
				if (m.roundsCaught >= 1 && m.totalTime != 0)
				{
					t = GetTeam(m.teamId);						// retrieve team info for header and heeler ids
					if (var.aveHandicap.useHandicap && m.caughtEachRound)
						time = m.totalTime + HandicapSeconds(t);
					else
						time = m.totalTime;						// no catches will have a zero overall time, so skip them

					// sort between head and heel numbers

					r = new Ranking();
					for (i = 0; i < head.Count; i++)
					{
						if (head[i].id == t.headerId)
						{
							r = head[i];
							break;
						}
					}

					// When the search runs off the end, i is set to -1 as a flag that r is a new
					// entry and must be appended after it is filled in.
					if (i == head.Count)
					{
						i = -1;
						r.id = t.headerId;
						r.time = 0;
						r.rounds = 0;
					}

					if (m.totalTime != 0) 		// summarize materials into a team for header number and count
					{
						r.rounds += m.roundsCaught;
						r.time += time;
					}
					
					// Ranking entries are changed in place after they are found. This works only
					// if Ranking is a class; a struct copy would lose the update.
					if (i == -1) head.Add(r);

					r = new Ranking();
					for (i = 0; i < wl.Count; i++)
					{
						if (wl[i].id == t.heelerId)
						{
							r = wl[i];
							break;
						}
					}

					if (i == wl.Count)
					{
						i = -1;
						r.id = t.heelerId;
						r.time = 0;
						r.rounds = 0;
					}

					if (m.totalTime != 0) 						// summarize materials into a team for heeler number and count
					{
						r.rounds += m.roundsCaught;
						r.time += time;
					}
					
					if (i == -1) wl.Add(r);
				}
			}

			// sort lists

			swap = true;
			while (swap)
			{
				swap = false;
				for (j = 0; j < head.Count - 1; j++)
				{
					r = head[j];
					r1 = head[j + 1];
					// More catches rank first, and within equal catches the lower total time ranks
					// first. The loop repeats until a pass makes no swap.
					if ( r1.rounds > r.rounds || ( r.rounds == r1.rounds && Shared.CNum(r1.time,r.time)<0)) // swap if needed
					{
						swap = true;
						head[j] = r1;
						head[j + 1] = r;
					}
				}
			}

			if (separate)
			{
				swap = true;
				while (swap)
				{
					swap = false;
					for (j = 0; j < wl.Count - 1; j++)
					{
						r  = wl[j];
						r1 =wl[j + 1];
						if ( r1.rounds > r.rounds || ( r.rounds == r1.rounds && Shared.CNum(r1.time,r.time)<0)) // swap if needed
						{
							swap = true;
							wl[j] = r1;
							wl[j + 1] = r;
						}
					}
				}
			}
		}

		/// have a list of all of the cowboys complete with time and numbers 
		/// then we can write the report

		public string CowboyRankingReport( bool separateHeaderHeeler )
		{
			List<Ranking> head = new List<Ranking>();
			List<Ranking> heel = new List<Ranking>();
			

			PerformCowboyRanking(head, heel,separateHeaderHeeler);
			Ranking r;
			int i;

			StringBuilder sb = new StringBuilder();

			sb.Append("{\\header");
			if (AppInfo.ropingSeries.showDate) sb.AppendFormat(@"\qr{3} Event held on {0}\par Report Printed on {1}\par ", date.ToShortDateString(), DateTime.Now.ToShortDateString(), id, AppInfo.globalSettings.FontSize("SIZE_SMALL"));
			sb.AppendFormat(@"\fs36\qc {0} {1}\par\fs28 Cowboy Ranking by times\par\pard\ql\plain\fs24\tx1000\tx2000\tx3600\tx4500\tx10000\tx10500 ", AppInfo.ropingSeries.desc, desc);
			sb.AppendFormat(@"\par\b Rank\tab Catches\tab Time \tab\tab {0}\b0\par\par}} ", separateHeaderHeeler ? "Header" : "Cowboy");
			sb.Append(@"\pard\ql\plain\fs24\tx1000\tx2000\tx3600\tx4500\tx10000\tx10500 ");

			for (i = 0; i < head.Count; i++)
			{
				r = head[i];
				sb.AppendFormat(@"{0}\tab {1}\tab {2}\tab ", i+1, r.rounds,
					Shared.RTS(r.time));
				sb.AppendFormat(@"{0}\par ", Cowboy.NameForReport(r.id,true));
			}

			if (separateHeaderHeeler)
			{
				sb.Append(@"\par\par\par\b Rank\tab Catches\tab Time \tab\tab Heeler\b0\par\par ");
				for (i = 0; i < heel.Count; i++)
				{
					r = heel[i];
					sb.AppendFormat(@"{0}\tab {1}\tab {2}\tab ", i+1, r.rounds,
						Shared.RTS(r.time));
					sb.AppendFormat(@"{0}\par ", Cowboy.NameForReport(r.id,false));
				}
			}

			return sb.ToString();
		}

		/// <summary>
		/// Teams are inserted in sorted order: the most catches first, then the fastest time, then
		/// the lower team id on an exact tie. Teams below nMinCatches, or with zero time, are left
		/// out. With bReverseOrder, the list runs from worst to best. The method always returns
		/// true.
		/// </summary>
		private bool PerformTeamRanking(List<Ranking> rank, int nMinCatches, bool bReverseOrder)
		{
			rank.Clear();			// ensure empty list
			RopingTeam t;
			MasterTeamInfo m;
			int i;
			double time;
			int j;
			Ranking n;

			foreach (KeyValuePair<int, MasterTeamInfo> pair in master.teamList)
			{
				m = pair.Value;			// convenience variable
				if (m.roundsCaught >= nMinCatches && m.totalTime != 0)
				{
					if (var.aveHandicap.useHandicap && m.caughtEachRound)
					{
						t = GetTeam(m.teamId);						// grab the handicap value
						time = m.totalTime + HandicapSeconds(t);
					}
					else
						time = m.totalTime;
					n = new Ranking();
					n.id = m.teamId;
					n.rounds = m.roundsCaught;
					n.time = time;
					// insert in a group based on round count and time
					j = -1;
					for (i = 0; i < rank.Count; i++)
					{
						if (n.rounds > rank[i].rounds)
						{
							j = i;
							break;
						}
						else
						{
							// Here n.rounds equals rank[i].rounds, because the greater case was
							// handled above.
							if (n.rounds >= rank[i].rounds)
							{
								if (Shared.CNum(n.time, rank[i].time) < 0) // <0 means n.time is faster
								{
									j = i;
									break;
								}
								else
								{
									if (Shared.isSame(n.time, rank[i].time) && n.id < rank[i].id)		// if same time and rounds, then lower id goes first
									{
										j = i;
										break;
									}
								}
							}
						}
					}
					if (j == -1)
						rank.Add(n);
					else
						rank.Insert(j, n);
				}
			}
			if (bReverseOrder) rank.Reverse();
			return true;
		}
	}
}
