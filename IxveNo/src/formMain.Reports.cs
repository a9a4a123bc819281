/*
 * Builds, previews and prints the application's reports as RTF, and drives the main form's
 * guidance page, tab navigation and shutdown. Picking a node in the event or general report tree
 * fills the shared option check boxes and team range boxes from the stored instance for that
 * report key. The preview and print buttons both go through PerformReport, which copies those
 * controls back into the instance and sends it to PerformEventReport or PerformGeneralReport. Each
 * of those wraps a report body in an RTF header and footer, loads it into the preview control and
 * prints it unless preview was asked for. BuildWhatNext renders an HTML page whose link targets
 * are handled by tcWhatNext_HypertextLinkClicked, which rebuilds the page after each action.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;

using ARPClientServices;
using System.Diagnostics;

namespace IxveNo
{
    public partial class formMain : Form
    {
        #region Report creation methods
        /// <summary>
        /// Fills the shared report option controls for one report key. Options whose label text is
        /// empty are hidden, but every check box still gets its Checked value from the stored
        /// instance. PerformReport copies back only visible boxes, so a report keeps stored values
        /// for options it does not define. Each option label must be non-null, since its Length is
        /// read.
        /// </summary>
        private void ShowReportOptions(string key)
        {
            IxveNo.classes.ReportInfo ri;

            //Get the report information
            ri = IxveNo.classes.Reports.ReportInfo(key);

            //Display the report description
            this.labReportDesc.Text = ri.description;

            //Make check boxes with the proper text visible if there is text
            //Checkbox1
            if (ri.option1.Length > 0)
            {
                this.cbReportOption1.Text = ri.option1;
                this.cbReportOption1.Visible = true;
            }
            else
            {
                this.cbReportOption1.Visible = false;
            }
            //Checkbox2
            if (ri.option2.Length > 0)
            {
                this.cbReportOption2.Text = ri.option2;
                this.cbReportOption2.Visible = true;
            }
            else
            {
                this.cbReportOption2.Visible = false;
            }
            //Checkbox3
            if (ri.option3.Length > 0)
            {
                this.cbReportOption3.Text = ri.option3;
                this.cbReportOption3.Visible = true;
            }
            else
            {
                this.cbReportOption3.Visible = false;
            }
            //Checkbox4
            if (ri.option4.Length > 0)
            {
                this.cbReportOption4.Text = ri.option4;
                this.cbReportOption4.Visible = true;
            }
            else
            {
                this.cbReportOption4.Visible = false;
            }

            //Get the current instance settings
            IxveNo.classes.ReportInstance ris = IxveNo.classes.Reports.GetReportInstance(key);

            //Display instance settings
            this.cbReportOption1.Checked = ris.option1;
            this.cbReportOption2.Checked = ris.option2;
            this.cbReportOption3.Checked = ris.option3;
            this.cbReportOption4.Checked = ris.option4;
            this.edReportTeamsStart.Text = ris.startingTeam;
            this.edReportTeamsEnd.Text = ris.endingTeam;
        }
        /// <summary>
        /// Shows options for the active event report, making the first node active when none is.
        /// The tree must hold at least one node for Nodes[0] to exist. Other code calls this with
        /// null event args, which works because e is never read.
        /// </summary>
        private void utEventReports_AfterActivate(object sender, NodeEventArgs e)
        {
            if (this.utEventReports.ActiveNode == null)
            {
                this.utEventReports.ActiveNode = this.utEventReports.Nodes[0];
            }
            ShowReportOptions(this.utEventReports.ActiveNode.Key);
        }
        /// <summary>
        /// Same as the event report handler, but for the general report tree; e is not read, so
        /// callers may pass null.
        /// </summary>
        private void utGeneralReports_AfterActivate(object sender, NodeEventArgs e)
        {
            if (this.utGeneralReports.ActiveNode == null)
            {
                this.utGeneralReports.ActiveNode = this.utGeneralReports.Nodes[0];
            }
            ShowReportOptions(this.utGeneralReports.ActiveNode.Key);
        }
        private void btnPreviewReport_Click(object sender, EventArgs e)
        {
            PerformReport(true);
        }
        /// <summary>
        /// Runs the selected report; preview true loads it for viewing only, false also prints it.
        /// The report type comes from the report tab's Tag: "event" sets rtype true, "general" sets
        /// it false. Any other tag, or a tree with no active node, leaves rkey empty and the method
        /// returns with nothing done.
        /// </summary>
        private void PerformReport(bool preview)
        {
            string rkey;
            bool rtype;

            //Make sure a report is selected
            rkey = "";
            rtype = true;
            if (((string)this.utReportTypes.SelectedTab.Tag == "event") && (this.utEventReports.ActiveNode != null))
            {
                rkey = this.utEventReports.ActiveNode.Key;
            }
            else if (((string)this.utReportTypes.SelectedTab.Tag == "general") && (this.utGeneralReports.ActiveNode != null))
            {
                rkey = this.utGeneralReports.ActiveNode.Key;
                rtype = false;
            }
            if (rkey.Length < 1) return;

            //Make sure if it's an event report that we have a roping open
            if (rtype) { 
                // Event reports read data from the open roping, so they are refused without one.
                // General reports skip this check; their roping series check happens in
                // SelectRopings.
                if (!(IxveNo.classes.AppInfo.roping.isOpen))
                {
                    MessageBox.Show("You must open a roping before doing event reports.");
                    return;
                }
            }

            //Get current settings
            IxveNo.classes.ReportInstance ri=IxveNo.classes.Reports.GetReportInstance(rkey);

            //Save the settings into the instance record
            if (this.cbReportOption1.Visible)
            {
                ri.option1 = this.cbReportOption1.Checked;
            }
            if (this.cbReportOption2.Visible)
            {
                ri.option2 = this.cbReportOption2.Checked;
            }
            if (this.cbReportOption3.Visible)
            {
                ri.option3 = this.cbReportOption3.Checked;
            }
            if (this.cbReportOption4.Visible)
            {
                ri.option4 = this.cbReportOption4.Checked;
            }
            // Team range text is trimmed before storing, so entries of only spaces become empty
            // strings.
            ri.startingTeam = this.edReportTeamsStart.Text.Trim();
            ri.endingTeam = this.edReportTeamsEnd.Text.Trim();
            ri.previewFirst = preview;

            //Perform the report
            if (rtype)
            {
                // Failures while building an event report are written to trace output only; the
                // click returns normally and the user gets no message.
                try
                {
                    this.PerformEventReport(ri);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine("Event report error: " + ex.Message);
                }
            }
            else
            {
                try
                {
                    this.PerformGeneralReport(ri);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine("General report error: " + ex.Message);
                }
            }
        }
        /// <summary>
        /// Builds the RTF for one event report, selected by ri.reportKey, then loads it into the
        /// preview and prints unless ri.previewFirst is set. Rotation and round start from the
        /// application's current values and may be replaced by prompts. A cancelled prompt or an
        /// out-of-range entry returns at once, with nothing loaded or printed. Every case opens two
        /// RTF groups in its header and closes both with the trailing "}}".
        /// </summary>
        private void PerformEventReport(IxveNo.classes.ReportInstance ri)
        {
            StringBuilder rdata = new StringBuilder(16384);
            int trot;
            int trnd;
            string temptxt;

            //Default variables from the application
            trot = IxveNo.classes.AppInfo.curRotation;
            trnd = IxveNo.classes.AppInfo.curRound;

            switch (ri.reportKey)
            {
                case "freeruns":
                    rdata.AppendFormat("{0}{1}", "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\froman Times New Roman;}}",
                        "{\\margt420\\margb720\\margl420\\margr420\\pard\\f0 ");
                    rdata.Append(IxveNo.classes.AppInfo.roping.FreeRunsReport(ri.startingTeam, ri.endingTeam));
                    rdata.Append(@"}}");
                    ri.rtfData = rdata.ToString();
                    break;
                case "teamlisting":
                    // Ropings with more than five rounds get a landscape header that swaps paper
                    // width and height and uses a smaller bottom margin; for example hmRounds 6
                    // gives landscape and hmRounds 5 gives portrait.
                    rdata.AppendFormat("{0}", (IxveNo.classes.AppInfo.roping.@var.hmRounds > 5 ?
                        "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\froman Times New Roman;}}{\\landscape" + @"\paperw15840\paperh12240\margt420" + @"\margb420\margl420\margr420\pard\f0 " : 
                        "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\froman Times New Roman;}}{\\margt420" + @"\margb720\margl420\margr420\pard\f0 ")
                        );
                    // The rotation prompt appears only when option1 is set and the roping has more
                    // than one rotation. Example: lastRotation 3 with entry 2 passes 2 to the
                    // report, while entry 4 returns without a report. In every other case 0 is
                    // passed.
                    if (ri.option1 && (IxveNo.classes.AppInfo.roping.lastRotation > 1))
                    {
                        temptxt = trot.ToString();
                        if (formInput.SimpleInput("Team Listing", "Which rotation would you like the report to summarize?", ref temptxt) == false) return;
                        trot = IxveNo.classes.Shared.Nzn(temptxt, 0);
                        if ((trot < 0) || (trot > IxveNo.classes.AppInfo.roping.lastRotation)) return;
                    }
                    else
                    {
                        trot = 0;
                    }
                    rdata.Append(IxveNo.classes.AppInfo.roping.TeamListingReport(trot, ri.startingTeam, ri.endingTeam));
                    rdata.Append(@"}}");
                    ri.rtfData = rdata.ToString();
                    break;
                // Same rotation rule as the team listing. Options 2 and 3 go to the time sheet
                // body along with the team range.
                case "timesheet":
                    rdata.AppendFormat("{0}", (IxveNo.classes.AppInfo.roping.@var.hmRounds > 5 ?
                        "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\froman Times New Roman;}}{\\landscape" + @"\paperw15840\paperh12240\margt420" + @"\margb420\margl420\margr420\pard\f0 " : 
                        "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\froman Times New Roman;}}{\\margt420" + @"\margb720\margl420\margr420\pard\f0 ")
                        );
                    if (ri.option1 && (IxveNo.classes.AppInfo.roping.lastRotation > 1))
                    {
                        temptxt = trot.ToString();
                        if (formInput.SimpleInput("Time Sheet", "Which rotation would you like the report to summarize?", ref temptxt) == false) return;
                        trot = IxveNo.classes.Shared.Nzn(temptxt, 0);
                        if ((trot < 0) || (trot > IxveNo.classes.AppInfo.roping.lastRotation)) return;
                    }
                    else
                    {
                        trot = 0;
                    }
                    rdata.Append(IxveNo.classes.AppInfo.roping.TimeSheetReport(trot, ri.option2, ri.option3, ri.startingTeam, ri.endingTeam));
                    rdata.Append(@"}}");
                    ri.rtfData = rdata.ToString();
                    break;
                // The payoff summary asks for nothing; it passes options 1 to 3 straight to the
                // body builder, under the usual landscape or portrait header.
                case "payoffsummary":
                    rdata.AppendFormat("{0}", (IxveNo.classes.AppInfo.roping.@var.hmRounds > 5 ?
                        "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\froman Times New Roman;}}{\\landscape" + @"\paperw15840\paperh12240\margt420" + @"\margb420\margl420\margr420\pard\f0 " : 
                        "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\froman Times New Roman;}}{\\margt420" + @"\margb720\margl420\margr420\pard\f0 ")
                        );
                    rdata.Append(IxveNo.classes.AppInfo.roping.SummaryReport(ri.option1, ri.option2, ri.option3));
                    rdata.Append(@"}}");
                    ri.rtfData = rdata.ToString();
                    break;
                // Two prompts come before the header is written. Example: with curRound 2 the
                // round prompt defaults to 3, and it must fall from 1 to hmRounds. The rotation
                // prompt defaults to curRotation and takes 0 up to lastRotation.
                case "callbacks":
                    //Get the round to work with
                    trnd = IxveNo.classes.AppInfo.curRound + 1;
                    temptxt = trnd.ToString();
                    if (formInput.SimpleInput("Round Listing", "Which round would you like the report to summarize?", ref temptxt) == false) return;
                    trnd = IxveNo.classes.Shared.Nzn(temptxt, 0);
                    if ((trnd < 1) || (trnd > IxveNo.classes.AppInfo.roping.@var.hmRounds)) return;
                    //Get the rotation to work with
                    temptxt = trot.ToString();
                    if (formInput.SimpleInput("Round Listing", "Which rotation would you like the report to summarize?", ref temptxt) == false) return;
                    trot = IxveNo.classes.Shared.Nzn(temptxt, 0);
                    if ((trot < 0) || (trot > IxveNo.classes.AppInfo.roping.lastRotation)) return;
                    rdata.AppendFormat("{0}", (IxveNo.classes.AppInfo.roping.@var.hmRounds > 5 ?
                        "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\froman Times New Roman;}}{\\landscape" + @"\paperw15840\paperh12240\margt420" + @"\margb420\margl420\margr420\pard\f0 " : 
                        "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\froman Times New Roman;}}{\\margt420" + @"\margb720\margl420\margr420\pard\f0 ")
                        );
                    rdata.Append(IxveNo.classes.AppInfo.roping.RoundReport(trnd, trot, ri.option1, ri.option2, ri.option3));
                    rdata.Append(@"}}");
                    ri.rtfData = rdata.ToString();
                    break;
                // Round ranking uses the portrait header for any round count. The round prompt
                // defaults to the round after the current one and must fall from 1 to hmRounds.
                case "singleranking":
                    //Get the round to work with
                    trnd = IxveNo.classes.AppInfo.curRound + 1;
                    temptxt = trnd.ToString();
                    if (formInput.SimpleInput("Round Ranking", "Which round would you like the report to summarize?", ref temptxt) == false) return;
                    trnd = IxveNo.classes.Shared.Nzn(temptxt, 0);
                    if ((trnd < 1) || (trnd > IxveNo.classes.AppInfo.roping.@var.hmRounds)) return;
                    rdata.Append(@"{\rtf1\ansi\deff0{\fonttbl{\f0\froman Times New Roman;}}");
                    rdata.Append(@"{\margt420\margb720\margl420\margr420\pard\f0 ");
                    rdata.Append(IxveNo.classes.AppInfo.roping.RoundRankingReport(trnd, ri.option1, ri.option2));
                    rdata.Append(@"}}");
                    ri.rtfData = rdata.ToString();
                    break;
                // Asks for the minimum number of catches, default 1, passing 1 to Nzn. Negative
                // results cancel the report; 0 is accepted.
                case "teamranking":
                    //Get the minimum ranking
                    int minrat = 1;
                    temptxt = minrat.ToString();
                    if (formInput.SimpleInput("Team Ranking", "What is the minimum number of catches to be ranked on the report?", ref temptxt) == false) return;
                    minrat = IxveNo.classes.Shared.Nzn(temptxt, 1);
                    if (minrat < 0) return;
                    rdata.Append(@"{\rtf1\ansi\deff0{\fonttbl{\f0\froman Times New Roman;}}");
                    rdata.Append(@"{\margt420\margb720\margl420\margr420\pard\f0 ");
                    rdata.Append(IxveNo.classes.AppInfo.roping.TeamRankingReport(minrat, ri.option1, ri.option2));
                    rdata.Append(@"}}");
                    ri.rtfData = rdata.ToString();
                    break;
                case "roperranking":
                    rdata.Append(@"{\rtf1\ansi\deff0{\fonttbl{\f0\froman Times New Roman;}}");
                    rdata.Append(@"{\margt420\margb720\margl420\margr420\pard\f0 ");
                    rdata.Append(IxveNo.classes.AppInfo.roping.CowboyRankingReport(ri.option1));
                    rdata.Append(@"}}");
                    ri.rtfData = rdata.ToString();
                    break;
                case "settings":
                    rdata.Append(@"{\rtf1\ansi\deff0{\fonttbl{\f0\froman Times New Roman;}}");
                    rdata.Append(@"{\margt420\margb720\margl420\margr420\pard\f0 ");
                    rdata.Append(IxveNo.classes.AppInfo.roping.SettingsReport());
                    rdata.Append(@"}}");
                    ri.rtfData = rdata.ToString();
                    break;

            }
            // This guard runs after any case that finished, and also after a key matching none of
            // the cases. It needs rtfData to be non-null. Any exception from Load or Print, not
            // only a missing default printer, produces the printer message.
            try
            {
                if (ri.rtfData.Length > 0)
                {
                    this.tcReportPreview.Load(ri.rtfData, TXTextControl.StringStreamType.RichTextFormat);
                    if (ri.previewFirst == false)
                    {
                        this.tcReportPreview.Print(IxveNo.classes.Reports.ReportInfo(ri.reportKey).title);
                    }
                }
            }
            catch
            {
                MessageBox.Show("You must make sure a default printer is selected in windows before you can print reports.", "Report printing error");
            }
        }

        /// <summary>
        /// Asks the user to pick ropings from the open roping series. The list object passed to the
        /// modal dialog is the one returned, so its contents after ShowDialog ends are the
        /// selection. With no series open, the method shows a message and returns the empty list.
        /// </summary>
        public List<int> SelectRopings(string selectDialogTitle)
        {
            List<int> ret = new List<int>();
            if (!IxveNo.classes.AppInfo.ropingSeries.isOpen)
            {
                IxveNo.classes.Shared.ShowMessage("You must have a roping series open to be able to select a group of ropings.");
                return ret;
            }
            new formSelectRoping(IxveNo.classes.AppInfo.ropingSeries.id, ret, selectDialogTitle).ShowDialog();
            return ret;
        }

        /// <summary>
        /// Builds and shows a general report covering several ropings. The roping selection dialog
        /// opens before the report key is checked, so it appears for every general report. An empty
        /// selection ends the method with no output. The load, print and error handling after the
        /// switch match PerformEventReport.
        /// </summary>
        private void PerformGeneralReport(IxveNo.classes.ReportInstance ri)
        {
            StringBuilder rdata = new StringBuilder(16384);
            int trot;
            int trnd;
            string temptxt;
            List<int> ropings;

            //Default variables from the application
            trot = IxveNo.classes.AppInfo.curRotation;
            trnd = IxveNo.classes.AppInfo.curRound;

            //Select which Ropings
            ropings = this.SelectRopings(null);
            if (ropings.Count < 1) return;

            switch (ri.reportKey)
            {
                case "moneyranking":
                    rdata.Append(@"{\rtf1\ansi\deff0{\fonttbl{\f0\froman Times New Roman;}}");
                    rdata.Append(@"{\margt420\margb720\margl420\margr420\pard\f0 ");
                    rdata.Append(IxveNo.classes.AppInfo.roping.RankingByMoney(ropings, ri.option1, ri.option2, ri.option3));
                    rdata.Append(@"}}");
                    ri.rtfData = rdata.ToString();
                    break;
                // Rotation 0 is passed unless option2 is set. With option2, the prompt defaults to
                // 1 and 0 is rejected here, unlike the event reports. Example: lastRotation 2
                // accepts 1 or 2 and returns without a report on 0 or 3.
                case "participantslisting":
                    trot = 0;
                    if (ri.option2)
                    {
                        //Select which rotation
                        trot = 1;
                        temptxt = trot.ToString();
                        if (formInput.SimpleInput("Participants Listing", "Which rotation would you like the report to summarize?", ref temptxt) == false) return;
                        trot = IxveNo.classes.Shared.Nzn(temptxt, 0);
                        if ((trot < 1) || (trot > IxveNo.classes.AppInfo.roping.lastRotation)) return;
                    }
                    rdata.Append(@"{\rtf1\ansi\deff0{\fonttbl{\f0\froman Times New Roman;}}");
                    rdata.Append(@"{\margt420\margb720\margl420\margr420\pard\f0 ");
                    rdata.Append(IxveNo.classes.AppInfo.roping.ParticipantsListing(ropings, trot, ri.option1, ri.option3,ri.option4));
                    rdata.Append(@"}}");
                    ri.rtfData = rdata.ToString();
                    break;
                case "cattleruns":
                    rdata.Append(@"{\rtf1\ansi\deff0{\fonttbl{\f0\froman Times New Roman;}}");
                    rdata.Append(@"{\margt420\margb720\margl420\margr420\pard\f0 ");
                    rdata.Append(IxveNo.classes.AppInfo.roping.CattleRunsReport(ropings));
                    rdata.Append(@"}}");
                    ri.rtfData = rdata.ToString();
                    break;
            }
            try
            {
                if (ri.rtfData.Length > 0)
                {
                    this.tcReportPreview.Load(ri.rtfData, TXTextControl.StringStreamType.RichTextFormat);
                    if (ri.previewFirst == false)
                    {
                        this.tcReportPreview.Print(IxveNo.classes.Reports.ReportInfo(ri.reportKey).title);
                    }
                }
            }
            catch
            {
                MessageBox.Show("You must make sure a default printer is selected in windows before you can print general reports.", "Report printing error");
            }

        }

        #endregion

        #region general event methods
        /// <summary>
        /// Hides the report list panel while the full screen box is checked and shows it again when
        /// unchecked.
        /// </summary>
        private void cbShowReportFullScreen_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbShowReportFullScreen.Checked == true)
            {
                this.panelReportListings.Visible = false;
            }
            else
            {
                this.panelReportListings.Visible = true;
            }
        }
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            PerformReport(false);
        }
        private void menuItemFind_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Entering the What Next tab rebuilds its page from current state. Entering the reports
        /// tab selects the first node of any report tree that has no selection. It refreshes the
        /// options panel only for the tree whose report tab is active, so the shared controls show
        /// that tree's report.
        /// </summary>
        private void tabControlMain_ActiveTabChanged(object sender, ActiveTabChangedEventArgs e)
        {
            switch (e.Tab.Key)
            {
                case "whatnext":
                    BuildWhatNext();
                    break;
                case "reports":
                    if (this.utGeneralReports.SelectedNodes.Count < 1)
                    {
                        this.utGeneralReports.Nodes[0].Selected = true;
                        if ((string)this.utReportTypes.ActiveTab.Tag == "general")
                            this.utGeneralReports_AfterActivate(sender, null);
                    }
                    if (this.utEventReports.SelectedNodes.Count < 1)
                    {
                        this.utEventReports.Nodes[0].Selected = true;
                        if ((string)this.utReportTypes.ActiveTab.Tag == "event")
                            this.utEventReports_AfterActivate(sender, null);
                    }
                    break;
            }
        }
        /// <summary>
        /// Builds the guidance page by checking state in order: any top-level ropings (parentid 0),
        /// then an open series, then an open roping. Only the first unmet step gets advice, and an
        /// open roping gets the options from WhatNextOpenRopingOptions. The link hrefs are command
        /// names handled by tcWhatNext_HypertextLinkClicked. The closing "new roping series" link
        /// is added in every case.
        /// </summary>
        public void BuildWhatNext()
        {
            StringBuilder htmlcode = new StringBuilder("<html><body><div align=center><font size=\"+3\">What can I do next?</font></div><br><br>");

            if (classes.Shared.SQLQueryForInt("select count(id) from ropings where parentid=0") == 0)
            {
                //No ropings have been created, display message to let them know they need to create a roping series
                htmlcode.Append("It looks like you don't have any ropings to work with.  The first thing you need to do is create a roping series so you can add your various ropings into it.  A roping series can hold any number of ropings, but it generally used to group all the ropings for a given weekend, or all the ropings in a weekly series, etc. ");
                htmlcode.Append("<a href=\"createropingseries\">Click here</a> to create your first roping series.<br><br>");
            }
            else if (IxveNo.classes.AppInfo.ropingSeries.isOpen == false)
            {
                htmlcode.AppendFormat("It looks like you have created a roping series, but you haven't selected which one to work on.  Your first step should be to select the roping series you want to work on by finding it on the Ropings list and double clicking the mouse on it.  <a href=\"showropingsscreen\">Click here</a> to go to that screen now.  As a shortcut, you can also just double click on a roping within a roping series and it will open them both up for you.<br><br>");
            }
            else if (IxveNo.classes.AppInfo.roping.isOpen == false)
            {
                // The open series id is concatenated into the SQL text to count the ropings inside
                // that series.
                if (classes.Shared.SQLQueryForInt("select count(id) from ropings where parentid=" + classes.AppInfo.ropingSeries.id) == 0)
                {
                    //No ropings in this series, so we need to tell them to create a roping
                    htmlcode.Append("Now that you have a roping series open, you need to create a roping within this series that you can sign up cowboys in.  <a href=\"createroping\">Click here</a> to create a roping within this series.<br><br>");
                }
                else
                {
                    htmlcode.Append("Now that you have a roping series open, you can select an existing roping within this series and work on it, or you can create a new roping.  To open an existing series, <a href=\"showropingsscreen\">click here</a> to go to the ropings screen and then double click on the roping you want to open.  <a href=\"createroping\">Click here</a> if you want to create a new roping.<br><br>");
                }
            }
            else
            {
                htmlcode.Append(WhatNextOpenRopingOptions());
            }
            htmlcode.AppendFormat("If you want to create a new roping series, <a href=\"createropingseries\">click here</a>.<br><br>");
            htmlcode.AppendFormat("</body></html>");
            this.tcWhatNext.Load(htmlcode.ToString(), TXTextControl.StringStreamType.HTMLFormat);
        }
        /// <summary>
        /// Returns guidance links only for ropings whose event type is "Numbered": a sign-up link
        /// when there are no teams, and sign-up plus arrange links otherwise. Other event types
        /// return an empty string, so the page shows only the closing series link.
        /// </summary>
        private string WhatNextOpenRopingOptions()
        {
            StringBuilder txt = new StringBuilder();
            if (classes.AppInfo.roping.eventTypeId == "Numbered")
            {
                if (classes.AppInfo.roping.teams.Count < 1)
                {
                    //No teams in this roping
                    txt.Append("You have a roping without any teams.  To start adding teams to this roping, <a href=\"dosignup\">click here</a><br><br>");
                }
                else
                {
                    txt.Append("You already have some teams in this roping.  To add more teams, <a href=\"dosignup\">click here</a>.<br><br>");
                    txt.Append("If you want to start the roping, you can arrange the teams in their roping order by <a href=\"doarrange\">clicking here</a><br><br>");
                }
            }
            return txt.ToString();
        }
        /// <summary>
        /// Refreshes the shared option controls from whichever report tree belongs to the newly
        /// active tab. Tags other than "event" or "general" change nothing.
        /// </summary>
        private void utReportTypes_ActiveTabChanged(object sender, ActiveTabChangedEventArgs e)
        {
            if ((string)this.utReportTypes.ActiveTab.Tag == "event") this.utEventReports_AfterActivate(sender, null);
            if ((string)this.utReportTypes.ActiveTab.Tag == "general") this.utGeneralReports_AfterActivate(sender, null);
        }
        
        /// <summary>
        /// Opens the team generation dialog for the active node in the ropings tree. Nothing
        /// happens while messageAboutPerforming is set or when no node is active.
        /// </summary>
        private void menuRopingsTestTeams_Click(object sender, EventArgs e)
        {
            if (IxveNo.classes.AppInfo.messageAboutPerforming) return;
            if (this.utRopings.ActiveNode == null) return;
            UltraTreeNode node;
            node = this.utRopings.ActiveNode;
            if ((string)node.Tag == "roping")
            {
                IxveNo.classes.Shared.ShowMessage("You can only generate teams for a roping.  Not for a roping series.");
                return;
            }
            int ropingId;
            // The node key is parsed with Nzn, passing -1; a result of -1 means no dialog is
            // shown.
            ropingId = classes.Shared.Nzn(node.Key, -1);
            if (ropingId != -1) new formGenerateTeams(ropingId).ShowDialog();
        }

        /// <summary>
        /// Sets widths and captions for the cowboy grid columns, looked up by key. Case matters, so
        /// the keys must match the bound column names exactly. COWBOYID is hidden from view but
        /// stays in the row data.
        /// </summary>
        private void ugCowboys_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            this.ugCowboys.Rows.Band.Columns["FIRSTNAME"].Width = 83;
            this.ugCowboys.Rows.Band.Columns["FIRSTNAME"].Header.Caption = "First Name";
            this.ugCowboys.Rows.Band.Columns["LASTNAME"].Width = 108;
            this.ugCowboys.Rows.Band.Columns["LASTNAME"].Header.Caption = "Last Name";
            this.ugCowboys.Rows.Band.Columns["ASSOCID"].Width = 50;
            this.ugCowboys.Rows.Band.Columns["ASSOCID"].Header.Caption = "ID";
            this.ugCowboys.Rows.Band.Columns["HEADERRATING"].Width = 50;
            this.ugCowboys.Rows.Band.Columns["HEADERRATING"].Header.Caption = "Heading";
            this.ugCowboys.Rows.Band.Columns["HEELERRATING"].Width = 50;
            this.ugCowboys.Rows.Band.Columns["HEELERRATING"].Header.Caption = "Heeling";
            this.ugCowboys.Rows.Band.Columns["STATE"].Width = 50;
            this.ugCowboys.Rows.Band.Columns["STATE"].Header.Caption = "State";
            this.ugCowboys.Rows.Band.Columns["COWBOYID"].Hidden = true;
            this.ugCowboys.Rows.Band.Columns["CellPhone"].Width = 80;
            this.ugCowboys.Rows.Band.Columns["CellPhone"].Header.Caption = "Cell Phone";
            this.ugCowboys.Rows.Band.Columns["zip"].Width = 60;
            this.ugCowboys.Rows.Band.Columns["zip"].Header.Caption = "Zip Code";
            this.ugCowboys.Rows.Band.Columns["gender"].Width = 50;
            this.ugCowboys.Rows.Band.Columns["gender"].Header.Caption = "Gender";
            this.ugCowboys.Rows.Band.Columns["birthdate"].Width = 80;
            this.ugCowboys.Rows.Band.Columns["birthdate"].Header.Caption = "Birth Date";
            this.ugCowboys.Rows.Band.Columns["data1"].Width = 50;
            this.ugCowboys.Rows.Band.Columns["data1"].Header.Caption = "Data 1";
            this.ugCowboys.Rows.Band.Columns["data2"].Width = 50;
            this.ugCowboys.Rows.Band.Columns["data2"].Header.Caption = "Data 2";
            this.ugCowboys.Rows.Band.Columns["data3"].Width = 50;
            this.ugCowboys.Rows.Band.Columns["data3"].Header.Caption = "Data 3";
            this.ugCowboys.Rows.Band.Columns["data4"].Width = 50;
            this.ugCowboys.Rows.Band.Columns["data4"].Header.Caption = "Data 4";
            this.ugCowboys.Rows.Band.Columns["data5"].Width = 50;
            this.ugCowboys.Rows.Band.Columns["data5"].Header.Caption = "Data 5";
        }

        /// <summary>
        /// Stops the background processing, timer and camera services before the form closes, then
        /// calls SetAppStatus(true).
        /// </summary>
        private void formMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Shut down any background processing running
            classes.BackgroundProcessing.EndProcessing();
            classes.FarmtekTimer.EndProcessing();
            classes.Camera.EndProcessing();
            this.SetAppStatus(true);
        }
        /// <summary>
        /// Runs the command named by a guidance page link; the target is lowercased first so it
        /// matches the hrefs written by BuildWhatNext. The page is rebuilt after every click,
        /// including unknown targets, so it reflects the state after the action.
        /// </summary>
        private void tcWhatNext_HypertextLinkClicked(object sender, TXTextControl.HypertextLinkEventArgs e)
        {
            switch (e.HypertextLink.Target.ToLower())
            {
                case "showropingsscreen":
                    this.tabControlMain.Tabs["ropings"].Selected = true;
                    break;
                case "createropingseries":
                    this.CmdNewRopingSeries();
                    break;
                case "createroping":
                    this.CmdNewEvent();
                    break;
                case "dosignup":
                    this.DoSignup();
                    break;
                case "doarrange":
                    this.DoArrange();
                    break;
            }
            this.BuildWhatNext();
        }
        #endregion
        #region general utility methods
        protected void DoCowboyMaintenance()
        {
            this.tabControlMain.Tabs["cowboys"].Selected = true;
        }
        /// <summary>
        /// Switches to the reports tab and its event report sub-tab. Selecting the tabs raises the
        /// tab-change handlers, which refresh the options panel.
        /// </summary>
        protected void DoEventReports()
        {
            this.tabControlMain.Tabs["reports"].Selected = true;
            this.utReportTypes.Tabs["event"].Selected = true;
        }
        /// <summary>
        /// Same as DoEventReports, but opens the general report sub-tab.
        /// </summary>
        protected void DoGeneralReports()
        {
            this.tabControlMain.Tabs["reports"].Selected = true;
            this.utReportTypes.Tabs["general"].Selected = true;
        }
        /// <summary>
        /// Does nothing while messageAboutPerforming is set. Otherwise it stops the background
        /// services, ignoring any exception they throw so that a failed shutdown still lets the
        /// form close.
        /// </summary>
        protected void DoExit()
        {
            if (IxveNo.classes.AppInfo.messageAboutPerforming) return;
            try
            {
                IxveNo.classes.BackgroundProcessing.EndProcessing();
                IxveNo.classes.FarmtekTimer.EndProcessing();
                IxveNo.classes.Camera.EndProcessing();
            }
            catch
            {
            }
            this.Close();
        }
        #endregion
    }
}
