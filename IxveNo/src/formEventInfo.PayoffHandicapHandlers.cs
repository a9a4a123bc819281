/*
 * Event-setup form handlers that move payoff, handicap and general settings between the on-screen
 * editors and the in-memory m_ropingVar. Payoff values for each round live in the m_ropingVar.rp
 * list. The form writes them back to that list only when the round selection changes. The
 * breakdown buttons first store the holes count on the payoff object, then open
 * formPayoffBreakdown on that object. Handicap sets are saved and loaded as text under a key that
 * formSelectHandicap supplies. Copying settings reloads m_ropingVar from another roping but keeps
 * this roping's identity fields.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using IxveNo.classes;
#pragma warning disable 1591

namespace IxveNo
{
	/// <summary>
	/// Form to get info on all the various event configurations
	/// </summary>
	public partial class formEventInfo : System.Windows.Forms.Form
	{
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Flushes the editors into the round that was showing before the change, which
        /// m_lastSelectedRoundIndex still holds, and only then shows the new round. The payoff
        /// values are kept in memory only through this handler.
        /// </summary>
        private void cbPayoffRoundNumber_SelectionChanged(object sender, EventArgs e) 
        {
            //If we are doing an update, then we have nothing to do
            if (m_doingUpdate)
            {
                return;
            }            
            //save the values to memory
            if (cbPayoffRoundNumber.SelectedIndex == -1)
            {
                return;
            }                                               
            // Grows rp so the new index exists. For example, with one entry and index 2 selected,
            // two empty RoundPayoff objects are added and Count becomes 3.
            while (m_ropingVar.rp.Count <= cbPayoffRoundNumber.SelectedIndex)
            {
                m_ropingVar.rp.Add(new RoundPayoff());
            }
            m_ropingVar.rp[m_lastSelectedRoundIndex].hmHoles = Shared.Nzn(edPayoffRoundHoles.Text, 0);
            m_ropingVar.rp[m_lastSelectedRoundIndex].roundPercent = Shared.STP(edPayoffRoundPercent.Text);
            m_ropingVar.rp[m_lastSelectedRoundIndex].removeAverageWinners = cbPayoffRoundRemoveAverage.Checked;

            //Setup for next
            m_lastSelectedRoundIndex = cbPayoffRoundNumber.SelectedIndex;
            ShowPayoffForRound(m_lastSelectedRoundIndex);
        }

        /// <summary>
        /// A round with no rp entry yet shows blank editors and an unchecked box, not stale values
        /// from the previous round.
        /// </summary>
        private void ShowPayoffForRound(int zeroOffsetRound)
        {
            if (m_ropingVar.rp.Count > zeroOffsetRound)
            {
                edPayoffRoundHoles.Text = m_ropingVar.rp[zeroOffsetRound].hmHoles.ToString();
                edPayoffRoundPercent.Text = Shared.NPTS(m_ropingVar.rp[zeroOffsetRound].roundPercent);
                cbPayoffRoundRemoveAverage.Checked = m_ropingVar.rp[zeroOffsetRound].removeAverageWinners;
            }
            else
            {
                edPayoffRoundHoles.Text = "";
                edPayoffRoundPercent.Text = "";
                cbPayoffRoundRemoveAverage.Checked = false;
            }
        }

        /// <summary>
        /// Does nothing when no round is selected. Any exception from storing the holes or showing
        /// the dialog is swallowed, so the dialog does not appear.
        /// </summary>
        private void btnPayoffRoundBreakdown_Click(object sender, EventArgs e)
        {
            int round = cbPayoffRoundNumber.SelectedIndex;
            if (round == -1)
            {
                return;
            }
            try
            {
                // The holes count has to be stored before the dialog is built, because
                // formPayoffBreakdown receives this RoundPayoff object. Here the second argument
                // passed to Nzn is 0, while the other breakdown buttons pass the current hmHoles.
                m_ropingVar.rp[round].hmHoles = Shared.Nzn(edPayoffRoundHoles.Text, 0);
                formPayoffBreakdown f = new formPayoffBreakdown(m_ropingVar.rp[round]);
                f.ShowDialog();
                f.Dispose();
            }
            catch
            {

            }
        }

        private void btnPayoffOverallBreakdown_Click(object sender, EventArgs e)
        {
            // Stores the typed holes count before the dialog opens. The existing overall hmHoles
            // is passed as the second argument to Nzn.
            m_ropingVar.overall.hmHoles = Shared.Nzn(edPayoffOverallHoles.Text, m_ropingVar.overall.hmHoles);
            formPayoffBreakdown f = new formPayoffBreakdown(m_ropingVar.overall);
            f.ShowDialog();
            f.Dispose();
        }

        private void btnPayoffIncentiveBreakdown_Click(object sender, EventArgs e)
        {
            m_ropingVar.incentive.hmHoles = Shared.Nzn(edPayoffIncentiveHoles.Text, m_ropingVar.incentive.hmHoles);
            formPayoffBreakdown f = new formPayoffBreakdown(m_ropingVar.incentive);
            f.ShowDialog();
            f.Dispose();
        }

        private void btnPayoffFastestBreakdown_Click(object sender, EventArgs e)
        {
            m_ropingVar.fastestTwo.hmHoles = Shared.Nzn(edPayoffFastestHoles.Text, m_ropingVar.fastestTwo.hmHoles);
            formPayoffBreakdown f = new formPayoffBreakdown(m_ropingVar.fastestTwo);
            f.ShowDialog();
            f.Dispose();
        }

        private void btnHandicapDefaultWhole_Click(object sender, EventArgs e)
        {
            int max = 27;
            // Looks through the whole control tree for edHandicapsRating1 to edHandicapsRating27.
            // It writes the index itself as the rating, so editor 5 gets "5". Names that are not
            // found are skipped.
            for (int i = 1; i <= max; i++)
            {
                Control[] c = this.Controls.Find("edHandicapsRating" + i, true);
                if (c != null)
                {
                    if (c.Length > 0)
                    {
                        ((UltraTextEditor)c[0]).Text = i.ToString();
                    }
                }
            }
        }

        private void btnHandicapDefaultHalf_Click(object sender, EventArgs e)
        {
            int max = 27;
            double num = 1;
            // num starts at 1 and rises by 0.5 for each editor. Editor 1 gets 1, editor 2 gets
            // 1.5, and editor 27 gets 14, each formatted by Shared.TRS.
            for (int i = 1; i <= max; i++)
            {
                Control[] c = this.Controls.Find("edHandicapsRating" + i, true);
                if (c != null)
                {
                    if (c.Length > 0)
                    {
                        ((UltraTextEditor)c[0]).Text = Shared.TRS(num);
                    }
                }
                num += 0.5;
            }
        }

        private void edPayoffConsolationBreakdown_Click(object sender, EventArgs e)
        {
            m_ropingVar.consolation.hmHoles = Shared.Nzn(edPayoffConsolationHoles.Text, m_ropingVar.consolation.hmHoles);
            formPayoffBreakdown f = new formPayoffBreakdown(m_ropingVar.consolation);
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// The current editor values are captured into data before the name dialog opens. A
        /// cancelled dialog or an empty key stops the save with nothing stored.
        /// </summary>
        private void btnHandicapSave_Click(object sender, EventArgs e)
        {
            //Make sure the teams are updated with the handicaps
            HandicapData data = new HandicapData();
            TransferHandicaps(data);

            //Figure out what to call it
            formSelectHandicap f = new formSelectHandicap(false);
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            if (f.storeKey.Length < 1)
            {
                return;
            }
            // The handicap set is stored as the text from HandicapData.ToString under the chosen
            // key. HandicapData(string) parses that text back when the set is loaded.
            AssocSetting.SaveSetting(f.storeKey, data.ToString());
            f.Dispose();
            MessageBox.Show("Your handicap settings have been saved.  To use them again on another roping, use the Load button", "Save Handicap Settings");
        }

        private void btnHandicapLoad_Click(object sender, EventArgs e)
        {
            formSelectHandicap f = new formSelectHandicap(true);
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            if (f.storeKey.Length < 1)
            {
                return;
            }
            // An empty result means no setting was found under the key. It leads to the same
            // message as text that cannot be parsed.
            string data = AssocSetting.LoadSetting(f.storeKey, "");
            f.Dispose();
            if (data.Length < 1)
            {
                MessageBox.Show("You don't have any saved handicaps.  Setup the handicaps how you would like them and then use the Save button to store them to be used later", "Load Handicaps");
                return;
            }

            //Try to parse it
            HandicapData data2 = null;
            try
            {
                data2 = new HandicapData(data);
            }
            catch
            { 
            }
            if (data2 == null)
            {
                MessageBox.Show("You don't have any saved handicaps.  Setup the handicaps how you would like them and then use the Save button to store them to be used later", "Load Handicaps.");
                return;
            }

            //Confirm that they want to do it.
            if (MessageBox.Show("Are you sure you want to overwrite your current handicap settings with your previously saved settings?", "Load handicap settings", MessageBoxButtons.YesNoCancel) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            //Load it
            ShowHandicapSettings(data2);
        }

        /// <summary>
        /// Only spacing option 2 uses a minimum roper spacing, so its label and editor are visible
        /// only for that value.
        /// </summary>
        private void uosControlsSpacingPref_ValueChanged(object sender, EventArgs e)
        {
            if ((int)uosControlsSpacingPref.Value == 2)
            {
                labControlsMinRoperSpacing.Visible = true;
                edControlsMinRoperSpacing.Visible = true;
            }
            else
            {
                labControlsMinRoperSpacing.Visible = false;
                edControlsMinRoperSpacing.Visible = false;
            }
        }

        /// <summary>
        /// A negative selectedRopingId from the picker means there is nothing to copy.
        /// </summary>
        private void btnCopyAllSettings_Click(object sender, EventArgs e)
        {
            formSelectRopingInSeries f = new formSelectRopingInSeries("Select a roping to copy the settings from");
            if (f.ShowDialog() != DialogResult.OK) { return; }
            int id = f.selectedRopingId;
            if (id < 0) { return; }
            if (MessageBox.Show("All the settings for this roping will be cleared and replaced with settings from the \"" + f.selectedRopingTitle + "\" roping.  Are you sure you want to do this?", "Copy Roping Settings", MessageBoxButtons.YesNo) != DialogResult.Yes) { return; }            
            // Keeps the identity of this roping, meaning its database id, unique id and series,
            // along with the title, start date and event type shown on the General editors.
            // Loading the other roping overwrites all of them.
            int tmpId = m_ropingVar.id;
            string tmpTitle = edGeneralTitle.Text;
            DateTime tmpDate = (DateTime)dtGeneralStartDate.Value;
            string tmpEventType = (string)uosGeneralEventType.Value;
            Guid tmpUnique = m_ropingVar.uniqueId;
            int tmpSeriesId = m_ropingVar.eventInfo.ropingSeriesId;
            
            // Load replaces m_ropingVar with the source roping, and TransferFromRopingVar fills
            // every editor from it. The saved identity fields are restored only after both calls,
            // or the copy would take over the source roping's id and general details.
            m_ropingVar.Load(id);
            TransferFromRopingVar();
            m_ropingVar.uniqueId = tmpUnique;
            m_ropingVar.id = tmpId;
            m_ropingVar.eventInfo.ropingSeriesId = tmpSeriesId;

            edGeneralTitle.Text = tmpTitle;
            dtGeneralStartDate.Value = tmpDate;
            uosGeneralEventType.Value = tmpEventType;
            // Nothing in this handler saves m_ropingVar, so the copied settings exist only in
            // memory and in the editors.
            MessageBox.Show("If you copied these settings by mistake, be sure to press the cancel button to undo them instead of the Ok button to save your settings.", "Copy is complete");

            
        }
        private void btnPayoffIncentiveRemarkIncentive_Click(object sender, EventArgs e)
        {
            //Update all teams
            double max = Shared.STR(edPayoffIncentiveTeamRating.Text, 0);
            // A blank or zero rating is refused, and focus moves to the editor so the user can
            // enter it.
            if (max < 0.1)
            {
                MessageBox.Show("You must put a max incentive rating before you can mark all the incentive teams", "Mark incentive teams");
                edPayoffIncentiveTeamRating.Focus();
                return;
            }
            Rating incentiveLimit = new Rating(max);
            // The limit is built as a plus rating, and its storeValue is what each team's combined
            // rating is compared against.
            incentiveLimit.isPlus = true;
            int total = 0;                  

            //Update all the teams from the new handicaps
            foreach (var t in AppInfo.roping.teams)
            {
                bool needsUpdate = false;
                RopingTeam team = t.Value;
                //figure out appropriate handicap value
                if (Shared.CNum(team.headerRating + team.heelerRating, incentiveLimit.storeValue) <= 0)
                {
                    // total counts every qualifying team, including teams that already had the
                    // flag.
                    total++;
                    if (!team.StatusIs(RopingTeam.STAT_INCENTIVE))
                    {
                        // The incentive status is a bit flag, so it is set with OR and cleared
                        // with AND NOT, leaving the other status bits as they were.
                        team.status |= RopingTeam.STAT_INCENTIVE;
                        needsUpdate = true;
                    }
                }
                else
                {
                    if (team.StatusIs(RopingTeam.STAT_INCENTIVE))
                    {
                        team.status &= ~RopingTeam.STAT_INCENTIVE;
                        needsUpdate = true;
                    }                    
                }
                //save it
                if (needsUpdate)
                {
                    // Only teams whose incentive flag actually changed are saved.
                    team.Save();
                }
            }
            MessageBox.Show("Incentive teams have been marked.  You have " + total + " incentive teams", "Incentive Teams.");
        }
    }
}
#pragma warning restore 1591
