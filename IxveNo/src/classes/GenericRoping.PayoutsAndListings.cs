/*
 * Builds RTF report text for a roping event and works out what each roper is paid, all from state
 * this partial class shares: the team dictionary `teams`, the running order `tOrder`, the settings
 * in `var`, `lastRotation` and `winners`. TeamRankingReport takes the output of
 * PerformTeamRanking, can re-sort it by team order, and renders one row per team.
 * ShowPayoutSummary gathers every enabled payoff's winner list and gives half of each place's
 * money to the header and half to the heeler through AddPayout. GetPayoff then nets each roper's
 * money against what they owe and have paid. The listing and free-run reports walk `tOrder`
 * between a start team and an end team, and BuildComputerDrawPortion builds draw entries for pick
 * teams.
 */
using System;
using System.Collections.Generic;

namespace IxveNo.classes 
{ 
  public partial class GenericRoping
  {   
    //--------------------------------------------------------------------------------
    public string TeamRankingReport(int nMinCatches, bool bTeamOrder, bool bReverseOrder)
    {

      // Filled by PerformTeamRanking. `ranks` is kept as a parallel list, so `ranks[k]` always
      // belongs to `results[k]`, and both lists must be reordered together.
      List<Ranking> results = new List<Ranking>();
      List<int> ranks = new List<int>();
      Ranking r;
      int r1, i;
      int seq = 0;
      int rank;
      int numTeams;
      RopingTeam team, team2;
      string line, s;

      // Check and percent stuff
      int lastPercent;
      bool bCheckPercentages = false;

      // An empty ranking yields an empty string, not a report with only a header.
      PerformTeamRanking(results, nMinCatches, bReverseOrder);

      if (results.Count == 0)
        return "";

      // Create team ranks summary in order of ranking
      for (r1 = 0; r1 < results.Count; r1++)
      {
        rank = r1 + 1;

        // With reverse order the ranks run downward. For three results, `ranks` becomes [3,2,1],
        // so the first result in the list shows rank 3.
        if (bReverseOrder)
          ranks.Insert(0, rank);
        else
          ranks.Add(rank);
      }

      // converted from team order ranking to modified team order
      if (bTeamOrder)
      {
        // This is an insertion sort on `team.order` that carries each result's rank with it, so
        // the rank shown is still the ranking position and not the team-order position.
        List<Ranking> trs = new List<Ranking>();
        List<int> rs = new List<int>();

        for (r1 = 0; r1 < results.Count; r1++)
        {
          r = results[r1];
          rank = ranks[r1];

          team = GetTeam(results[r1].id);

          for (i = 0; i < trs.Count; i++)
          {
            team2 = GetTeam(trs[i].id);

            // The strict less-than keeps teams with equal order in their incoming ranking order.
            // With orders 5, 2, 5 the result is 2, 5 (first), 5 (second).
            if (team.order < team2.order)
            {
              trs.Insert(i, r);
              rs.Insert(i, rank);
              break;
            }
          }

          // After a break, `trs` has grown by one and `i` is below its new count, so this test is
          // true only when no larger order was found and the result belongs at the end.
          if (i == trs.Count)
          {
            trs.Add(r);
            rs.Add(rank);
          }
        }

        // Overwrite the original data with the first sort
        results.Clear();
        ranks.Clear();

        // The re-sorted parallel lists replace the originals, so the table loop below needs no
        // separate branch for team order.
        results.AddRange(trs);
        ranks.AddRange(rs);
      }

      numTeams = tOrder.Count;

      // Print the header paragraph.
      System.Text.StringBuilder sb = new System.Text.StringBuilder();

      // Opens the RTF header group, which repeats on each page. The doubled brace in the format
      // string below becomes a single literal "}" that closes this group after the column titles.
      sb.Append("{\\header");
      if (AppInfo.ropingSeries.showDate)
      {
        sb.AppendFormat("\\qr{0} Event held on {1}\\par Report Printed on {2}\\par ",
          AppInfo.globalSettings.FontSize("SIZE_SMALL"), date.ToShortDateString(), DateTime.Now.ToShortDateString());
      }
      if (bTeamOrder)
      {
        s = "Team Ranking By Team Order";
      }
      else
      {
        s = "Team Ranking By Times";
      }

      sb.AppendFormat("\\fs36\\qc {0} {1}\\par\\fs28 {2}\\par\\pard\\ql\\plain\\fs24\\tx1000\\tx2000\\tx3600\\tx4500\\tx10000\\tx10500 ", 
        AppInfo.ropingSeries.desc, desc, s);

      if (AppInfo.ropingSeries.useCashRound)
        s = AppInfo.ropingSeries.sCashRoundDesc;
      else
        s = " ";

      // The last column title is the cash-round description only when the series uses a cash
      // round. Otherwise it is blank, so the tab stops still line up.
      sb.AppendFormat("\\par\\b Seq\\tab Rank\\tab Time\\tab Team\\tab Header/Heeler\\tab {0}\\b0\\par\\par}} ", s);

      // create the report table
      sb.Append("\\pard\\ql\\plain\\fs24\\tx1000\\tx2000\\tx3600\\tx4500\\tx10000\\tx10500 ");

      lastPercent = 10;
      for (r1 = 0; r1 < results.Count; r1++)
      {
        if ((bCheckPercentages)
        && (((int)((double)seq / (double)numTeams * 100.0)) > (lastPercent - 1)))
        {
          sb.AppendFormat("\\fs30\\b ---{0} Percent--- \\b0\\fs24\\par ", lastPercent);

          lastPercent += 10;
          if (lastPercent > 90)
            lastPercent = 5000;
        }

        r = results[r1];
        team = GetTeam(r.id);
        rank = ranks[r1];

        // The time cell shows the formatted time followed by the number of rounds, for example
        // "<time> on 3".
        s = string.Format("{0} on {1}", Shared.RTS(r.time), r.rounds);

        // `seq` is the printed row number and always counts 1, 2, 3 down the page, while `rank`
        // may be out of order after the team-order sort.
        seq++;
        sb.AppendFormat("{0}\\tab {1}\\tab {2}\\tab {3}\\tab ", seq, rank, s, team.desc);

        string h, f;
        h = Cowboy.NameForReport(team, true);
        f = Cowboy.NameForReport(team, false);

        line = string.Format("{0} / {1}", h, f);

        if (AppInfo.ropingSeries.useCashRound)
        {
          // Yes when both ropers entered the cash round, Half when only one did, and No when
          // neither did.
          if (team.headerCashRound && team.heelerCashRound)
          {
            s = "Yes";
          }
          else if (team.headerCashRound || team.heelerCashRound)
          {
            s = "Half";
          }
          else
          {
            s = "No";
          }
        }
        else
        {
          s = " ";
        }

        sb.AppendFormat("{0}\\tab {1}\\par ", line, s);
      }

      return sb.ToString();
    }



