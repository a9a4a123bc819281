/*
 * Lists each payee's payouts in a grid, lets the user choose which checks to print, change amounts
 * and add notes, then prints the checks. On load, m_m and winSummary are passed to
 * AppInfo.roping.SummarizeMoney. BuildPayoffList then turns winSummary into winList, and BuildList
 * shows winList in the grid. Each grid row's hidden seqId is its index in winList, and every
 * handler uses that index to find the check it acts on. Printing sets the static genPc to one
 * check before each Print call, and printDocument1_PrintPage draws whatever genPc holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using IxveNo.classes;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms.VisualStyles;

namespace IxveNo
{
    public partial class formPayoffChecks : Form
    {
        // This is the structure of all winners in this series.  Each entry has a PayoffCheck entry
        // That contains their wins.
        Dictionary<int, classes.PayoffCheck> m_winSummary = new Dictionary<int, classes.PayoffCheck>();
        /// <summary>
        /// Each value keeps its wins as parallel lists (codes, place, amount, sTeam), read at
        /// indexes 0 to hmWins - 1.
        /// </summary>
        public Dictionary<int, classes.PayoffCheck> winSummary { get { return m_winSummary; } }

        // The calculated money total for the round
        private classes.Money m_m = new Money();
        public classes.Money m { get { return m_m; } }

        // The list of payouts for the round
        private List<PayoffCheck> m_winList = new List<PayoffCheck>();
        /// <summary>
        /// Order matters: a grid row's seqId is an index into this list, so it must not be
        /// reordered between BuildList and the handlers that read it.
        /// </summary>
        public List<PayoffCheck> winList { get { return m_winList; } }

        public formPayoffChecks()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With an empty winSummary this returns at once and leaves winList as it was. Example: a
        /// payee with hmWins 2 and amounts 100 and 50 gives two checks of 100 and 50 in split mode,
        /// or one check of 150 in combined mode.
        /// </summary>
        public void BuildPayoffList()
        {
            if (winSummary.Count < 1)
                return;

            winList.Clear();
            int sId;
            classes.PayoffCheck wins;

            if(cbDontCombineWinnings.Checked)
            {
                // Create a seperate check for each win.
                foreach (KeyValuePair<int, classes.PayoffCheck> a in winSummary)
                {
                    wins = a.Value;

                    for (sId = 0; sId < wins.hmWins; sId++)
                    {
                        // Split checks are new objects on every rebuild, so payable flags, notes
                        // and amount edits made in split mode are lost when the mode is toggled.
                        classes.PayoffCheck cWin = new classes.PayoffCheck();
                        cWin.id = wins.id;
                        cWin.hmWins = 1;
                        cWin.codes.Add(wins.codes[sId]);
                        cWin.place.Add(wins.place[sId]);
                        cWin.amount.Add(wins.amount[sId]);
                        cWin.sTeam.Add(wins.sTeam[sId]);
                        cWin.totalAmount = wins.amount[sId];
                        winList.Add(cWin);
                    }
                }               
            }
            else
            {
                // Combine all wins into a single check.
                foreach (KeyValuePair<int, classes.PayoffCheck> a in winSummary)
                {
                    wins = a.Value;
                    // Combined mode adds the winSummary objects themselves. Their flags and notes
                    // survive a rebuild, but totalAmount is recalculated here, which discards any
                    // amount typed through btnAmount.
                    wins.totalAmount = 0;
                    for (sId = 0; sId < wins.hmWins; sId++)
                    {
                        wins.totalAmount += wins.amount[sId];
                    }
                    wins.date = DateTime.Now;
                    winList.Add(wins);
                }
            }
        }

        /// <summary>
        /// Only the first win is described. Example: codes[0] = 1 and place[0] = 2 give "#2 in
        /// Round". If codes is empty the index throws, and BuildList's per-row catch drops that
        /// row.
        /// </summary>
        public string PlaceString(classes.PayoffCheck pCheck)
        {
            string sWin;
            switch (pCheck.codes[0])
            {
                case 0:
                    sWin = "Average";
                    break;
                case 5:
                    sWin = "Consolation";
                    break;
                case 2:
                    sWin = "Fastest On Two";
                    break;
                case 3:
                    sWin = "Incentives";
                    break;
                case 4:
                    sWin = "Overall Round";
                    break;
                case 1:
                    sWin = "Round";
                    break;
                default:
                    sWin = "Something";
                    break;
            }

            return string.Format("#{0} in {1}", pCheck.place[0], sWin);
       }

        // Build the UI list of payouts.
        public void BuildList()
        {
            // Save our current selection
            int row = -1;
            // seqId of the active row is kept so the same row can be made active again after the
            // rows are rebuilt.
            classes.PayoffCheck pCheck;
            bool bListCombine = !cbDontCombineWinnings.Checked;
            int itemSelected = -1;

            UltraGridRow uRow = ugPayouts.ActiveRow;
            if (uRow != null)
                itemSelected = (int)uRow.Cells["seqId"].Value;

            // BeginUpdate stops the grid repainting during the rebuild; EndUpdate in the finally
            // block turns it back on, even after an exception.
            ugPayouts.BeginUpdate();
            try
            {
                udsPayouts.Rows.Clear();

                // The array slots follow udsPayouts' column order: seqId, roperId, payee, amount,
                // payIt, reason. The array is refilled for every row.
                object[] myRowArray = new object[6];
                for (row = 0; row < winList.Count; row++)
                {
                    pCheck = winList[row];
                    try
                    {
                        // seqId is the winList index. A row that throws is skipped without
                        // renumbering, so the remaining rows still point to the right checks.
                        myRowArray[0] = row;
                        myRowArray[1] = pCheck.id;
                        myRowArray[2] = Cowboy.FullNameHeader(pCheck.id, false, false);
                        myRowArray[3] = Shared.STP(Shared.DTS(pCheck.totalAmount));
                        myRowArray[4] = pCheck.printCheck ? "Yes" : "No";
                        // In combined mode one check can hold several wins, so the reason column
                        // shows "Combined" instead of a single place.
                        myRowArray[5] = bListCombine ? "Combined" : PlaceString(pCheck);
                        udsPayouts.Rows.Add(false, myRowArray);
                    }
                    catch 
                    {
                    }
                }

                // The match is by index, so after a mode toggle the restored row may belong to a
                // different check.
                if(itemSelected != -1)
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow aRow in ugPayouts.Rows)
                    {
                        if((int)aRow.Cells["seqId"].Value == itemSelected)
                        {
                            ugPayouts.ActiveRow = aRow;
                            break;
                        }
                    }
                }
            }
            catch { }
            finally
            {
                ugPayouts.EndUpdate();
            }
        }

        private void formPayoffChecks_Load(object sender, EventArgs e)
        {
            try
            {
                ugPayouts.DisplayLayout.MaxRowScrollRegions = 1;
                ugPayouts.DisplayLayout.MaxColScrollRegions = 1;
                // This must run before BuildPayoffList, which returns early when winSummary is
                // empty. Any exception during loading is only written to the trace output.
                AppInfo.roping.SummarizeMoney(ref m_m, winSummary);
                BuildPayoffList();
                BuildList();
            }
            catch(Exception exc)
            {
                System.Diagnostics.Trace.WriteLine("Error: " + exc.Message);
            }
        }

        /// <summary>
        /// Rebuilds both lists so the checks and the reason column match the new mode.
        /// </summary>
        private void cbDontCombineWinnings_CheckedChanged(object sender, EventArgs e)
        {
            BuildPayoffList();
            BuildList();
        }

        private void btnMarkAllYes_Click(object sender, EventArgs e)
        {
            foreach (PayoffCheck pCheck in winList)
                pCheck.printCheck = true;
            BuildList();
        }

        private void ugPayouts_DoubleClick(object sender, EventArgs e)
        {
            // A double-click in the rightmost 20-pixel strip of the grid's client area is ignored;
            // anywhere else it toggles the active row.
            Rectangle r = new Rectangle(ugPayouts.ClientRectangle.Width - 20, 0, 20, 
                ugPayouts.ClientRectangle.Height);
            if (r.Contains(ugPayouts.PointToClient(Cursor.Position)))
                return;

            TogglePayable(-1);
        }

        /// <summary>
        /// Example: -1 turns Yes into No and No into Yes, 0 sets No, and 1 or any other value sets
        /// Yes. With no active row nothing changes.
        /// </summary>
        private void TogglePayable(int setting)
        {
            // setting -1=Toggle, 0=No, 1=Yes
            int sId;

            UltraGridRow uRow = ugPayouts.ActiveRow;
            if (uRow == null)
                return;
            sId = (int)uRow.Cells["seqId"].Value;

            classes.PayoffCheck winOut = winList[sId];
            if (winOut == null)
                return;

            if (setting == -1)
                winOut.printCheck = !winOut.printCheck;
            else
                winOut.printCheck = (setting == 0) ? false : true;
            BuildList();
        }

        /// <summary>
        /// Runs after BeforeRowDeactivate has saved the note box into the row being left, so the
        /// note box can be reloaded here without losing that edit. The box is cleared first so it
        /// stays empty if the lookup fails.
        /// </summary>
        private void ugPayouts_AfterRowActivate(object sender, EventArgs e)
        {

            edCheckNotes.Text = "";
            try
            {
                int sId;

                UltraGridRow uRow = ugPayouts.ActiveRow;
                if (uRow == null)
                    return;
                sId = (int)uRow.Cells["seqId"].Value;

                classes.PayoffCheck winOut = winList[sId];
                if (winOut == null)
                    return;
                edCheckNotes.Text = winOut.note;
            }
            catch { }
        }

        private void btnPayable_Click(object sender, EventArgs e)
        {
            TogglePayable(1);
        }

        private void btnNonPayable_Click(object sender, EventArgs e)
        {
            TogglePayable(0);
        }

        private void btnAmount_Click(object sender, EventArgs e)
        {
            try
            {
                UltraGridRow uRow = ugPayouts.ActiveRow;
                if (uRow == null)
                {
                    Shared.ShowMessage("Please select a cowboy before trying to change the payoff amount.");
                    return;
                }
                int sId = (int)uRow.Cells["seqId"].Value;

                classes.PayoffCheck winOut = winList[sId];
                if (winOut == null)
                    return;

                // The current amount is placed in the input box. If the user cancels, the amount
                // is left unchanged; otherwise Shared.STD converts the text to a number, and any
                // exception is swallowed.
                string sa = Shared.DTS(winOut.totalAmount);
                if (!formInput.SimpleInput("Change Payoff Amount",
                                          "Enter a new payoff amount.", ref sa))
                    return;

                winOut.totalAmount = Shared.STD(sa);
                BuildList();
            }
            catch { }
        }

        /// <summary>
        /// Copies the note box into the outgoing row's check. The note on a row is stored only when
        /// another row is activated.
        /// </summary>
        private void ugPayouts_BeforeRowDeactivate(object sender, CancelEventArgs e)
        {
            try
            {
                int sId;

                UltraGridRow uRow = ugPayouts.ActiveRow;
                if (uRow == null)
                    return;
                sId = (int)uRow.Cells["seqId"].Value;

                classes.PayoffCheck winOut = winList[sId];
                if (winOut == null)
                    return;
                winOut.note = edCheckNotes.Text;
            }
            catch { }
        }

        private void btnMarkAllNo_Click(object sender, EventArgs e)
        {
            foreach (PayoffCheck pCheck in winList)
                pCheck.printCheck = false;
            BuildList();
        }
        /// <summary>
        /// Each payable check is sent as its own Print call. A check that fails is logged and
        /// reported, and the remaining checks are still printed.
        /// </summary>
        private void btnPrintChecks_Click(object sender, EventArgs e)
        {

            // Show the 'Print' dialog box...
            PrintDialog print = new PrintDialog();
            print.Document = printDocument1;
            if (print.ShowDialog() == DialogResult.OK)
            {
                foreach (PayoffCheck pCheck in winList)
                {
                    if (!pCheck.printCheck)
                        continue;
                    // genPc must be set before Print, because PrintPage reads the check from this
                    // static field and not from the loop.
                    genPc = pCheck;
                    try
                    {
                        printDocument1.Print();
                    }
                    catch (Exception exc)
                    {
                        Shared.StatLog("Error printing check", exc);
                        MessageBox.Show("Error printing check to " + pCheck.payTo);
                    }
                }
            }
        }
        #region Printing Functions
        /// <summary>
        /// gdi32 GetTextMetrics, which fills a TextMetrics structure for a device context.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "GetTextMetrics", CharSet = CharSet.Unicode)]
        public static extern bool GetTextMetrics(IntPtr hdc, out TextMetrics lptm);
        /// <summary>
        /// Shared between btnPrintChecks_Click and printDocument1_PrintPage; it holds the check
        /// currently being printed.
        /// </summary>
        public static PayoffCheck genPc;

        /// <summary>
        /// With PageUnit set to millimeters, every coordinate below is in millimeters. The global
        /// offset moves every vertical position by the same amount.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int offset = AppInfo.globalSettings.checkPrintingOffsetMM;
            GraphicsUnit savedUnit;
            savedUnit = e.Graphics.PageUnit;
            e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Millimeter;

            Font font = new Font("Times New Roman", 4, FontStyle.Regular, GraphicsUnit.Millimeter);

            // Upper check area: date and numeric amount at x 175, payee at x 21, and the
            // spelled-out amount on the line below.
            e.Graphics.DrawString(genPc.date.ToShortDateString(), font,
                Brushes.Black, new System.Drawing.Point(175, offset + 14));
            // An id of -1 means the check has no linked roper, so the free-text payTo is printed
            // instead of a looked-up name.
            if (genPc.id != -1)
                e.Graphics.DrawString(Cowboy.FullNameHeader(genPc.id, false, false),
                    font, Brushes.Black, new System.Drawing.Point(21, offset + 26));
            else 
                e.Graphics.DrawString(genPc.payTo,
                    font, Brushes.Black, new System.Drawing.Point(21, offset + 26));
            e.Graphics.DrawString(Shared.DTS(genPc.totalAmount), font,
                Brushes.Black, new System.Drawing.Point(175, offset + 26));
            // The total is turned into text and back, so the spelled amount is built from the same
            // formatted value as the figure beside it. 180 is passed as a width in millimeters.
            e.Graphics.DrawString(Shared.SpellDollars(Shared.STD(Shared.DTS(genPc.totalAmount)),
                e.Graphics, font, 180), font, Brushes.Black, new System.Drawing.Point(3, offset + 34));

            if (AppInfo.roping.isOpen)
                e.Graphics.DrawString(AppInfo.roping.desc,
                    font, Brushes.Black, new System.Drawing.Point(15, offset + 64));
                    
            //
            // Print the stubs
            // 
            int x;
            // Each stub line is drawn twice, the second copy 90 mm lower, so two identical stubs
            // are printed. stubXLeft works out to 3 mm.
            int yPos = 92 + offset;
            int stubXLeft = 20 - 17;

            string outLine;
            
            outLine = string.Format("Date: {0}", genPc.date.ToShortDateString());
            e.Graphics.DrawString(outLine, font, Brushes.Black, new System.Drawing.Point(stubXLeft, yPos));
            e.Graphics.DrawString(outLine, font, Brushes.Black, new System.Drawing.Point(stubXLeft, yPos + 90));
            // The font is 4 mm high, so each line moves yPos down by 4 mm.
            yPos += (int)font.Size;

            if (genPc.id != -1)
                outLine = string.Format("Pay to: {0}", Cowboy.FullNameHeader(genPc.id, false, false));
            else
                outLine = "Pay to: " + genPc.payTo;
            e.Graphics.DrawString(outLine, font, Brushes.Black, new System.Drawing.Point(stubXLeft, yPos));
            e.Graphics.DrawString(outLine, font, Brushes.Black, new System.Drawing.Point(stubXLeft, yPos + 90));
            yPos += (int)font.Size;

            // Event and per-win lines are printed only for checks linked to a roper. Example: a
            // first place in code 1 for team 12 prints "#1 in Round (#12) for $" followed by the
            // amount text.
            if (genPc.id != -1)
            {
                outLine = string.Format("Event:  {0} -- {1}", AppInfo.ropingSeries.desc, AppInfo.roping.desc);
                e.Graphics.DrawString(outLine, font, Brushes.Black, new System.Drawing.Point(stubXLeft, yPos));
                e.Graphics.DrawString(outLine, font, Brushes.Black, new System.Drawing.Point(stubXLeft, 90 + yPos));
                yPos += (int)font.Size;

                string sWin;
                for (x = 0; x < genPc.hmWins; x++)
                {
                    switch(genPc.codes[x])
                    {
                        case 0:
                            sWin = "Average";
                            break;
                        case 2:
                            sWin = "Fastest On Two";
                            break;
                        case 3:
                            sWin = "Incentives";
                            break;
                        case 4:
                            sWin = "Overall Round";
                            break;
                        case 5:
                            sWin = "Consolation";
                            break;
                        case 1:
                            sWin = "Round";
                            break;
                        default:
                            sWin = "Something";
                            break;
                    }
                    outLine = string.Format("#{0} in {1} (#{2}) for ${3}",
                        genPc.place[x],
                        sWin,
                        genPc.sTeam[x],
                        Shared.DTS(genPc.amount[x]));

                    e.Graphics.DrawString(outLine, font, Brushes.Black, new System.Drawing.Point(stubXLeft, yPos));
                    e.Graphics.DrawString(outLine, font, Brushes.Black, new System.Drawing.Point(stubXLeft, 90 + yPos));
                    yPos += (int)font.Size;
                }
            }
            //
            // Print the check notes
            //
            Rectangle r = new Rectangle(105, 115 + offset, 200, 185);
            // The first stub shows the note exactly as stored. When the note is empty, the blank
            // form is drawn only on the second stub. It is also saved into genPc.note, so later
            // prints of this check, and the note box, show it.
            e.Graphics.DrawString(genPc.note, font, Brushes.Black, r);
            if (genPc.note.Length < 1)
                genPc.note = "ID Number: ____________\r\n" +
                             "\r\n" +
                             "Classification: ________\r\n" +
                             "\r\n" +
                             "Address: ______________________\r\n" +
                             "\r\n" +
                             "City: ______________________\r\n" +
                             "\r\n" +
                             "State: ____  Zip: ________\r\n" +
                             "\r\n" +
                             "SS#:__ __ __-__ __-__ __ __ __\r\n";
            r.Offset(0, 90);
            e.Graphics.DrawString(genPc.note, font, Brushes.Black, r);

            // Signature line
            e.Graphics.DrawLine(Pens.Black, new System.Drawing.Point(stubXLeft, 240 + 6 + offset),
                new System.Drawing.Point(stubXLeft + 100, 240 + 6 + offset));
            e.Graphics.DrawString("(Check Received By)", font, Brushes.Black,
                new System.Drawing.Point(stubXLeft + 17, 246 + offset + (int)font.Size));

            // The page unit is restored and the font disposed, because the Graphics object belongs
            // to the print framework.
            e.Graphics.PageUnit = savedUnit;
            font.Dispose();
        }
        #endregion

    }
}
