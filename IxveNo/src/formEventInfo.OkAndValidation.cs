/*
 * Checks the event settings when OK is pressed, copies them into ropingVar, tidies the handicap
 * table there and closes with an OK result. A failed check or a No answer stops the OK step before
 * anything is copied. After TransferToRopingVar runs, ropingVar.aveHandicap is sorted and scanned
 * for its highest rating, which becomes openAfter. On load the form calls TransferFromRopingVar
 * and then moves focus on by one control.
 */
using System;
using System.Windows.Forms;
using IxveNo.classes;

namespace IxveNo
{
	public partial class formEventInfo : System.Windows.Forms.Form
	{

		/// <summary>
		/// Shows one HandicapData in the handicap boxes. Row k of h.h fills edHandicapsRating(k+1)
		/// with its rating and edHandicapSeconds(k+1) with its handicap, so h.h must hold at least
		/// 27 entries or the indexing throws. Only the open handicap's seconds are shown, in
		/// edHandicapSecondsOther; its rating is not.
		/// </summary>
		private void ShowHandicapSettings(HandicapData h)
		{
			cbHandicapUse.Checked = h.useHandicap;
			cbHandicapOnFallback.Checked = h.useHandicapOnFallback;
            edHandicapsRating1.Text = Shared.TRS(h.h[0].rating);
            edHandicapsRating2.Text = Shared.TRS(h.h[1].rating);
            edHandicapsRating3.Text = Shared.TRS(h.h[2].rating);
            edHandicapsRating4.Text = Shared.TRS(h.h[3].rating);
            edHandicapsRating5.Text = Shared.TRS(h.h[4].rating);
            edHandicapsRating6.Text = Shared.TRS(h.h[5].rating);
            edHandicapsRating7.Text = Shared.TRS(h.h[6].rating);
            edHandicapsRating8.Text = Shared.TRS(h.h[7].rating);
            edHandicapsRating9.Text = Shared.TRS(h.h[8].rating);
            edHandicapsRating10.Text = Shared.TRS(h.h[9].rating);
            edHandicapsRating11.Text = Shared.TRS(h.h[10].rating);
            edHandicapsRating12.Text = Shared.TRS(h.h[11].rating);
            edHandicapsRating13.Text = Shared.TRS(h.h[12].rating);
            edHandicapsRating14.Text = Shared.TRS(h.h[13].rating);
            edHandicapsRating15.Text = Shared.TRS(h.h[14].rating);
            edHandicapsRating16.Text = Shared.TRS(h.h[15].rating);
            edHandicapsRating17.Text = Shared.TRS(h.h[16].rating);
            edHandicapsRating18.Text = Shared.TRS(h.h[17].rating);
            edHandicapsRating19.Text = Shared.TRS(h.h[18].rating);
            edHandicapsRating20.Text = Shared.TRS(h.h[19].rating);
            edHandicapsRating21.Text = Shared.TRS(h.h[20].rating);
            edHandicapsRating22.Text = Shared.TRS(h.h[21].rating);
            edHandicapsRating23.Text = Shared.TRS(h.h[22].rating);
            edHandicapsRating24.Text = Shared.TRS(h.h[23].rating);
            edHandicapsRating25.Text = Shared.TRS(h.h[24].rating);
            edHandicapsRating26.Text = Shared.TRS(h.h[25].rating);
            edHandicapsRating27.Text = Shared.TRS(h.h[26].rating);

            edHandicapSeconds1.Text = Shared.SecondsStr(h.h[0].handicap);
            edHandicapSeconds2.Text = Shared.SecondsStr(h.h[1].handicap);
            edHandicapSeconds3.Text = Shared.SecondsStr(h.h[2].handicap);
            edHandicapSeconds4.Text = Shared.SecondsStr(h.h[3].handicap);
            edHandicapSeconds5.Text = Shared.SecondsStr(h.h[4].handicap);
            edHandicapSeconds6.Text = Shared.SecondsStr(h.h[5].handicap);
            edHandicapSeconds7.Text = Shared.SecondsStr(h.h[6].handicap);
            edHandicapSeconds8.Text = Shared.SecondsStr(h.h[7].handicap);
            edHandicapSeconds9.Text = Shared.SecondsStr(h.h[8].handicap);
            edHandicapSeconds10.Text = Shared.SecondsStr(h.h[9].handicap);
            edHandicapSeconds11.Text = Shared.SecondsStr(h.h[10].handicap);
            edHandicapSeconds12.Text = Shared.SecondsStr(h.h[11].handicap);
            edHandicapSeconds13.Text = Shared.SecondsStr(h.h[12].handicap);
            edHandicapSeconds14.Text = Shared.SecondsStr(h.h[13].handicap);
            edHandicapSeconds15.Text = Shared.SecondsStr(h.h[14].handicap);
            edHandicapSeconds16.Text = Shared.SecondsStr(h.h[15].handicap);
            edHandicapSeconds17.Text = Shared.SecondsStr(h.h[16].handicap);
            edHandicapSeconds18.Text = Shared.SecondsStr(h.h[17].handicap);
            edHandicapSeconds19.Text = Shared.SecondsStr(h.h[18].handicap);
            edHandicapSeconds20.Text = Shared.SecondsStr(h.h[19].handicap);
            edHandicapSeconds21.Text = Shared.SecondsStr(h.h[20].handicap);
            edHandicapSeconds22.Text = Shared.SecondsStr(h.h[21].handicap);
            edHandicapSeconds23.Text = Shared.SecondsStr(h.h[22].handicap);
            edHandicapSeconds24.Text = Shared.SecondsStr(h.h[23].handicap);
            edHandicapSeconds25.Text = Shared.SecondsStr(h.h[24].handicap);
            edHandicapSeconds26.Text = Shared.SecondsStr(h.h[25].handicap);
            edHandicapSeconds27.Text = Shared.SecondsStr(h.h[26].handicap);

            edHandicapSecondsOther.Text = Shared.SecondsStr(h.openHandicap.handicap);
        }

