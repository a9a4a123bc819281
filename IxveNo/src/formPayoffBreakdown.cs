/*
 * Shows and edits the percentage paid to each of up to 50 holes of a RoundPayoff, one text editor
 * per hole, found by the names "ed1" to "ed50". Load pads the payoffPercent list to 50 entries and
 * copies each value into its editor. The default and clear buttons change only the editors. OK is
 * the only path that writes the editor values back into the same RoundPayoff list, while Cancel
 * closes without writing, leaving any padding added by Load in place.
 */
using System;
using System.Windows.Forms;
using IxveNo.classes;

namespace IxveNo
{
   public partial class formPayoffBreakdown : Form
   {
      /// <summary>
      /// The RoundPayoff passed in by the caller; it is changed in place, so the caller sees the
      /// edits without any copy being returned.
      /// </summary>
      RoundPayoff m_rp;

      public formPayoffBreakdown(RoundPayoff rp)
      {
         InitializeComponent();
         m_rp = rp;
      }

      /// <summary>
      /// Padding to 50 entries lets this loop and the OK handler index positions 0 to 49 without
      /// going out of range, even when fewer values were stored; an empty list becomes 50 zeros,
      /// shown as 50 blank editors.
      /// </summary>
      private void formPayoffBreakdown_Load(object sender, EventArgs e)
      {
         while (m_rp.payoffPercent.Count < 50) { m_rp.payoffPercent.Add(0); }
         labInfo.Text = "Paying " + m_rp.hmHoles + " holes.";
         for (int i = 0; i < 50; i++) { SetPayoutAmount(i + 1, m_rp.payoffPercent[i]); }
      }

      /// <summary>
      /// Hole is 1-based and maps to the editor named "ed" + hole. The true argument searches
      /// nested containers as well, and a hole with no matching editor is silently skipped. A zero
      /// amount shows as blank rather than as a formatted zero, so the OK handler reads blank back
      /// as zero.
      /// </summary>
      void SetPayoutAmount(int hole, double amount)
      {
         Control[] cs = Controls.Find("ed" + hole, true);
         if ((cs != null) && (cs.Length > 0))
         {
            // The cast assumes the first match is an UltraTextEditor; any other control with that
            // name would throw InvalidCastException here.
            Infragistics.Win.UltraWinEditors.UltraTextEditor ed = (Infragistics.Win.UltraWinEditors.UltraTextEditor)cs[0];
            if (amount == 0) { ed.Text = ""; }
            else { ed.Text = Shared.PTS(amount); }
         }
      }

