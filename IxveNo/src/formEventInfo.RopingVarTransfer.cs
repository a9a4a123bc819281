/*
 * Copies event settings in both directions between the form's controls and the shared ropingVar
 * object. TransferToRopingVar reads every control back into ropingVar, handing each text-parsing
 * helper the field's current value as its second argument, and passes the handicap table to
 * TransferHandicaps. TransferFromRopingVar does the reverse and also rebuilds the round-number
 * dropdown, whose selected index TransferToRopingVar later uses to pick which round payoff entry
 * to write. Two encodings must stay matched across both methods: finalTeams carries the percent
 * checkbox in its sign, and finalRoundOrder is stored one below the dropdown index.
 */
#pragma warning disable 1591

namespace IxveNo
{
    partial class formEventInfo
    {
        /// <summary>
        /// 
        /// Set the roping settings based on the individual controls
        /// 
        /// </summary>
        private void TransferToRopingVar()
        {
            // Title, start date and event type are copied straight from the controls; the start
            // date's Value is cast to DateTime and the event type's Value to string, so those
            // controls must hold values of those types.
            ropingVar.eventInfo.title = edGeneralTitle.Text;
            ropingVar.eventInfo.date = (System.DateTime)dtGeneralStartDate.Value;
            ropingVar.eventInfo.eventTypeId = (string)uosGeneralEventType.Value;

            ropingVar.buildRSS = cbGeneralBuildRSS.Checked;
            ropingVar.partOfCombineRoping = cbGeneralIsCombine.Checked;

            // Each numeric box below follows one pattern: a helper gets the box's text plus the
            // field's current value, and its result replaces the field. Nzn is used for
            // whole-number settings such as rounds, entries and ages, STD for money amounts and
            // payoff percentages, STP for the stock charge and association percentages, and STR
            // for ratings.
            ropingVar.hmRounds = classes.Shared.Nzn(edMoneyRounds.Text, ropingVar.hmRounds);
            ropingVar.entryFee = classes.Shared.STD(edMoneyEntryFee.Text, ropingVar.entryFee);
            ropingVar.maxEntries = classes.Shared.Nzn(edMoneyMaxEntries.Text, ropingVar.maxEntries);
            ropingVar.lumpSumDeduction = classes.Shared.STD(edMoneyLumpDeduction.Text, ropingVar.lumpSumDeduction);
            ropingVar.lumpSumAddition = classes.Shared.STD(edMoneyLumpAddition.Text, ropingVar.lumpSumAddition);
            ropingVar.stockChargePercent = classes.Shared.STP(edMoneyStockCharge.Text, ropingVar.stockChargePercent);
            ropingVar.assocPercent = classes.Shared.STP(edMoneyAssocFee.Text, ropingVar.assocPercent);
            ropingVar.prizeMoney = classes.Shared.STD(edMoneyPrizeMoney.Text, ropingVar.prizeMoney);

            ropingVar.maxTeamRating = classes.Shared.STR(edControlsMaxTeamRating.Text, ropingVar.maxTeamRating);
            ropingVar.minTeamRating = classes.Shared.STR(edControlsMinTeamRating.Text, ropingVar.minTeamRating);
            ropingVar.maxHeaderRating = classes.Shared.STR(edControlsMaxHeaderRating.Text, ropingVar.maxHeaderRating);
            ropingVar.maxHeelerRating = classes.Shared.STR(edControlsMaxHeelerRating.Text, ropingVar.maxHeelerRating);
            ropingVar.minHeaderRating = classes.Shared.STR(edControlsMinHeaderRating.Text, ropingVar.minHeaderRating);
            ropingVar.minHeelerRating = classes.Shared.STR(edControlsMinHeelerRating.Text, ropingVar.minHeelerRating);
            ropingVar.maxTeamAge = classes.Shared.Nzn(edControlsMaxTeamAge.Text, ropingVar.maxTeamAge);
            ropingVar.minTeamAge = classes.Shared.Nzn(edControlsMinTeamAge.Text, ropingVar.minTeamAge);
            ropingVar.maxRoperAge = classes.Shared.Nzn(edControlsMaxRoperAge.Text, ropingVar.maxRoperAge);
            ropingVar.minRoperAge = classes.Shared.Nzn(edControlsMinRoperAge.Text, ropingVar.minRoperAge);
            // Gender is taken from the dropdown's position through GenderSetting, not from its
            // text; TransferFromRopingVar maps it back with SetGenderDropdown.
            ropingVar.gender = GenderSetting(cbControlsGender.SelectedIndex);

            ropingVar.progressiveAfter = classes.Shared.Nzn(edControlsProgressiveAfter.Text, ropingVar.progressiveAfter);
            ropingVar.cnDrawsFromPick = classes.Shared.Nzn(edControlsDrawsPerPick.Text, ropingVar.cnDrawsFromPick);
            // The fallback passed in is the magnitude of the stored value, not its signed value.
            // If the text does not parse, a stored -20 comes back as 20 and the current checkbox
            // then sets the sign.
            double shortgoVal = classes.Shared.STD(edControlsTeamsInShortGo.Text, System.Math.Abs(ropingVar.finalTeams));
            // The percent checkbox is folded into the sign: checked stores the value as positive,
            // unchecked as negative. With text 25, a cleared box stores -25 and a checked box
            // stores 25; TransferFromRopingVar reads the sign back to set the checkbox.
            ropingVar.finalTeams = (cbControlsShortGoIsPercent.Checked ? shortgoVal : shortgoVal * -1);
            // The stored order is one below the dropdown index, so the first entry stores -1 and
            // an empty selection (index -1) stores -2; TransferFromRopingVar adds the 1 back.
            ropingVar.finalRoundOrder = cbControlsShortRoundRuns.SelectedIndex - 1;
            ropingVar.spacing = classes.Shared.Nzn(edControlsMinRoperSpacing.Text, ropingVar.spacing);
            ropingVar.nSpaceTeamsCloser = (int)uosControlsSpacingPref.Value;
            ropingVar.allowSamePartnerMultipleTimes = cbControlsRopeSamePerson.Checked;
            ropingVar.maximizeFreeRunRating = cbControlsRopeMaximizeFreeRunRating.Checked;
            ropingVar.useAgeCriteria = cbUseAgeCriteria.Checked;

            // Consolation holes and percent live on the nested consolation object, while its use
            // flag is a field of ropingVar itself.
            ropingVar.holesPaid = classes.Shared.Nzn(edPayoffAverageHoles.Text, ropingVar.holesPaid);
            ropingVar.consolation.hmHoles = classes.Shared.Nzn(edPayoffConsolationHoles.Text, ropingVar.consolation.hmHoles);
            ropingVar.consolation.roundPercent = classes.Shared.STD(edPayoffConsolationPercent.Text, ropingVar.consolation.roundPercent);

            ropingVar.payConsolationHoles = cbPayoffConsolationUse.Checked;
            ropingVar.payRoundHoles = cbPayoffRoundUse.Checked;
            ropingVar.payShortRotation = cbPayoffRoundPayShort.Checked;

            // Only the round currently chosen in cbPayoffRoundNumber is written back, indexing rp
            // directly by dropdown position, so rp needs an entry there: choosing round 3 (index
            // 2) writes rp[2]. With no selection (-1) no round payoff field is saved.
            if (cbPayoffRoundNumber.SelectedIndex != -1)
            {
                ropingVar.rp[cbPayoffRoundNumber.SelectedIndex].roundPercent = classes.Shared.STD(edPayoffRoundPercent.Text, ropingVar.rp[cbPayoffRoundNumber.SelectedIndex].roundPercent);
                ropingVar.rp[cbPayoffRoundNumber.SelectedIndex].hmHoles = classes.Shared.Nzn(edPayoffRoundHoles.Text, ropingVar.rp[cbPayoffRoundNumber.SelectedIndex].hmHoles);
                ropingVar.rp[cbPayoffRoundNumber.SelectedIndex].removeAverageWinners = (cbPayoffRoundRemoveAverage.Checked ? true : false);
            }

            // Overall, incentive and fastest-two payoffs each pair a use checkbox on ropingVar
            // with fields on their own nested payoff object; the incentive rating and
            // paid-on-round count sit directly on ropingVar.
            ropingVar.payOverallHoles = cbPayoffOverallUse.Checked;
            ropingVar.payOverallInRotations = cbPayoffOverallPayRotations.Checked;
            ropingVar.excludeShortgoInOverallPayout = cbPayoffOverallExcludeShortgo.Checked;
            ropingVar.overall.hmHoles = classes.Shared.Nzn(edPayoffOverallHoles.Text, ropingVar.overall.hmHoles);
            ropingVar.overall.roundPercent = classes.Shared.STD(edPayoffOverallPercent.Text, ropingVar.overall.roundPercent);

            ropingVar.payIncentiveHoles = cbPayoffIncentiveUse.Checked;
            ropingVar.incentive.hmHoles = classes.Shared.Nzn(edPayoffIncentiveHoles.Text, ropingVar.incentive.hmHoles);
            ropingVar.nIncentiveRating = classes.Shared.STR(edPayoffIncentiveTeamRating.Text, ropingVar.nIncentiveRating);
            ropingVar.nIncentivePaidOnRound = classes.Shared.Nzn(edPayoffIncentiveBasedOnRounds.Text, ropingVar.nIncentivePaidOnRound);

            ropingVar.payFastestTwoHoles = cbPayoffFastestUse.Checked;
            ropingVar.fastestTwo.hmHoles = classes.Shared.Nzn(edPayoffFastestHoles.Text, ropingVar.fastestTwo.hmHoles);
            ropingVar.fastestTwo.roundPercent = classes.Shared.STD(edPayoffFastestPercent.Text, ropingVar.fastestTwo.roundPercent);
            ropingVar.bNarrowFastestOnTwo = cbPayoffFastestRemoveAverage.Checked;

            // The three "after" checkboxes are copied as flags, and the software fee payer is read
            // as the option set's Value cast to string.
            ropingVar.lumpSumAfterStockCharge = cbGeneralLumpSumsAfter.Checked;
            ropingVar.lumpSumAdditionAfterStockCharge = cbGeneralLumpAddAfter.Checked;
            ropingVar.associationFeeAfterStockCharge = cbGeneralAssocAfter.Checked;
            ropingVar.softwareFeePaidBy = (string)osGeneralSoftwareFee.Value;

            // Handicap settings are written into the aveHandicap object held by ropingVar rather
            // than into fields of ropingVar itself.
            TransferHandicaps(ropingVar.aveHandicap);

            // Buyback settings are copied last; the through-round box is parsed as a whole number
            // and the fee as an amount.
            ropingVar.allowBuybacks = cbBuybacksAllowBuybacks.Checked;
            ropingVar.buybackRounds = classes.Shared.Nzn(edBuybacksThroughRound.Text, ropingVar.buybackRounds);
            ropingVar.buybackFee = classes.Shared.STD(edBuybacksFee.Text, ropingVar.buybackFee);
        }