		private void btnOk_Click(object sender, EventArgs e)
		{
			// A No on either plus-rating prompt, or a bad round count, keeps the form open with
			// nothing copied into ropingVar.
			if (!ValidVariableSettings())
				return;

			TransferToRopingVar();
			// The sort runs after the copy, so it reorders the stored table, not the text boxes on
			// screen.
			SortHandicaps();
            double max = 0;
            // This scans rows 0 to 26 of the sorted table for the largest rating. If every scanned
            // row is empty, max stays 0.
            for (int i = 0; i < HandicapData.MAX_ENTRIES; i++)
                if (ropingVar.aveHandicap.h[i].rating > max)
                    max = ropingVar.aveHandicap.h[i].rating;

            // With sorted ratings 5, 6 and 7 followed by empty rows, the scan ends with max = 7,
            // so openAfter is 7.
            ropingVar.aveHandicap.openAfter = max; // for matching
			DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Returns false at the first check that fails. Each team-rating field is parsed with the
		/// current ropingVar value as the second argument to Shared.STR. A plus rating is only a
		/// warning, and answering Yes lets it through. The round count is checked last, so a user
		/// who accepted a plus rating can still be stopped here and will be asked again on the next
		/// OK.
		/// </summary>
		private bool ValidVariableSettings()
		{
			Rating n = new Rating(Shared.STR(edControlsMaxTeamRating.Text, ropingVar.maxTeamRating));
			if (n.isPlus)
				if (MessageBox.Show("You have entered an elite or plus number into the maximum " + 
                    "team rating field.  This will allow double plus teams to draw up together. " + 
                    "Are you sure you want to allow this?", "Invalid Plus Rating", 
                    MessageBoxButtons.YesNo) != DialogResult.Yes)
					return false;

			Rating n2 = new Rating(Shared.STR(edControlsMinTeamRating.Text, ropingVar.minTeamRating));
			if (n2.isPlus)
				if (MessageBox.Show("You have entered an elite or plus number into the minimum " +
                    "team rating field.  This will allow double plus teams to draw up together. " +
                    "Are you sure you want to allow this?", "Invalid Plus Rating",
                    MessageBoxButtons.YesNo) != DialogResult.Yes)
					return false;

            int rounds = Shared.Nzn(edMoneyRounds.Text, 0);
            // The range is inclusive: 1 and 20 pass, while 0 and 21 fail.
            if (rounds < 1 || rounds > 20)
            {
                MessageBox.Show("You must choose a number of rounds between 1 and " + 20,
                    "Invalid number of rounds", MessageBoxButtons.OK);
                return false;
            }
			return true;
		}

		/// <summary>
		/// Bubble-sorts rows 0 to 26 of ropingVar.aveHandicap.h and repeats until a full pass makes
		/// no swap. Because &amp;&amp; binds tighter than ||, a pair swaps when the left rating is
		/// larger and the right one is above zero, or when the left is zero and the right is not.
		/// This leaves the nonzero ratings in rising order with the zero rows last. For example,
		/// [0, 9, 7] becomes [9, 0, 7], then [9, 7, 0], then [7, 9, 0].
		/// </summary>
		private void SortHandicaps()
		{
			bool moved = true;

			while (moved)
			{
				moved = false;
				// i stops at 25 so that h[i + 1] reaches row 26 without going past it.
				for (int i = 0; i < 26; i++)
					if (ropingVar.aveHandicap.h[i].rating > ropingVar.aveHandicap.h[i+1].rating &&
                        ropingVar.aveHandicap.h[i + 1].rating > 0 ||
                        ropingVar.aveHandicap.h[i].rating == 0 && ropingVar.aveHandicap.h[i + 1].rating != 0)
					{
						moved = true;
						// Whole entries are swapped so that each rating keeps its own handicap
						// seconds.
						HandicapEntry he = ropingVar.aveHandicap.h[i];
						ropingVar.aveHandicap.h[i] = ropingVar.aveHandicap.h[i + 1];
						ropingVar.aveHandicap.h[i + 1] = he;
					}
			}
		}

		private void formEventInfo_Load(object sender, EventArgs e)
		{
			SetupToolTips();
			TransferFromRopingVar();
			// Queues one Tab keystroke, so focus moves off the first control once the form
			// processes it.
			SendKeys.Send("{TAB}");
		}
	}
}
