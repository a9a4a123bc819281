/*
 * Lists the drawpot entries for the current roping and lets the user add, change, remove and print
 * them. RefreshRoperGrid rebuilds the grid from two sources: computer-drawn ropers from
 * AppInfo.roping.BuildComputerDrawPortion(), then producer entries from
 * AppInfo.drawpotRoping.ropers. Along the way it sums the header and heeler totals that the add
 * and modify handlers pass to formDrawpotEntry. The hidden cowboyId column tells the two kinds of
 * row apart and gives the producer row's index into the ropers list. Removing a roper updates the
 * enroll table, then the local list, then the grid, in that order. Printing builds an RTF report
 * and shows it in formReport.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using IxveNo.classes;

namespace IxveNo
{
    public partial class formDrawpotSignup : Form
    {
        /// <summary>
        /// Running sums over both computer and producer rows, rebuilt by each RefreshRoperGrid
        /// call.
        /// </summary>
        private int m_totalHeaders = 0;
        private int m_totalHeelers = 0;

        public formDrawpotSignup()
        {
            InitializeComponent();
        }

        private void formDrawpotSignup_Load(object sender, EventArgs e)
        {
            // Closing from Load and returning right away means no grid is built for a roping that
            // is not open.
            if (!AppInfo.roping.isOpen)
            {
                Close();
                return;
            }

            Text = AppInfo.drawpotRoping.ropingType + " signup for " + AppInfo.roping.desc;
            RefreshRoperGrid();

            // Team Signup is shown only for a "Pick-N-Draw" event type or once the roping has been
            // drawn.
            if (AppInfo.roping.eventTypeId == "Pick-N-Draw" || AppInfo.roping.status.hasBeenDrawn)
            {
                btnTeamSignup.Visible = true;
            }
            else
            {
                btnTeamSignup.Visible = false;
            }
        }       

        /// <summary>
        /// reloads the roper grid
        /// </summary>
        protected void RefreshRoperGrid()
        {
            // The totals are added to inside the loops below, so without this reset they would
            // grow on every refresh.
            m_totalHeaders = m_totalHeelers = 0;

            // Painting is suspended while rows are rebuilt; EndUpdate sits in the finally block so
            // the grid repaints even if something throws.
            ugCowboys.BeginUpdate();
            try
            {
                //clear the rows out
                udsCowboys.Rows.Clear();
                // One array is reused for every row, in the data source's column order: cowboyId,
                // cowboyname, heading, headerrating, heeling, heelerrating, computer.
                object[] values = new object[7];

                // first add the rows for the dreaded computer draw
                List<Roper> autodraw = AppInfo.roping.BuildComputerDrawPortion();
                // If one roper throws, the empty catch skips only the rest of that roper's work
                // and the loop goes on.
                for (int i = 0; i < autodraw.Count; i++)
                {
                    try
                    {
                        Roper rpr = autodraw[i];
                        // Computer rows are tagged by adding 1000000000 to their position, so the
                        // first is 1000000000 and the third is 1000000002; the modify and remove
                        // handlers refuse any id at or above that value.
                        values[0] = i + 1000000000;
                        values[1] = rpr.roperName;
                        values[2] = rpr.headerCount;
                        values[3] = Shared.TRS(rpr.headerRating);
                        values[4] = rpr.heelerCount;
                        values[5] = Shared.TRS(rpr.heelerRating);
                        values[6] = "Computer";

                        udsCowboys.Rows.Add(false, values);

                        // update header and heeler counts
                        m_totalHeaders += rpr.headerCount;
                        m_totalHeelers += rpr.heelerCount;

                    }
                    catch
                    { }
                }

                for (int i = 0; i < AppInfo.drawpotRoping.ropers.Count; i++)
                {
                    Roper roper = AppInfo.drawpotRoping.ropers[i];

                    try
                    {
                        // A producer row stores its plain index into AppInfo.drawpotRoping.ropers,
                        // which the modify and remove handlers use to find the roper again.
                        values[0] = i;
                        values[1] = roper.roperName;
                        values[2] = roper.headerCount;
                        values[3] = Shared.TRS(roper.headerRating);
                        values[4] = roper.heelerCount;
                        values[5] = Shared.TRS(roper.heelerRating);
                        values[6] = "Producer";

                        udsCowboys.Rows.Add(false, values);

                        // update header and heeler counts
                        m_totalHeaders += roper.headerCount;
                        m_totalHeelers += roper.heelerCount;
                    }
                    catch
                    { }
                }
                
            }
            catch
            { }
            finally
            {
                ugCowboys.EndUpdate();
            }

            // The "#,0" format adds group separators, so 1234 headers and 56 heelers show as
            // "1,234 headers and 56 heelers".
            labHeadersHeelers.Text = m_totalHeaders.ToString("#,0") + " headers and " + m_totalHeelers.ToString("#,0") + " heelers";
        }
        
        private void btnNewRoper_Click(object sender, EventArgs e)
        {
            // The new roper is tied to the current roping id, and the grid is refreshed however
            // the dialog closes.
            Roper roper = new Roper(AppInfo.roping.id);

            formDrawpotEntry form = new formDrawpotEntry(roper, m_totalHeaders, m_totalHeelers);
            form.ShowDialog();
            
            RefreshRoperGrid();
        }

        private void btnModifyRoper_Click(object sender, EventArgs e)
        {
            // ActiveRow is null when no row has been selected.
            if (ugCowboys.ActiveRow == null)
            {
                MessageBox.Show("Please select a roper, and then click the Modify Roper button.");
                return;
            }

            int index = (int)ugCowboys.ActiveRow.Cells["cowboyId"].Value;

            if(index >= 1000000000)
            {
                MessageBox.Show("You can't make changes to a computer drawn team.  Add an entry for this roper to adjust their drawpot status.");
                return;
            }

            // This lookup relies on the grid having been rebuilt from the current list, which
            // happens after every add, modify and remove.
            Roper roper = AppInfo.drawpotRoping.ropers[index];

            // The entry form opens only for a roper whose id is not -1, and the grid is refreshed
            // only when the dialog returns OK.
            if (roper.id != -1)
            {
                formDrawpotEntry form = new formDrawpotEntry(roper, m_totalHeaders, m_totalHeelers);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    RefreshRoperGrid();
                }

                form.Dispose();
            }
        }

        private void btnRemoveRoper_Click(object sender, EventArgs e)
        {
            if (ugCowboys.ActiveRow == null)
            {
                MessageBox.Show("Please select a roper, and then click the Remove Roper button.");
                return;
            }

            int index = (int)ugCowboys.ActiveRow.Cells["cowboyId"].Value;

            if (index >= 1000000000)
            {
                MessageBox.Show("You can't delete a computer drawn team.  Add an entry for this roper with a negative number of headings or heelings to offset the computer draw.");
                return;
            }

            string name;

            // If reading the name throws, the confirmation prompt goes ahead with an empty name.
            try
            {
                name = (string)ugCowboys.ActiveRow.Cells["cowboyname"].Value;
            }
            catch
            {
                name = "";
            }

            if (MessageBox.Show("Are you sure you want to remove " + name + " from this event?", "Remove Roper", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            // The SQL uses ropers[index].id, so it has to run before RemoveAt below shifts the
            // list. The second statement sets the current session id on the enroll rows of one
            // cowboy picked by the subquery from the roping's remaining enrollments.
            Shared.SQLUpdate("delete from enroll where ropingid=" + AppInfo.roping.id + " and cowboyid=" + AppInfo.drawpotRoping.ropers[index].id);
            Shared.SQLUpdate("update enroll set sessionId=" + AppInfo.sessionId + " where ropingid=" + AppInfo.roping.id + " and cowboyid in (select first 1 cowboyid from enroll where ropingid=" + AppInfo.roping.id + ")");

			//remove this roper from the local list
			AppInfo.drawpotRoping.ropers.RemoveAt(index);

            RefreshRoperGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnTeamSignup_Click(object sender, EventArgs e)
        {
            formTeamSignup form = new formTeamSignup();
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// The right-most 20 pixels count as the scroll bar; at a width of 579 that covers x from
        /// 559 to 578.
        /// </summary>
        private void ugCowboys_DoubleClick(object sender, EventArgs e)
        {
            // ignore double clicks on the vertical scroll bar
            Rectangle bounds = new Rectangle(ugCowboys.ClientRectangle.Width - 20, 0, 20, ugCowboys.ClientRectangle.Height);
            if(bounds.Contains(ugCowboys.PointToClient(Cursor.Position)))
            {
                return;
            }
            // A double click anywhere else acts like pressing Modify Roper for the active row.
            btnModifyRoper_Click(sender, e);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            int headers = 0, heelers = 0;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Opens the RTF document with a Times New Roman font table and page margins given in
            // twips, such as 420 for the top.
            sb.Append(@"{\rtf1\ansi\deff0{\fonttbl{\f0\froman Times New Roman;}}{\margt420\margb720\margl420\margr420\pard\f0 ");
            sb.Append(@"{\header");
            // The right-aligned date line is written only when the series has showDate set.
            if (AppInfo.ropingSeries.showDate)
                sb.AppendFormat(@"\qr{0} Event held on {1}\par Report Printed on {2}\par ", AppInfo.globalSettings.FontSize("SIZE_SMALL"), AppInfo.roping.date.ToShortDateString(), DateTime.Now.ToShortDateString());
            
            // In AppendFormat, doubled braces become literal braces, so "}}}}" writes two closing
            // braces that end the header group before body text begins.
            sb.AppendFormat(@"{0}\qc {1} {2}\par{3} Drawpot Entries\par}}}}\pard\ql\plain{4} ", 
                AppInfo.globalSettings.FontSize("SIZE_LARGEST"),
                AppInfo.ropingSeries.desc,
                AppInfo.roping.desc,
                AppInfo.globalSettings.FontSize("SIZE_LARGE"),
                AppInfo.globalSettings.FontSize("SIZE_NORMAL"));


            // The computer portion is built again here and sorted by name with string CompareTo,
            // so the report order can differ from the grid order.
            List<Roper> autodraw = AppInfo.roping.BuildComputerDrawPortion();
            autodraw.Sort(delegate(Roper r1, Roper r2) { return r1.roperName.CompareTo(r2.roperName); });

            // The computer section is printed only when that list has entries, while the producer
            // section heading is always printed.
            if(autodraw.Count > 0)
            {
                sb.AppendFormat(@"\par{0} Computer Generated Drawpot Entries\par\pard\ql\plain{1}\tx4000\tx9400 ",
                    AppInfo.globalSettings.FontSize("SIZE_LARGE"),
                    AppInfo.globalSettings.FontSize("SIZE_NORMAL"));

                for (int i = 0; i < autodraw.Count; i++)
                {
                    try
                    {
                        Roper roper = autodraw[i];
                        // Ropers with both counts get one combined line, otherwise a heading-only
                        // or heeling-only line. A count of 2 prints "2 times" and a count of 1
                        // prints "1 time". A roper with neither count above zero gets no line, but
                        // the counts still go into the totals.
                        if (roper.headerCount > 0 && roper.heelerCount > 0)
                        {
                            sb.AppendFormat(@"\par {0}\tab Heading {1} time{2} as a #{3}", roper.roperName, roper.headerCount, roper.headerCount > 1 ? "s" : "", Shared.TRS(roper.headerRating));
                            sb.AppendFormat(", Heeling {0} time{1} as a #{2} ", roper.heelerCount, (roper.heelerCount > 1 ? "s" : ""), Shared.TRS(roper.heelerRating));
                        }
                        else if (roper.headerCount > 0)
                            sb.AppendFormat(@"\par {0}\tab Heading {1} time{2} as a #{3} ", roper.roperName, roper.headerCount, roper.headerCount > 1 ? "s" : "", Shared.TRS(roper.headerRating));
                        else if (roper.heelerCount > 0)
                            sb.AppendFormat(@"\par {0}\tab Heeling {1} time{2} as a #{3} ", roper.roperName, roper.heelerCount, roper.heelerCount > 1 ? "s" : "", Shared.TRS(roper.heelerRating));

                        headers += roper.headerCount;
                        heelers += roper.heelerCount;
                    }
                    catch
                    { }
                }
            }

            sb.AppendFormat(@"\par{0} Producer Entered Drawpot Entries\par\pard\ql\plain{1}\tx4000\tx9400 ",
                    AppInfo.globalSettings.FontSize("SIZE_LARGE"),
                    AppInfo.globalSettings.FontSize("SIZE_NORMAL"));

            // The ropers are copied into the cleared list before sorting, so
            // AppInfo.drawpotRoping.ropers keeps the order that the grid's cowboyId indexes depend
            // on.
            autodraw.Clear();
            autodraw.AddRange(AppInfo.drawpotRoping.ropers);

            autodraw.Sort(delegate(Roper r1, Roper r2) { return r1.roperName.CompareTo(r2.roperName); });

            for (int i = 0; i < autodraw.Count; i++)
            {
                Roper roper = autodraw[i];
                try
                {
                    if (roper.headerCount > 0 && roper.heelerCount > 0)
                    {
                        sb.AppendFormat(@"\par {0}\tab Heading {1} time{2} as a #{3}", roper.roperName, roper.headerCount, roper.headerCount > 1 ? "s" : "", Shared.TRS(roper.headerRating));
                        sb.AppendFormat(", Heeling {0} time{1} as a #{2} ", roper.heelerCount, (roper.heelerCount > 1 ? "s" : ""), Shared.TRS(roper.heelerRating));
                    }
                    else if (roper.headerCount > 0)
                        sb.AppendFormat(@"\par {0}\tab Heading {1} time{2} as a #{3} ", roper.roperName, roper.headerCount, roper.headerCount > 1 ? "s" : "", Shared.TRS(roper.headerRating));
                    else if (roper.heelerCount > 0)
                        sb.AppendFormat(@"\par {0}\tab Heeling {1} time{2} as a #{3} ", roper.roperName, roper.heelerCount, roper.heelerCount > 1 ? "s" : "", Shared.TRS(roper.heelerRating));

                    headers += roper.headerCount;
                    heelers += roper.heelerCount;
                }
                catch
                { }
            }

            // The totals cover both sections, including counts from ropers that printed no line.
            sb.AppendFormat(@"\par\par {0} Header Entries, {1} Heeler Entries\par ", headers, heelers);
            
            sb.Append("}}");
            // The finished RTF string is handed to formReport as an RTF report, and the form is
            // disposed once its dialog closes.
            formReport form = new formReport(sb.ToString(), formReport.REPORT_TYPE_RTF, "Drawpot Entries");
            form.ShowDialog();
            form.Dispose();
        }

    }
}