        /// <summary>
        /// Fills a HandicapData from the handicap controls: the two use flags first, then 27
        /// ratings, then 27 time values, and finally the open handicap's time. Control number n
        /// maps to h.h[n-1], so h.h must hold at least 27 entries; edHandicapsRating1 goes to
        /// h.h[0] and edHandicapSeconds27 to h.h[26]. Each parse gets the entry's current value as
        /// its second argument, the same pattern TransferToRopingVar uses.
        /// </summary>
        private void TransferHandicaps(classes.HandicapData h)
        {
            h.useHandicap = cbHandicapUse.Checked;
            h.useHandicapOnFallback = cbHandicapOnFallback.Checked;
            
            h.h[0].rating = classes.Shared.STR(edHandicapsRating1.Text, h.h[0].rating);
            h.h[1].rating = classes.Shared.STR(edHandicapsRating2.Text, h.h[1].rating);
            h.h[2].rating = classes.Shared.STR(edHandicapsRating3.Text, h.h[2].rating);
            h.h[3].rating = classes.Shared.STR(edHandicapsRating4.Text, h.h[3].rating);
            h.h[4].rating = classes.Shared.STR(edHandicapsRating5.Text, h.h[4].rating);
            h.h[5].rating = classes.Shared.STR(edHandicapsRating6.Text, h.h[5].rating);
            h.h[6].rating = classes.Shared.STR(edHandicapsRating7.Text, h.h[6].rating);
            h.h[7].rating = classes.Shared.STR(edHandicapsRating8.Text, h.h[7].rating);
            h.h[8].rating = classes.Shared.STR(edHandicapsRating9.Text, h.h[8].rating);
            h.h[9].rating = classes.Shared.STR(edHandicapsRating10.Text, h.h[9].rating);
            h.h[10].rating = classes.Shared.STR(edHandicapsRating11.Text, h.h[10].rating);
            h.h[11].rating = classes.Shared.STR(edHandicapsRating12.Text, h.h[11].rating);
            h.h[12].rating = classes.Shared.STR(edHandicapsRating13.Text, h.h[12].rating);
            h.h[13].rating = classes.Shared.STR(edHandicapsRating14.Text, h.h[13].rating);
            h.h[14].rating = classes.Shared.STR(edHandicapsRating15.Text, h.h[14].rating);
            h.h[15].rating = classes.Shared.STR(edHandicapsRating16.Text, h.h[15].rating);
            h.h[16].rating = classes.Shared.STR(edHandicapsRating17.Text, h.h[16].rating);
            h.h[17].rating = classes.Shared.STR(edHandicapsRating18.Text, h.h[17].rating);
            h.h[18].rating = classes.Shared.STR(edHandicapsRating19.Text, h.h[18].rating);
            h.h[19].rating = classes.Shared.STR(edHandicapsRating20.Text, h.h[19].rating);
            h.h[20].rating = classes.Shared.STR(edHandicapsRating21.Text, h.h[20].rating);
            h.h[21].rating = classes.Shared.STR(edHandicapsRating22.Text, h.h[21].rating);
            h.h[22].rating = classes.Shared.STR(edHandicapsRating23.Text, h.h[22].rating);
            h.h[23].rating = classes.Shared.STR(edHandicapsRating24.Text, h.h[23].rating);
            h.h[24].rating = classes.Shared.STR(edHandicapsRating25.Text, h.h[24].rating);
            h.h[25].rating = classes.Shared.STR(edHandicapsRating26.Text, h.h[25].rating);
            h.h[26].rating = classes.Shared.STR(edHandicapsRating27.Text, h.h[26].rating);

            // Time values go through StrSeconds rather than the rating parser, again with each
            // entry's current handicap as the second argument.
            h.h[0].handicap = classes.Shared.StrSeconds(edHandicapSeconds1.Text, h.h[0].handicap);
            h.h[1].handicap = classes.Shared.StrSeconds(edHandicapSeconds2.Text, h.h[1].handicap);
            h.h[2].handicap = classes.Shared.StrSeconds(edHandicapSeconds3.Text, h.h[2].handicap);
            h.h[3].handicap = classes.Shared.StrSeconds(edHandicapSeconds4.Text, h.h[3].handicap);
            h.h[4].handicap = classes.Shared.StrSeconds(edHandicapSeconds5.Text, h.h[4].handicap);
            h.h[5].handicap = classes.Shared.StrSeconds(edHandicapSeconds6.Text, h.h[5].handicap);
            h.h[6].handicap = classes.Shared.StrSeconds(edHandicapSeconds7.Text, h.h[6].handicap);
            h.h[7].handicap = classes.Shared.StrSeconds(edHandicapSeconds8.Text, h.h[7].handicap);
            h.h[8].handicap = classes.Shared.StrSeconds(edHandicapSeconds9.Text, h.h[8].handicap);
            h.h[9].handicap = classes.Shared.StrSeconds(edHandicapSeconds10.Text, h.h[9].handicap);
            h.h[10].handicap = classes.Shared.StrSeconds(edHandicapSeconds11.Text, h.h[10].handicap);
            h.h[11].handicap = classes.Shared.StrSeconds(edHandicapSeconds12.Text, h.h[11].handicap);
            h.h[12].handicap = classes.Shared.StrSeconds(edHandicapSeconds13.Text, h.h[12].handicap);
            h.h[13].handicap = classes.Shared.StrSeconds(edHandicapSeconds14.Text, h.h[13].handicap);
            h.h[14].handicap = classes.Shared.StrSeconds(edHandicapSeconds15.Text, h.h[14].handicap);
            h.h[15].handicap = classes.Shared.StrSeconds(edHandicapSeconds16.Text, h.h[15].handicap);
            h.h[16].handicap = classes.Shared.StrSeconds(edHandicapSeconds17.Text, h.h[16].handicap);
            h.h[17].handicap = classes.Shared.StrSeconds(edHandicapSeconds18.Text, h.h[17].handicap);
            h.h[18].handicap = classes.Shared.StrSeconds(edHandicapSeconds19.Text, h.h[18].handicap);
            h.h[19].handicap = classes.Shared.StrSeconds(edHandicapSeconds20.Text, h.h[19].handicap);
            h.h[20].handicap = classes.Shared.StrSeconds(edHandicapSeconds21.Text, h.h[20].handicap);
            h.h[21].handicap = classes.Shared.StrSeconds(edHandicapSeconds22.Text, h.h[21].handicap);
            h.h[22].handicap = classes.Shared.StrSeconds(edHandicapSeconds23.Text, h.h[22].handicap);
            h.h[23].handicap = classes.Shared.StrSeconds(edHandicapSeconds24.Text, h.h[23].handicap);
            h.h[24].handicap = classes.Shared.StrSeconds(edHandicapSeconds25.Text, h.h[24].handicap);
            h.h[25].handicap = classes.Shared.StrSeconds(edHandicapSeconds26.Text, h.h[25].handicap);
            h.h[26].handicap = classes.Shared.StrSeconds(edHandicapSeconds27.Text, h.h[26].handicap);
            // The open handicap gets only its time value here; its rating is not read from any
            // control.
            h.openHandicap.handicap = classes.Shared.StrSeconds(edHandicapSecondsOther.Text, h.openHandicap.handicap);
        }