      private void btnDefaultBreakdown_Click(object sender, EventArgs e)
      {
         if (MessageBox.Show("This option changes the breakdown using the payoff breakdowns build into the system.  " +
            "Is that what you want to do?", "Use default breakdown", 
            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;

         // Every editor is cleared first so that values from a previous breakdown beyond the new
         // hole count do not survive.
         for (int i = 0; i < 50; i++) { SetPayoutAmount(i + 1, 0); }

         // Only hole counts 1 to 12 have a built-in split, and each split's values add up to 100,
         // for example 50 + 30 + 20 for three holes. For any other hmHoles value, including 0, the
         // switch matches nothing and all editors stay blank.
         switch (m_rp.hmHoles)
         {
            case 1:  //100%
               SetPayoutAmount(1, 100);
               break;
            case 2:  //60 40
               SetPayoutAmount(1, 60);
               SetPayoutAmount(2, 40);
               break;
            case 3:  //50 30 20
               SetPayoutAmount(1, 50);
               SetPayoutAmount(2, 30);
               SetPayoutAmount(3, 20);
               break;
            case 4:  //40 30 20 10
               SetPayoutAmount(1, 40);
               SetPayoutAmount(2, 30);
               SetPayoutAmount(3, 20);
               SetPayoutAmount(4, 10);
               break;
            case 5:  //35 25 19 14 7
               SetPayoutAmount(1, 35);
               SetPayoutAmount(2, 25);
               SetPayoutAmount(3, 19);
               SetPayoutAmount(4, 14);
               SetPayoutAmount(5, 7);
               break;
            case 6:  //33 23 17 12 9 6
               SetPayoutAmount(1, 33);
               SetPayoutAmount(2, 23);
               SetPayoutAmount(3, 17);
               SetPayoutAmount(4, 12);
               SetPayoutAmount(5, 9);
               SetPayoutAmount(6, 6);
               break;
            case 7:  //30 21 16 12 9 7 5
               SetPayoutAmount(1, 30);
               SetPayoutAmount(2, 21);
               SetPayoutAmount(3, 16);
               SetPayoutAmount(4, 12);
               SetPayoutAmount(5, 9);
               SetPayoutAmount(6, 7);
               SetPayoutAmount(7, 5);
               break;
            case 8:  //28 19 15 11 9 8 6 4
               SetPayoutAmount(1, 28);
               SetPayoutAmount(2, 19);
               SetPayoutAmount(3, 15);
               SetPayoutAmount(4, 11);
               SetPayoutAmount(5, 9);
               SetPayoutAmount(6, 8);
               SetPayoutAmount(7, 6);
               SetPayoutAmount(8, 4);
               break;
            case 9:  //26 18 14 11 9 7 6 5 4
               SetPayoutAmount(1, 26);
               SetPayoutAmount(2, 18);
               SetPayoutAmount(3, 14);
               SetPayoutAmount(4, 11);
               SetPayoutAmount(5, 9);
               SetPayoutAmount(6, 7);
               SetPayoutAmount(7, 6);
               SetPayoutAmount(8, 5);
               SetPayoutAmount(9, 4);
               break;
            case 10: //24 17 13 11 9 8 6 5 4 3
               SetPayoutAmount(1, 24);
               SetPayoutAmount(2, 17);
               SetPayoutAmount(3, 13);
               SetPayoutAmount(4, 11);
               SetPayoutAmount(5, 9);
               SetPayoutAmount(6, 8);
               SetPayoutAmount(7, 6);
               SetPayoutAmount(8, 5);
               SetPayoutAmount(9, 4);
               SetPayoutAmount(10, 3);
               break;
            case 11: //23 17 12 10 9 8 6 5 4 3 3
               SetPayoutAmount(1, 23);
               SetPayoutAmount(2, 17);
               SetPayoutAmount(3, 12);
               SetPayoutAmount(4, 10);
               SetPayoutAmount(5, 9);
               SetPayoutAmount(6, 8);
               SetPayoutAmount(7, 6);
               SetPayoutAmount(8, 5);
               SetPayoutAmount(9, 4);
               SetPayoutAmount(10, 3);
               SetPayoutAmount(11, 3);
               break;
            case 12: //22 17 12 9 8 7 6 5 4 4 3 3
               SetPayoutAmount(1, 22);
               SetPayoutAmount(2, 17);
               SetPayoutAmount(3, 12);
               SetPayoutAmount(4, 9);
               SetPayoutAmount(5, 8);
               SetPayoutAmount(6, 7);
               SetPayoutAmount(7, 6);
               SetPayoutAmount(8, 5);
               SetPayoutAmount(9, 4);
               SetPayoutAmount(10, 4);
               SetPayoutAmount(11, 3);
               SetPayoutAmount(12, 3);
               break;
         }
      }

      /// <summary>
      /// Clearing touches only the editors; the stored percentages are untouched until OK is
      /// pressed.
      /// </summary>
      private void btnClearAll_Click(object sender, EventArgs e)
      {
         if (MessageBox.Show("This option will clear all your breakdown values.  " +
            "Is that what you want to do?", "Clear all breakdown values",
            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;

         for (int i = 0; i < 50; i++) { SetPayoutAmount(i + 1, 0); }
      }

      /// <summary>
      /// Closing without reading the editors discards every edit, including any default or cleared
      /// breakdown.
      /// </summary>
      private void btnCancel_Click(object sender, EventArgs e)
      {
         Close();
      }

      /// <summary>
      /// Writes editor i into payoffPercent[i - 1], matching the 1-based names used by
      /// SetPayoutAmount. A blank editor stores 0, and other text is converted through Shared.STP.
      /// An editor that cannot be found leaves its stored value as it was. This depends on Load
      /// having padded the list to 50 entries.
      /// </summary>
      private void btnOk_Click(object sender, EventArgs e)
      {
         Control[] cs = null;

         for (int i = 1; i <= 50; i++)
         {
            cs = Controls.Find("ed" + i, true);
            if ((cs != null) && (cs.Length > 0))
            {
               Infragistics.Win.UltraWinEditors.UltraTextEditor ed = (Infragistics.Win.UltraWinEditors.UltraTextEditor)cs[0];
               if (ed.Text == "") m_rp.payoffPercent[i - 1] = 0;
               else m_rp.payoffPercent[i - 1] = Shared.STP(ed.Text);
            }
         }
         
         Close();
      }
   }
}