    //--------------------------------------------------------------------------------
    public void AddPayout(Dictionary<int, PayoutSummary> summary, int cowboyId, double amount, double cost)
    {
      // Adds the amount and cost onto an existing entry for this cowboy, or creates the entry on
      // first sight. Each cowboy therefore gets one row however many places they won.
      PayoutSummary p;

      // If you find it, adjust the payout
      if (summary.TryGetValue(cowboyId, out p))
      {
        p.money += amount;
        p.cost += cost;
        return;
      }

      // If you didn't find it, create the payout
      p = new PayoutSummary(cowboyId, amount, cost);

      summary.Add(cowboyId, p);
    }


    //--------------------------------------------------------------------------------
    public string ShowPayoutSummary()
    {
      // The key of `mSummary` is the cowboy id, so a roper who placed on several teams or in
      // several payoffs gets one combined total.
      int nPlace, nPayoff, nRot;
      WinnerList wl;
      RopingTeam team;
      Dictionary<int, PayoutSummary> mSummary = new Dictionary<int, PayoutSummary>();
      Payoff payoff;

      // Load team ranking payoff
      wl = winners.GetWinners(0);

      // Scans up to the larger of the paid hole count and the winner count with ties. Slots whose
      // id is -1 are empty and are skipped.
      for (nPlace = 0; nPlace < Math.Max(var.holesPaid, wl.winnerCountIncludingTies); nPlace++)
      {
        if (wl.winners[nPlace].id != -1)
        {
          team = GetTeam (wl.winners[nPlace].id);

          // Each place's money is split evenly between the two ropers. A place worth 300 adds 150
          // to the header and 150 to the heeler.
          AddPayout(mSummary, team.headerId, wl.winners[nPlace].money / 2.0, 0);
          AddPayout(mSummary, team.heelerId, wl.winners[nPlace].money / 2.0, 0);
        }
      }

      // Load consolation payoff
      wl = winners.GetWinners(5);
      // Consolation is bounded only by its hole count, with no tie count.
      for (nPlace = 0; nPlace < var.consolation.hmHoles; nPlace++)
      {
        if (wl.winners[nPlace].id != -1)
        {
          team = GetTeam(wl.winners[nPlace].id);
          AddPayout(mSummary, team.headerId, wl.winners[nPlace].money / 2.0, 0);
          AddPayout(mSummary, team.heelerId, wl.winners[nPlace].money / 2.0, 0);
        }
      }

      // Load od payoff
      if (var.payOverallHoles)
      {
        for (nRot = 0; nRot < lastRotation; nRot++)
        {
          // Unless overall holes are paid per rotation, only rotation 0 is evaluated.
          if ((!var.payOverallInRotations) && (nRot > 0))
            break;

          wl = winners.GetWinnersOverall(nRot, lastRotation);

          for (nPlace = 0; nPlace < Math.Max(var.overall.hmHoles, wl.winnerCountIncludingTies); nPlace++)
          {
            if (wl.winners[nPlace].id != -1)
            {
              team = GetTeam(wl.winners[nPlace].id);
              AddPayout(mSummary, team.headerId, wl.winners[nPlace].money / 2.0, 0);
              AddPayout(mSummary, team.heelerId, wl.winners[nPlace].money / 2.0, 0);
            }
          }
        }
      }

      // Load fastest two payoff
      if (var.payFastestTwoHoles)
      {
        for (nRot = 0; nRot < lastRotation; nRot++)
        {
          wl = winners.GetWinnersFastestTwo(nRot, lastRotation);

          for (nPlace = 0; nPlace < Math.Max(var.fastestTwo.hmHoles, wl.winnerCountIncludingTies); nPlace++)
          {
            if (wl.winners[nPlace].id != -1)
            {
              team = GetTeam(wl.winners[nPlace].id);
              AddPayout(mSummary, team.headerId, wl.winners[nPlace].money / 2.0, 0);
              AddPayout(mSummary, team.heelerId, wl.winners[nPlace].money / 2.0, 0);
            }
          }
        }
      }

      // Load incentive payoff
      if (var.payIncentiveHoles)
      {
        wl = winners.GetWinners(3);
        for (nPlace = 0; nPlace < Math.Max(var.incentive.hmHoles, wl.winnerCountIncludingTies); nPlace++)
        {
          if (wl.winners[nPlace].id != -1)
          {
            team = GetTeam(wl.winners[nPlace].id);
            AddPayout(mSummary, team.headerId, wl.winners[nPlace].money / 2.0, 0);
            AddPayout(mSummary, team.heelerId, wl.winners[nPlace].money / 2.0, 0);
          }
        }
      }

      // Load round payoffs
      if (var.payRoundHoles)
      {
        for (nPayoff = 0; nPayoff < var.hmRounds; nPayoff++)
        {
          for (nRot = 0; nRot < lastRotation; nRot++)
          {
            wl = winners.GetWinners(nPayoff, nRot);

            // The last round pays only on the final rotation, and every other round pays on each
            // rotation. With 3 rounds and 2 rotations, rounds 0 and 1 pay on rotations 0 and 1,
            // and round 2 pays only on rotation 1.
            if ((nPayoff != var.hmRounds - 1) || (nRot == lastRotation - 1))
            {
              for (nPlace = 0; nPlace < Math.Max(var.rp[nPayoff].hmHoles, wl.winnerCountIncludingTies); nPlace++)
              {
                if (wl.winners[nPlace].id != -1)
                {
                  team = GetTeam(wl.winners[nPlace].id);
                  AddPayout(mSummary, team.headerId, wl.winners[nPlace].money / 2.0, 0);
                  AddPayout(mSummary, team.heelerId, wl.winners[nPlace].money / 2.0, 0);
                }
              }
            }
          }
        }
      }

      // No money anywhere means no summary section at all.
      if (mSummary.Count < 1)
        return "";

      // Add the info to the report pane

      System.Text.StringBuilder sb = new System.Text.StringBuilder();

      sb.Append("\\pard\\par\\par\\plain\\fs32\\qc\\b Roper's Payoff Summary\\b0\\par\\par\\plain\\ql\\fs24\\tx2000\\tx6000");
      sb.Append("\\tab\\b Roper's Name\\tab Payoff\\b0\\par ");

      // Rows come out in the dictionary's enumeration order, not sorted by name or by amount.
      foreach (KeyValuePair<int, PayoutSummary> kvp in mSummary)
      {
        payoff = GetPayoff(kvp.Value.cowboyId, kvp.Value.money);
        sb.AppendFormat("\\tab {0}\\tab {1}\\par ", Cowboy.NameForReport(payoff.cowboyId, true), payoff.amountStr);
      }

      return sb.ToString();
    }