        /// <summary>
        /// 
        /// Update the display with important file info
        /// 
        /// </summary>
        private void TransferFromRopingVar()
        {
            // Reverse of TransferToRopingVar: each setting goes back to its control, with amounts,
            // percentages and ratings formatted by the NDTS, NPTS, DTS and TRS helpers and whole
            // numbers by ToString. The round dropdown built below supplies the index
            // TransferToRopingVar writes through, so if it has no selection no round payoff is
            // saved.
            edGeneralTitle.Text = ropingVar.eventInfo.title;
            dtGeneralStartDate.Value = ropingVar.eventInfo.date;
            uosGeneralEventType.Value = ropingVar.eventInfo.eventTypeId;

            cbGeneralBuildRSS.Checked = ropingVar.buildRSS;
            cbGeneralIsCombine.Checked = ropingVar.partOfCombineRoping;

            edMoneyRounds.Text = ropingVar.hmRounds.ToString();
            edMoneyEntryFee.Text = classes.Shared.NDTS(ropingVar.entryFee);
            edMoneyMaxEntries.Text = ropingVar.maxEntries.ToString();
            edMoneyLumpDeduction.Text = classes.Shared.NDTS(ropingVar.lumpSumDeduction);
            edMoneyLumpAddition.Text = classes.Shared.NDTS(ropingVar.lumpSumAddition);
            edMoneyStockCharge.Text = classes.Shared.NPTS(ropingVar.stockChargePercent);
            edMoneyAssocFee.Text = classes.Shared.NPTS(ropingVar.assocPercent);
            edMoneyPrizeMoney.Text = classes.Shared.DTS(ropingVar.prizeMoney);

            edControlsMaxTeamRating.Text = classes.Shared.TRS(ropingVar.maxTeamRating);
            edControlsMinTeamRating.Text = classes.Shared.TRS(ropingVar.minTeamRating);
            edControlsMaxHeaderRating.Text = classes.Shared.TRS(ropingVar.maxHeaderRating);
            edControlsMaxHeelerRating.Text = classes.Shared.TRS(ropingVar.maxHeelerRating);
            edControlsMinHeaderRating.Text = classes.Shared.TRS(ropingVar.minHeaderRating);
            edControlsMinHeelerRating.Text = classes.Shared.TRS(ropingVar.minHeelerRating);
            edControlsMaxTeamAge.Text = ropingVar.maxTeamAge.ToString();
            edControlsMinTeamAge.Text = ropingVar.minTeamAge.ToString();
            edControlsMaxRoperAge.Text = ropingVar.maxRoperAge.ToString();
            edControlsMinRoperAge.Text = ropingVar.minRoperAge.ToString();
            SetGenderDropdown(ropingVar.gender);
            edControlsProgressiveAfter.Text = ropingVar.progressiveAfterRaw.ToString();
            edControlsDrawsPerPick.Text = ropingVar.cnDrawsFromPick.ToString();
            // A positive finalTeams checks the percent box and shows the value; zero or negative
            // clears it and shows the magnitude, so -20 displays as 20 unchecked. A stored 0
            // therefore always comes back unchecked, whatever the box was when saved.
            if (ropingVar.finalTeams > 0)
            {
                edControlsTeamsInShortGo.Text = classes.Shared.NDTS(ropingVar.finalTeams);
                cbControlsShortGoIsPercent.Checked = true;
            }
            else
            {
                edControlsTeamsInShortGo.Text = classes.Shared.NDTS(ropingVar.finalTeams * -1);
                cbControlsShortGoIsPercent.Checked = false;
            }
            // Adding 1 undoes the offset applied on save, so a stored -1 selects the first entry.
            cbControlsShortRoundRuns.SelectedIndex = ropingVar.finalRoundOrder + 1;
            edControlsMinRoperSpacing.Text = ropingVar.spacing.ToString();
            uosControlsSpacingPref.Value = ropingVar.nSpaceTeamsCloser;
            cbControlsRopeSamePerson.Checked = ropingVar.allowSamePartnerMultipleTimes;
            cbControlsRopeMaximizeFreeRunRating.Checked = ropingVar.maximizeFreeRunRating;
            cbUseAgeCriteria.Checked = ropingVar.useAgeCriteria;

            edPayoffAverageHoles.Text = ropingVar.holesPaid.ToString();
            edPayoffConsolationHoles.Text = ropingVar.consolation.hmHoles.ToString();
            edPayoffConsolationPercent.Text = classes.Shared.DTS(ropingVar.consolation.roundPercent);
            cbPayoffConsolationUse.Checked = ropingVar.payConsolationHoles;

            // m_doingUpdate stays true only while the round list is cleared, refilled with 1
            // through hmRounds and its first entry selected, marking those changes as made by
            // code. With hmRounds 3 the list holds 1, 2, 3 and index 0 is selected; with hmRounds
            // 0 or less no item is added and no selection is made here.
            m_doingUpdate = true;
            cbPayoffRoundNumber.Items.Clear();
            for (int i = 1; i <= ropingVar.hmRounds; ++i)
            {
                cbPayoffRoundNumber.Items.Add(i, i.ToString());
            }
            if (cbPayoffRoundNumber.Items.Count > 0)
            {
                cbPayoffRoundNumber.SelectedIndex = 0;
            }
            m_doingUpdate = false;
            cbPayoffRoundUse.Checked = ropingVar.payRoundHoles;
            cbPayoffRoundPayShort.Checked = ropingVar.payShortRotation;

            // When a round is selected, rp gets a default RoundPayoff if it is empty, so entry 0
            // exists before ShowPayoffForRound reads the selected round. Only one entry is added;
            // rp is not padded out to hmRounds.
            if (cbPayoffRoundNumber.SelectedIndex != -1)
            {
                if (ropingVar.rp.Count < 1)
                {
                    ropingVar.rp.Add(new classes.RoundPayoff());
                }
                ShowPayoffForRound(cbPayoffRoundNumber.SelectedIndex);
            }

            // Overall, incentive and fastest-two payoffs are restored from the same nested objects
            // TransferToRopingVar writes.
            cbPayoffOverallUse.Checked = ropingVar.payOverallHoles;
            cbPayoffOverallPayRotations.Checked = ropingVar.payOverallInRotations;
            cbPayoffOverallExcludeShortgo.Checked = ropingVar.excludeShortgoInOverallPayout;
            edPayoffOverallHoles.Text = ropingVar.overall.hmHoles.ToString();
            edPayoffOverallPercent.Text = classes.Shared.DTS(ropingVar.overall.roundPercent);

            cbPayoffIncentiveUse.Checked = ropingVar.payIncentiveHoles;
            edPayoffIncentiveHoles.Text = ropingVar.incentive.hmHoles.ToString();
            edPayoffIncentiveTeamRating.Text = classes.Shared.TRS(ropingVar.nIncentiveRating);
            edPayoffIncentiveBasedOnRounds.Text = ropingVar.nIncentivePaidOnRound.ToString();

            cbPayoffFastestUse.Checked = ropingVar.payFastestTwoHoles;
            edPayoffFastestHoles.Text = ropingVar.fastestTwo.hmHoles.ToString();
            // The fastest-two percentage is shown with plain ToString, unlike the DTS used for the
            // other payoff percentages.
            edPayoffFastestPercent.Text = ropingVar.fastestTwo.roundPercent.ToString();
            cbPayoffFastestRemoveAverage.Checked = ropingVar.bNarrowFastestOnTwo;

            cbGeneralLumpSumsAfter.Checked = ropingVar.lumpSumAfterStockCharge;
            cbGeneralLumpAddAfter.Checked = ropingVar.lumpSumAdditionAfterStockCharge;
            cbGeneralAssocAfter.Checked = ropingVar.associationFeeAfterStockCharge;
            // Any exception from setting the software fee option is caught and discarded, so an
            // unusable stored value does not stop the handicap and buyback fields below from being
            // filled.
            try
            {
                osGeneralSoftwareFee.Value = ropingVar.softwareFeePaidBy;
            }
            catch
            {
                // ignore
            }

            // Handicap controls are filled from the same aveHandicap object that TransferHandicaps
            // writes on save.
            ShowHandicapSettings(ropingVar.aveHandicap);

            // Buybacks are restored last, matching their place in TransferToRopingVar.
            cbBuybacksAllowBuybacks.Checked = ropingVar.allowBuybacks;
            edBuybacksThroughRound.Text = ropingVar.buybackRounds.ToString();
            edBuybacksFee.Text = classes.Shared.NDTS(ropingVar.buybackFee);
        }
    }
}
