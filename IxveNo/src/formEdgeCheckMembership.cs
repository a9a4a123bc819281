/*
 * Lets the user search EDGE members by name or id, pick one from a grid, and plot that member's
 * roping scores and trend over time, as either header or heeler. Entering or editing the name box
 * refills the grid through EdgeMembers.FindMatchingMembers. Selecting a row, clicking a radio
 * button or editing either numeric box all go through ShowCurrentGraph, which reads the row's
 * hidden Index cell, looks up that member's data1 and passes it via ShowEdgeGraph to SetCowboyData
 * for plotting. On load, a pending edge$$.mem replaces edge.mem, and if no edge.mem exists the
 * form shows a download status message and closes. SetCowboyData stores what it plotted in
 * currentGraphData, which the trackball tooltip handler reads.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IxveNo.classes;

namespace IxveNo
{
    public partial class formEdgeCheckMembership : Form
    {
        /// <summary>
        /// Default passed to Shared.Nzn when reading the rolling-average editor; that editor is
        /// hidden and preset to "6".
        /// </summary>
        public const int rollingAverageCutoff = 6;
        /// <summary>
        /// Inside SetCowboyData, the parameter of the same name shadows this constant.
        /// </summary>
        public const int monthsToShow = 240;
        /// <summary>
        /// Last EdgeData plotted, null until the first plot; the tooltip handler indexes its
        /// dataPoints with the chart's point index, so it must hold the same data that was added to
        /// the series.
        /// </summary>
        public EdgeData currentGraphData;
        public Point PreviousPoint = new Point(0, 0);
        public bool ClearToolTip = false;

        /// <summary>
        /// Writes a log entry before and after the designer setup.
        /// </summary>
        public formEdgeCheckMembership()
        {
            Shared.StatLog("Starting Edge Dialog");
            // This call is required by the designer.
            this.InitializeComponent();

            // Add any initialization after the InitializeComponent() call.
            Shared.StatLog("Edge Initialization done");
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Parses memberIndex as an int, with -1 when it can't be parsed, and reads that member's
        /// document. Any exception is swallowed, so SetCowboyData still runs, but with an empty
        /// string.
        /// </summary>
        void ShowEdgeGraph(string memberIndex)
        {
            // Get their data
            string data = "";
            try
            {
                int index = Shared.Nzn(memberIndex, -1);
                if (index != -1)
                {
                    data = EdgeMembers.dsEdgeMembers.ReadDocument(index);
                }
            }
            catch
            { }

            this.SetCowboyData(data);
        }

        /// <summary>
        /// Builds header and heeler EdgeData from the same document, picks one to plot, then
        /// replaces the chart's points, axis ranges and strip lines.
        /// </summary>
        public void SetCowboyData( string data, int monthsToShow = 240 )
        {
            bool showHeader = this.rbShowHeaderGraph.Checked;

            // With the default 240 months, only data from the last 20 years is read.
            DateTime earliestDate = DateTime.Now.AddMonths(-1 * monthsToShow);
            int rollingAverage = Shared.Nzn(this.edRollingAverage.Text, rollingAverageCutoff);
            EdgeData headerData = new EdgeData(data, earliestDate, true, rollingAverage);
            EdgeData heelerData = new EdgeData(data, earliestDate, false, rollingAverage);

            // When either side has fewer than 2 points, the graph switches to the side with more
            // points. For example, with header selected, 1 header point and 5 heeler points, it
            // switches to heeler. Setting Checked in code doesn't raise Click, so this doesn't
            // re-enter ShowCurrentGraph.
            if (headerData.headerPoints.Count < 2 || heelerData.heelerPoints.Count < 2)
            {
                if (showHeader && heelerData.heelerPoints.Count > headerData.headerPoints.Count)
                {
                    this.rbShowHeelerGraph.Checked = true;
                    showHeader = false;
                }
                else if (!showHeader && headerData.headerPoints.Count > heelerData.heelerPoints.Count)
                {
                    this.rbShowHeaderGraph.Checked = true;
                    showHeader = true;
                }
            }

            EdgeData currentData = showHeader ? headerData : heelerData;

            // The point-count checks below read this flag to decide which list must be non-empty.
            currentData.headerDataIsActive = showHeader;

            //Now graph the data

            // Clear the old data out
            this.edgeChart.Series[0].Points.Clear();
            this.edgeChart.Series[1].Points.Clear();
            // The strip lines are rebuilt on every call, so they are cleared here to keep them
            // from stacking up.
            this.edgeChart.PrimaryYAxis.StripLines.Clear();
            this.edgeChart.Titles[1].Text = "When the green line crosses the yellow line, your number changes";

            // Put our points in

            bool hasValidData = false;
            // A graph needs at least one point in the active list. Otherwise the chart is disabled
            // and the subtitle says there isn't enough data.
            if (currentData.headerDataIsActive && currentData.headerPoints.Count > 0)
            {
                hasValidData = true;
            }

            if (!currentData.headerDataIsActive && currentData.heelerPoints.Count > 0)
            {
                hasValidData = true;
            }

            if (!hasValidData)
            {
                this.edgeChart.Titles[1].Text = "There isn't enough data on this roper yet";
                this.edgeChart.Enabled = false;
                return;
            }

            // Each data point adds one point to each series: the score goes to series 0 (red) and
            // the trend to series 1 (green), so both series share an index with dataPoints.
            foreach (EdgeDataPoint point in currentData.dataPoints)
            {
                this.edgeChart.Series[0].Points.Add(point.date, point.score);
                this.edgeChart.Series[1].Points.Add(point.date, point.trend);
            }

            // setup the chart
            edgeChart.PrimaryXAxis.Range.Min = currentData.minDate.AddDays(-1).ToOADate();
            // The X range is padded by 1 day before and 12 days after, and the interval is a
            // thirtieth of that span. For example, dates from Jan 1 to Jan 19 give Dec 31 to Jan
            // 31, a 31-day span with an interval of about 1.03 days.
            edgeChart.PrimaryXAxis.Range.Max = currentData.maxDate.AddDays(12).ToOADate();
            edgeChart.PrimaryXAxis.Range.Interval
                = (edgeChart.PrimaryXAxis.Range.Max - edgeChart.PrimaryXAxis.Range.Min) / 30;

            // set the primary Y axis of the chart.
            int finalMax = currentData.maxScore + 20;
            // Pads the scores by 20 on each side, widens by 10 on each side until the span is at
            // least 100, then lowers a positive min to a multiple of 10. For example, scores 305
            // to 345 give 285 to 365 (80), then 275 to 375 (100), and the min drops to 270.
            int finalMin = currentData.minScore - 20;

            while ((finalMax - finalMin) < 100)
            {
                finalMax = finalMax + 10;
                finalMin = finalMin - 10;
            };
            while (finalMin % 10 != 0 && finalMin > 0)
            {
                finalMin--;
            }

            this.edgeChart.PrimaryYAxis.Range.Min = finalMin;
            this.edgeChart.PrimaryYAxis.Range.Max = finalMax;
            this.edgeChart.PrimaryYAxis.Range.Interval = 10;
            this.edgeChart.PrimaryYAxis.IsVisible = true;

            Font axisFont = new Font(this.Font.FontFamily.Name, 14);
            Syncfusion.Drawing.BrushInfo bi = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.PatternStyle.Sphere, Color.Yellow, Color.Yellow);

            // Adds 19 one-unit yellow bands at 100, 150, up to 1000, which the subtitle calls the
            // yellow line. Each is labelled with i/100 by integer division, plus "+" at the
            // half-hundreds: 100 gives "1", 150 gives "1+" and 1000 gives "10".
            for (int i = 100; i < 1001; i += 50)
            {
                Syncfusion.Windows.Forms.Chart.ChartStripLine cs1 = new Syncfusion.Windows.Forms.Chart.ChartStripLine();
                cs1.Enabled = true;
                cs1.Vertical = false;
                cs1.Start = i;
                cs1.Width = 1;
                cs1.Period = 50;
                cs1.End = i + 50;
                string t = (i / 100).ToString();
                if ((i % 100) != 0)
                {
                    t += "+";
                }

                cs1.Text = t;
                cs1.TextColor = Color.Black;
                cs1.TextAlignment = ContentAlignment.MiddleLeft;
                cs1.Font = axisFont;
                cs1.Interior = bi;
                this.edgeChart.PrimaryYAxis.StripLines.Add(cs1);
            }

            // Set only after a successful plot, so the tooltip handler has matching data.
            currentGraphData = currentData;
        }

        /// <summary>
        /// Builds the hover text from the point's Y value, its X date shown as M-d-yy, and the
        /// ratingAtRoping of the same-index data point. Series 0 is worded as performance, any
        /// other series as trend.
        /// </summary>
        private void Trackball_TrackballTooltipRendering(object sender, Syncfusion.Windows.Forms.Chart.TrackballTooltipEventArgs args)
        {
            String ratingAtRoping = "";
            if (this.currentGraphData != null)
            {
                ratingAtRoping = this.currentGraphData.dataPoints[args.pointIndex].ratingAtRoping;
            }
            if (args.SeriesIndex == 0)
            {
                args.Text =
                    String.Format("Roping as #{2} on {1}, performance rating is {0}",
                    this.edgeChart.Series[args.SeriesIndex].Points[args.pointIndex].YValues[0],
                    DateTime.FromOADate(this.edgeChart.Series[args.SeriesIndex].Points[args.pointIndex].X).ToString("M-d-yy"),
                    ratingAtRoping);
            }
            else
            {
                args.Text =
                    String.Format("Roping as #{2} on {1}, trend rating is {0}",
                    this.edgeChart.Series[args.SeriesIndex].Points[args.pointIndex].YValues[0],
                    DateTime.FromOADate(this.edgeChart.Series[args.SeriesIndex].Points[args.pointIndex].X).ToString("M-d-yy"),
                    ratingAtRoping);

            }
        }

        /// <summary>
        /// The font falls back to 12 pt. Past X = 250 the tip is moved left by its text width plus
        /// spacing, so it sits left of the cursor. For example, X 400, width 120 and spacing 10
        /// give 270. It then draws the border, fills the box, and draws the text inset by half the
        /// spacing.
        /// </summary>
        void DrawCustomToolTip(Syncfusion.Windows.Forms.Chart.ToolTipInfo info)
        {
            Font textFont = null;

            if (info.TextFont != null)
                textFont = info.TextFont;
            else
                textFont = new Font(this.Font.FontFamily.Name, 12);

            Graphics graphics = this.edgeChart.GetGraphics();
            Pen borderPen = new Pen(Color.Navy);
            SizeF tooltipTextSize = graphics.MeasureString(info.Text, textFont);

            // Manage the current x location of the tip.
            if (info.Location.X > 250)
            {
                info.Location = new Point(info.Location.X - (int)tooltipTextSize.Width - info.Spacing, info.Location.Y);
            }
            //Find the bounds of the ToolTip.
            Rectangle toolTipBounds = new Rectangle(info.Location.X,
                info.Location.Y,
                (int)tooltipTextSize.Width + info.Spacing,
                (int)tooltipTextSize.Height + info.Spacing);

            // Draw the border of the ToolTip
            graphics.DrawRectangle(borderPen,
                toolTipBounds
            );

            // Fill the ToolTip background
            SolidBrush solidBrush = new SolidBrush(info.BackgroundColor);
            graphics.FillRectangle(solidBrush, toolTipBounds);

            // The bounds of the tooltip text
            Point textBounds = new Point(info.Location.X + info.Spacing / 2,
                info.Location.Y + info.Spacing / 2);

            // Draw the ToolTip text
            graphics.DrawString(info.Text, textFont,
                new SolidBrush(Color.WhiteSmoke), textBounds);
        }

        /// <summary>
        /// Empty text clears the grid. Otherwise the rows are rebuilt from the matches, with 50
        /// passed to FindMatchingMembers. On an exception the rows added so far stay, and EndUpdate
        /// still runs in the finally block.
        /// </summary>
        private void ShowCowboysToChooseFrom()
        {
            string whichCowboyName = edMemberName.Text;
            if (whichCowboyName.Length < 1)
            {
                this.udsCowboys.Rows.Clear();
                return;
            }

            List<Cowboy> corresponders = EdgeMembers.FindMatchingMembers(whichCowboyName, 50);

            this.ugCowboys.BeginUpdate();
            try
            {
                // Remove them all and build
                this.udsCowboys.Rows.Clear();
                foreach (Cowboy cowboy in corresponders)
                {
                    string membershipStatus = string.Empty;
                    // Cowboy.emptyBirthdate leaves the status blank. Otherwise a date of today or
                    // later shows Active and an earlier one shows Expired.
                    if( cowboy.birthDate != Cowboy.emptyBirthdate )
                    {
                        membershipStatus = cowboy.birthDate >= DateTime.Today ? "Active" : "Expired";
                    }

                    // Values follow the data source's column order: Id, Name, AssocId,
                    // HeadingRating, HeelingRating, State, Index, Membership. Index gets data2,
                    // parsed with a default of 0, and ShowCurrentGraph later uses it to index
                    // EdgeMembers.members.
                    udsCowboys.Rows.Add(new object[]
                    {
                    cowboy.id,
                    AppInfo.globalSettings.searchByLastNameFirst ? cowboy.lastNameFirst : cowboy.fullName,
                    cowboy.assocId,
                    Shared.TRS(cowboy.headerRating),
                    Shared.TRS(cowboy.heelerRating),
                    cowboy.cityState,
                    Shared.Nzn(cowboy.data2, 0),
                    membershipStatus
                    });
                }
            }
            catch
            {
                return;
            }
            finally
            {
                this.ugCowboys.EndUpdate();
            }
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            this.ShowCowboysToChooseFrom();
            Close();
        }

        private void edMemberName_Enter(object sender, System.EventArgs e)
        {
            this.ShowCowboysToChooseFrom();
        }

        private void edMemberName_ValueChanged(object sender, System.EventArgs e)
        {
            this.ShowCowboysToChooseFrom();
        }

        /// <summary>
        /// Shows a message only while edge$$.upd exists, with the percentage when it is above 0.
        /// Otherwise it does nothing, so Load can close the form without any message.
        /// </summary>
        static public void ShowEdgeStatusMessage()
        {
            int percentDone = BackgroundProcessing.edgeDownloadPercent;
            string fileName = Path.Combine(AppInfo.dataFolder, "edge$$.upd");
            if (File.Exists(fileName))
            {
                if (percentDone > 0)
                {
                    MessageBox.Show(
                        "Your EDGE Membership file is " + percentDone + "% downloaded.  Please try this feature in a minute.",
                        "EDGE Membership file is being downloaded");
                }
                else
                {
                    MessageBox.Show(
                        "Your EDGE Membership file is being download.  Please try this feature in a minute.",
                        "EDGE Membership file is being downloaded");
                }
            }
        }

        private void formEdgeCheckMembership_Load(object sender, System.EventArgs e)
        {

            // maxPointsToKeep is static, so it applies to every EdgeData built after this, and
            // falls back to 30.
            classes.EdgeData.maxPointsToKeep = IxveNo.classes.Shared.Nzn(this.edLastNumberOfRopings.Text, 30);

            // Do load in case we downloaded a new file, rename it first since we were locking out the
            // update utility
            try
            {
                // Replaces edge.mem with a pending edge$$.mem by deleting and then moving. Errors
                // are ignored, so a failed move leaves the existence check below to decide whether
                // the form stays open.
                string memUpdateFile = Path.Combine(AppInfo.dataFolder, "edge$$.mem");

                if (File.Exists(memUpdateFile))
                {
                    string memfile = Path.Combine(AppInfo.dataFolder, "edge.mem");
                    if (File.Exists(memfile))
                    {
                        File.Delete(memfile);
                    }
                    File.Move(memUpdateFile, memfile);
                }
            }
            catch
            { }

            string fileName = Path.Combine(AppInfo.dataFolder, "edge.mem");
            if (!File.Exists(fileName))
            {
                ShowEdgeStatusMessage();
                this.Close();
                return;
            }

            Shared.StatLog("Starting edge load");

            // Setup the chart
            this.edgeChart.Enabled = false;
            this.edgeChart.Series[0].LegendItem.IconAlignment = LeftRightAlignment.Right;
            this.edgeChart.Series[1].LegendItem.IconAlignment = LeftRightAlignment.Right;
            this.edgeChart.Series[0].LegendItem.ShowIcon = false;
            this.edgeChart.Series[1].LegendItem.ShowIcon = false;
            this.edgeChart.PrimaryXAxis.ValueType = Syncfusion.Windows.Forms.Chart.ChartValueType.DateTime;

            this.edgeChart.Series[0].Style.Symbol.Shape = Syncfusion.Windows.Forms.Chart.ChartSymbolShape.Diamond;
            this.edgeChart.Series[0].Style.Symbol.Color = Color.Navy;
            this.edgeChart.Series[0].Style.Symbol.Border.Color = Color.Navy;
            this.edgeChart.Series[0].Style.Symbol.Border.Width = 0;
            this.edgeChart.Series[0].Style.Symbol.Size = new System.Drawing.Size(6, 6);
            this.edgeChart.Trackball.Visible = true;
            this.edgeChart.Trackball.DisplayMode = Syncfusion.Windows.Forms.Chart.TrackballTooltipDisplayMode.AllPoints;
            // The trackball shows tooltips for all series at the hovered X, and the handler fills
            // in their text from currentGraphData.
            this.edgeChart.Trackball.TrackballTooltipRendering += new Syncfusion.Windows.Forms.Chart.TrackballTooltipRenderingEventHandler(this.Trackball_TrackballTooltipRendering);
            Syncfusion.Windows.Forms.Chart.ChartFontInfo cf = new Syncfusion.Windows.Forms.Chart.ChartFontInfo();
            cf.Size = 12;
            this.edgeChart.Trackball.Tooltip.Font = cf;

            Shared.StatLog("Chart Set and load complete");
        }

        /// <summary>
        /// The designer enables the timer, so this runs once shortly after the form opens. It
        /// focuses the name box, whose Enter handler fills the grid, and then turns itself off.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            edMemberName.Focus();
            timer1.Enabled = false;
        }



        private void ugCowboys_Click(object sender, EventArgs e)
        {

        }

        private void formEdgeCheckMembership_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// With no active row the chart is disabled. Otherwise the row's int Index cell picks the
        /// member, whose data1 is parsed as a document index by ShowEdgeGraph.
        /// </summary>
        private void ShowCurrentGraph()
        {
            if (this.ugCowboys.ActiveRow == null)
            {
                this.edgeChart.Enabled = false;
                return;
            }
            edgeChart.Enabled = true;

            int index = (int)this.ugCowboys.ActiveRow.Cells["index"].Value;
            ShowEdgeGraph(EdgeMembers.members[index].data1);
        }

        private void ugCowboys_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            ShowCurrentGraph();
        }

        private void lbHeelingRatings_Click(object sender, EventArgs e)
        {
            this.ugCowboys.Focus();
        }

        private void lbHeadingRatings_Click(object sender, EventArgs e)
        {
            this.ugCowboys.Focus();
        }

        private void rbShowHeelerGraph_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rbShowHeaderGraph_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void edRollingAverage_ValueChanged(object sender, EventArgs e)
        {
            this.ShowCurrentGraph();
        }

        /// <summary>
        /// Updates the static limit before redrawing, so the new EdgeData instances use it.
        /// </summary>
        private void edLastNumberOfRopings_ValueChanged(object sender, EventArgs e)
        {
            classes.EdgeData.maxPointsToKeep = IxveNo.classes.Shared.Nzn(this.edLastNumberOfRopings.Text, 30);

            this.ShowCurrentGraph();
        }

        /// <summary>
        /// Handles Click rather than CheckedChanged, so only user clicks redraw. Focus goes back to
        /// the grid, which keeps its active row.
        /// </summary>
        private void rbShowHeaderGraph_Click(object sender, EventArgs e)
        {
            this.ugCowboys.Focus();
            this.ShowCurrentGraph();
        }

        private void rbShowHeelerGraph_Click(object sender, EventArgs e)
        {
            this.ugCowboys.Focus();
            this.ShowCurrentGraph();
        }
    }
}