    //--------------------------------------------------------------------------------
    public Payoff GetPayoff(int cowboyId, double amount)
    {
      // Starts from the gross amount and subtracts the roper's balance (owed minus paid), summed
      // over every team in `tOrder` where the roper appears.
      int i;
      double owe = 0, paid = 0;
      RopingTeam team;
      Payoff payoff = new Payoff();

      payoff.cowboyId = cowboyId;
      payoff.totalAmount = amount;
      payoff.amount = amount;
      payoff.amountStr = Shared.DTS(amount);

      for (i = 0; i < tOrder.Count; i++)
      {
        team = GetTeam(tOrder[i]);

        // The else-if means a team that lists the same cowboy as both header and heeler counts
        // only the header's owed and paid figures.
        if (team.headerId == payoff.cowboyId)
        {
          owe += team.headerOwed;
          paid += team.headerPaid;
        }
        else if (team.heelerId == payoff.cowboyId)
        {
          owe += team.heelerOwed;
          paid += team.heelerPaid;
        }
      }

      // Totals below .001, including negative ones, are treated as zero.
      if (owe < .001)
        owe = 0;

      if (paid < .001)
        paid = 0;

      // With 500 won, 150 owed and 50 paid, the net amount is 400, and the string below reads "500
      // - 100 = 400" as formatted by DTS.
      payoff.amount -= owe - paid;

      // When owed equals paid, the net equals the gross and only the single amount is shown.
      if (payoff.amount == payoff.totalAmount)
      {
        payoff.amountStr = Shared.DTS(payoff.amount);
      }
      else
      {
        payoff.amountStr =
          Shared.DTS(payoff.totalAmount) + " - " +
          Shared.DTS(owe - paid) + " = " +
          Shared.DTS(payoff.amount);
      }

      return payoff;
    }



    //--------------------------------------------------------------------------------
    // main method of the team listing report generator
    //
    public string TeamListingReport(int rotation, string startTeam, string endTeam)
    {
      // Lists the teams in running order. A rotation of 0 lists every rotation, and any other
      // value lists only that rotation.
      int r;
      RopingTeam team;
      string string2;
      string string1;
      int rot = 1;
      long lineCount = 0; // used for page-breaks after a specified number of teams
      bool bBegun = false;
      bool bDone = false;
      string hand;

      System.Text.StringBuilder sb = new System.Text.StringBuilder();

      string footNote = "";

      // The footer legend explains the $ and * marks used in the team cell below. It is added only
      // when those marks can appear.
      if (AppInfo.roping.var.payIncentiveHoles == true)
        footNote += " $ marks incentive teams. ";

      if (AppInfo.roping.eventTypeId == TYPE_PICKNDRAW)
        footNote += " * marks picked teams.";

      if (footNote.Length > 0)
        sb.Append("{\\footer\\qc\\fs18 " + footNote + "}");

      sb.Append("{\\header");
      if (AppInfo.ropingSeries.showDate)
      {
        sb.AppendFormat("\\qr{0} Event held on {1}\\par Report Printed on {2}\\par ",
          AppInfo.globalSettings.FontSize("SIZE_SMALL"), date.ToShortDateString(), DateTime.Now.ToShortDateString());
      }

      if (rotation == 0)
      {
        sb.AppendFormat("{0}\\qc {1} {2}\\par{3} Roping Teams\\par\\pard\\ql\\plain{4}\\tx600\\tx1500\\tx5400\\tx9400\\tx10300 ",
          AppInfo.globalSettings.FontSize("SIZE_LARGEST"),
          AppInfo.ropingSeries.desc, 
          desc,
          AppInfo.globalSettings.FontSize("SIZE_LARGE"),
          AppInfo.globalSettings.FontSize("SIZE_NORMAL"));
      }
      else
      {
        sb.AppendFormat("{0}\\qc {1} {2}\\par{3} Roping Teams, Rotation {4}\\par\\pard\\ql\\plain{5}\\tx600\\tx1500\\tx5400\\tx9400\\tx10300 ",
          AppInfo.globalSettings.FontSize("SIZE_LARGEST"),
          AppInfo.ropingSeries.desc, 
          desc,
          AppInfo.globalSettings.FontSize("SIZE_LARGE"),
          rotation,
          AppInfo.globalSettings.FontSize("SIZE_NORMAL"));
      }

      // The rotation column is titled only when the event has more than one rotation.
      if (lastRotation > 1)
        string1 = "Rot.";
      else
        string1 = " ";

      if (var.aveHandicap.useHandicap == true)
      {
        sb.AppendFormat("\\par\\b {0}\\tab Team\\tab Header\\tab Heeler\\tab Rating/Handicap\\b0\\par\\par}}{1}\\tx600\\tx1500\\tx5400\\tx9400\\tx10300 ", 
          string1, AppInfo.globalSettings.FontSize("SIZE_NORMAL"));
      }
      else
      {
        sb.AppendFormat("\\par\\b {0}\\tab Team\\tab Header\\tab Heeler\\tab Team Rating\\b0\\par\\par}}{1}\\tx600\\tx1500\\tx5400\\tx9400\\tx10300 ",
          string1, AppInfo.globalSettings.FontSize("SIZE_NORMAL"));
      }

      // When Shared.Nzn gives a value below 2 for `startTeam`, listing begins at the first team.
      // Otherwise rows are skipped until a team whose desc equals `startTeam`.
      if (Shared.Nzn(startTeam, 1) < 2)
        bBegun = true;

      // Makes one pass over `tOrder` per rotation, starting with `rot` at 1, so the rows are
      // grouped by rotation. With a single rotation it makes one pass.
      do
      {
        string1 = " ";

        for (r = 0; r < tOrder.Count; r++)
        {
          if (bDone == true) break;

          team = GetTeam(tOrder[r]);

          if (bBegun == false)
          {
            if (team.desc != startTeam) continue;

            bBegun = true;
          }

          // The end team itself is still listed. `bDone` persists across passes, so once the end
          // team is reached, later rotation passes list nothing more.
          if (team.desc == endTeam)
            bDone = true;

          // skip this team in consideration if not in specified rotation
          if (lastRotation > 1)
          {
            // When a specific rotation is asked for, teams in other rotations are skipped, so only
            // the pass whose `rot` matches produces rows.
            if ((rotation != 0) && (team.rotation != rotation))
              continue;

            if (team.rotation != rot)
              continue;

            string1 = team.rotation.ToString();
          }

          // list a report of this team
          if (var.aveHandicap.useHandicap == true)
          {
            string2 = Shared.SecondsStr(HandicapSeconds(team));
          }
          else
            string2 = "";

          hand = "";

          if (team.StatusIs(RopingTeam.STAT_INCENTIVE))
            hand += "$";

          if (team.StatusIs(RopingTeam.STAT_PICK_PERM))
            hand += "*";

          // A single space keeps the column width when the team has no marks.
          if (hand.Length < 1)
            hand = " ";

          string h, f;
          h = Cowboy.NameForReport(team, true);
          f = Cowboy.NameForReport(team, false);

          // `{1,5}` right-aligns the team desc in five characters, and `{5,-4}` left-aligns the
          // rating in four.
          sb.AppendFormat("   {0}\\tab {1,5}{2}\\tab {3}\\tab {4}\\tab {5,-4}\\tab {6}\\par ",
              string1, team.desc, hand, h, f, Shared.TRS(team.teamRating), string2);

          // `lineCount` runs across every rotation pass. With 20 teams per page, a page break
          // follows the 20th row, the 40th row, and so on.
          if (AppInfo.globalSettings.teamListingTeamsPerPage > 0)
          {
            lineCount++;

            if (lineCount % AppInfo.globalSettings.teamListingTeamsPerPage == 0)
              sb.Append("\\page ");
          }
        }

        // Moves on to the next rotation while there are more. Blank lines separate the rotation
        // groups only when every rotation is being listed.
        if (lastRotation >= 2 &&
        (++rot <= lastRotation))
        {
          if (rotation == 0)
            sb.Append("\\par\\par ");
        }
        else
          break;
      } while (true);

      return sb.ToString();
    }



    //--------------------------------------------------------------------------------
    // main method of the free runs report generator
    //
    public string FreeRunsReport(string startTeam, string endTeam)
    {
      // Uses the same start and end window as TeamListingReport but makes a single pass with no
      // rotation filter.
      int r;
      RopingTeam team;
      bool bBegun = false;
      bool bDone = false;

      System.Text.StringBuilder sb = new System.Text.StringBuilder();

      sb.Append("{\\header");
      if (AppInfo.ropingSeries.showDate)
      {
        sb.AppendFormat("\\qr{0} Event held on {1}\\par Report Printed on {2}\\par ",
          AppInfo.globalSettings.FontSize("SIZE_SMALL"), date.ToShortDateString(), DateTime.Now.ToShortDateString());
      }
      sb.AppendFormat("{0}\\qc {1} {2}\\par{3} Free Runs Report\\par\\pard\\ql\\plain{4}\\tx1500\\tx5400\\tx9400\\tx10300 ", 
        AppInfo.globalSettings.FontSize("SIZE_LARGEST"),
          AppInfo.ropingSeries.desc, 
          desc,
          AppInfo.globalSettings.FontSize("SIZE_LARGE"),
          AppInfo.globalSettings.FontSize("SIZE_NORMAL"));

      sb.AppendFormat("\\par\\b Team\\tab Roper\\b0\\par\\par}}{0}\\tx1500\\tx5400\\tx9400\\tx10300 ", 
        AppInfo.globalSettings.FontSize("SIZE_NORMAL"));

      if (Shared.Nzn(startTeam, 1) < 2)
        bBegun = true;

      int nFreeRuns = 0;

      for (r = 0; r < tOrder.Count; r++)
      {
        if (bDone == true)
          break;

        team = GetTeam(tOrder[r]);

        if (bBegun == false)
        {
          if (team.desc != startTeam) continue;

          bBegun = true;
        }

        if (team.desc == endTeam)
          bDone = true;

        // A team can produce two rows, one for each roper flagged for a free run. `nFreeRuns`
        // counts rows, not teams.
        if (team.StatusIs(RopingTeam.STAT_HEADER_FREE_RUN) || team.StatusIs(RopingTeam.STAT_HEELER_FREE_RUN))
        {
          string sRide;

          if (team.StatusIs(RopingTeam.STAT_HEADER_FREE_RUN))
          {
            nFreeRuns++;
            // Square brackets are stripped from the name returned by NameForReport before the role
            // is appended.
            sRide = Cowboy.NameForReport(team, true).Replace("[", "").Replace("]", "") + " (heading)";
            sb.AppendFormat("{0}\\tab {1}\\par ", team.desc, sRide);
          }

          if (team.StatusIs(RopingTeam.STAT_HEELER_FREE_RUN))
          {
            nFreeRuns++;
            sRide = Cowboy.NameForReport(team, false).Replace("[", "").Replace("]", "") + " (heeling)";
            sb.AppendFormat("{0}\\tab {1}\\par ", team.desc, sRide);
          }
        }
      }

      // The closing line shows the total number of free runs in the largest font size.
      sb.AppendFormat("{0}\\par {1} free runs.\\par",AppInfo.globalSettings.FontSize("SIZE_LARGEST"), nFreeRuns);

      return sb.ToString();
    }



    //--------------------------------------------------------------------------------
    private void BuildSingleDrawEntry(List<Roper> roperList, int cowboyId)
    {
      // Adds at most one Roper per cowboy. The draw counts are the number of pick teams where the
      // cowboy heads or heels, each multiplied by `cnDrawsFromPick`.
      int headerCount = 0;
      int heelerCount = 0;
      RopingTeam team;

      Roper roper = new Roper(AppInfo.roping.id);
      Cowboy cowboy;

      // bail if this cowboy is already in the list.
      foreach (Roper r in roperList)
      {
        // A cowboy already in the list is skipped. Without this check, a cowboy on several pick
        // teams would be added once per team.
        if (r.id == cowboyId)
          return;
      }

      roper.id = cowboyId;

      //the handicap is always 0 in the draw portion, so don't set it here
      cowboy = Cowboy.GetCowboy(cowboyId);
      roper.headerRating = cowboy.headerRating;
      roper.heelerRating = cowboy.heelerRating;

      // The else-if credits a team to only one role per cowboy, so heading takes precedence if the
      // same id fills both slots.
      foreach (KeyValuePair<int, RopingTeam> kvp in teams)
      {
        team = kvp.Value;

        if (team.StatusIs(RopingTeam.STAT_PICK_PERM))
        {
          if (team.headerId == cowboyId)
            headerCount++;
          else if (team.heelerId == cowboyId)
            heelerCount++;
        }
      }

      // A header on 2 pick teams with `cnDrawsFromPick` equal to 3 gets a header count of 6.
      roper.headerCount = headerCount * var.cnDrawsFromPick;
      roper.heelerCount = heelerCount * var.cnDrawsFromPick;

      // Cowboys with no draws in either role are left out, so with `cnDrawsFromPick` at 0 nobody
      // is added.
      if ((roper.headerCount != 0) || (roper.heelerCount != 0))
        roperList.Add(roper);
    }



    //--------------------------------------------------------------------------------
    // Add in the draw from the pick-n-draw teams.  Returns a second List<Roper>
    // that will have to be combined with the first in the data grid for correct draw,
    // and to be deleted prior to performing the combine
    public List<Roper> BuildComputerDrawPortion()
    {
      // The list is built fresh on each call and starts empty.
      List<Roper> roperList = new List<Roper>();
      RopingTeam team;

      // Event types other than pick-and-draw have no computer draw, so the empty list is returned.
      if (eventTypeId != TYPE_PICKNDRAW)
        return roperList;

      foreach (KeyValuePair<int, RopingTeam> kvp in teams)
      {
        team = kvp.Value;

        // Both ropers of each permanent pick team are offered. Duplicates are filtered inside
        // BuildSingleDrawEntry, so the list follows the order in which each cowboy first appears
        // while enumerating `teams`.
        if (team.StatusIs(RopingTeam.STAT_PICK_PERM))
        {
          BuildSingleDrawEntry(roperList, team.headerId);
          BuildSingleDrawEntry(roperList, team.heelerId);
        }
      }

      return roperList;
    }
  }
}
