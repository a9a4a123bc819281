using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using AssociationUtilities.CowboyDownloadWS;
using FirebirdSql.Data.FirebirdClient;
using IxveNo.classes;

namespace IxveNo
{
    public partial class formMain : System.Windows.Forms.Form
    {
        private WatchWindowDisplayInfo m_watchWindowDisplayInfo = new WatchWindowDisplayInfo();
        private HashSet<string> m_edgeMemberIds = null;
        private ContextMenuStrip m_nameFormatMenu = null;

        #region File
        private void menuFileRefresh_Click(object sender, EventArgs e)
        {
            DoFileRefresh();
        }

        /// <summary>
        /// Reloads what the window shows from the database in use, which is the other computer's
        /// when connected over the network: the cowboy cache and list, the ropings tree, and the
        /// open series and event.
        /// </summary>
        public void DoFileRefresh()
        {
            if (AppInfo.messageAboutPerforming) return;

            Cursor c = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int openId = AppInfo.roping.isOpen ? AppInfo.roping.id : AppInfo.ropingSeries.id;

                Cowboy.ClearCowboyCache();
                LoadCowboyGrid();
                LoadRopingsGrid();

                if (openId != -1)
                {
                    // With nothing open, CmdOpenRoping loads the series and the event again from
                    // the database instead of keeping the loaded objects.
                    AppInfo.ropingSeries = new RopingSeries();
                    AppInfo.roping = new GenericRoping();
                    CmdOpenRoping(openId);
                }
                UpdateCaption();
            }
            finally
            {
                Cursor.Current = c;
            }
        }

        /// <summary>
        /// Detach needs a subscription on this computer, and Attach is for a computer without one.
        /// </summary>
        private void subscriptionToolStripMenu_DropDownOpening(object sender, EventArgs e)
        {
            bool hasSubscription = Program.HasSubscription;
            fileSubscriptionDetach.Enabled = hasSubscription;
            fileSubscriptionAttach.Enabled = !hasSubscription;
        }

        private void fileSubscriptionPurchase_Click(object sender, EventArgs e)
        {
            if (AppInfo.messageAboutPerforming) return;

            ShowPurchaseDialog();
            SetAppStatus(false);
            UpdateCaption();
            if (Program.IsDemoMode)
            {
                MessageBox.Show("You do not have a current subscription.  The program will continue in Demonstration Mode.", "Subscription");
            }
        }

        /// <summary>
        /// Detaching transfers the subscription from this computer to no computer, so it can be
        /// attached to another one. TransferSubscription asks first and says how it went.
        /// </summary>
        private void fileSubscriptionDetach_Click(object sender, EventArgs e)
        {
            if (AppInfo.messageAboutPerforming) return;

            Program.TransferSubscription(Guid.Empty);
            SetAppStatus(false);
            UpdateCaption();
        }

        /// <summary>
        /// Attaching asks the subscription server for the subscription held for this computer,
        /// which must be registered first.
        /// </summary>
        private void fileSubscriptionAttach_Click(object sender, EventArgs e)
        {
            if (AppInfo.messageAboutPerforming) return;

            if (Program.MachineIsRegistered == false)
            {
                formRegisterComputer frm = new formRegisterComputer();
                if (frm.ShowDialog() != DialogResult.OK) return;
            }

            Cursor c = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Program.RefreshSubscriptionInformationFromServer();
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Attach subscription: " + ex.Message);
            }
            finally
            {
                Cursor.Current = c;
            }

            SetAppStatus(false);
            UpdateCaption();
            if (Program.HasSubscription)
            {
                MessageBox.Show("This computer has a current subscription.", "Attach Subscription");
            }
            else
            {
                MessageBox.Show("No subscription could be attached to this computer.  The program will continue in Demonstration Mode.", "Attach Subscription");
            }
        }

        private void fileSubscriptionStatus_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            if (Program.HasSubscription)
            {
                sb.AppendFormat("Your subscription is current.  It expires on {0}.", SoftwareSubscription.softwareExpirationDate.ToLongDateString());
            }
            else if (SoftwareSubscription.everHadSubscription)
            {
                sb.AppendFormat("Your subscription expired on {0}.", SoftwareSubscription.softwareExpirationDate.ToLongDateString());
            }
            else
            {
                sb.Append("This computer does not have a subscription.");
            }
            if (Program.IsDemoMode)
            {
                sb.Append("\n\nThe program is running in Demonstration Mode.");
            }
            MessageBox.Show(sb.ToString(), "Subscription Status");
        }
        #endregion

        #region Events
        private void menuEventsCombineEntry_Click(object sender, EventArgs e)
        {
            if (AppInfo.messageAboutPerforming) return;
            if (!AppInfo.roping.isOpen) return;

            formCombineEntry frm = new formCombineEntry();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void menuEventsPreEntry_Click(object sender, EventArgs e)
        {
            if (AppInfo.messageAboutPerforming) return;

            formPreEntry frm = new formPreEntry();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void menuEventsWatchEvent_Click(object sender, EventArgs e)
        {
            if (!AppInfo.roping.isOpen) return;
            WatchRoping(AppInfo.roping.id);
        }

        private void menuRopingsWatchRoping_Click(object sender, EventArgs e)
        {
            // Only events can be watched; series nodes are tagged "roping".
            if (utRopings.ActiveNode == null || (string)utRopings.ActiveNode.Tag == "roping") return;
            WatchRoping(Shared.Nzn(utRopings.ActiveNode.Key, -1));
        }

        /// <summary>
        /// One watch window per roping: a roping already watched has its window raised instead.
        /// The window adds itself to AppInfo.eventsBeingWatched when it loads.
        /// </summary>
        private void WatchRoping(int ropingId)
        {
            if (ropingId == -1) return;
            foreach (formWatchRoping watching in AppInfo.eventsBeingWatched)
            {
                if (watching.ropingId == ropingId)
                {
                    if (watching.WindowState == FormWindowState.Minimized)
                        watching.WindowState = FormWindowState.Normal;
                    watching.BringToFront();
                    return;
                }
            }
            formWatchRoping frm = new formWatchRoping(ropingId, m_watchWindowDisplayInfo);
            frm.Show();
        }
        #endregion

        #region Ropings
        private void utRopings_AfterActivate(object sender, NodeEventArgs e)
        {
            ShowRopingInfo(utRopings.ActiveNode);
        }

        private void utRopings_MouseMove(object sender, MouseEventArgs e)
        {
            ShowRopingInfo(utRopings.HotTrackingNode);
        }

        /// <summary>
        /// Fills the panel beside the ropings tree with the counts of one series or event. They are
        /// read again only for another node or when more than five seconds old, so moving the
        /// mouse over a node does not query the database on every move.
        /// </summary>
        private void ShowRopingInfo(UltraTreeNode node)
        {
            if (node == null) return;
            int id = Shared.Nzn(node.Key, -1);
            if (id == -1) return;

            if (m_ropingSummaryInfo == null || m_ropingSummaryInfo.id != id)
            {
                m_ropingSummaryInfo = new RopingSummaryInfo(id);
            }
            else if (Environment.TickCount - m_ropingSummaryInfo.lastRefreshTickCount > 5000)
            {
                m_ropingSummaryInfo.RefreshStats();
            }
            else
            {
                return;
            }

            labRopingInfoTitle.Text = m_ropingSummaryInfo.title;
            labRopingInfoType.Text = m_ropingSummaryInfo.ropingType;
            labRopingInfoDate.Text = m_ropingSummaryInfo.startDateDisplay;
            labRopingInfoTeams.Text = m_ropingSummaryInfo.teams.ToString();
            labRopingInfoWaiting.Text = m_ropingSummaryInfo.teamsWaiting.ToString();
            labRopingInfoRuns.Text = m_ropingSummaryInfo.runs.ToString();
        }
        #endregion

        #region Cowboys
        private void cbCowboysDayPassOnly_CheckedChanged(object sender, EventArgs e)
        {
            LoadCowboyGrid();
        }

        private void udsCowboyList_InitializeDataRow(object sender, InitializeDataRowEventArgs e)
        {
            // The empty-birthdate marker is shown as a blank cell rather than as a date.
            object birthDate = e.Row["birthdate"];
            if (birthDate is DateTime && (DateTime)birthDate == Cowboy.emptyBirthdate)
            {
                e.Row["birthdate"] = DBNull.Value;
            }
        }

        private void ugCowboys_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Rows start in the grid's colours, so only an Edge association needs its rows coloured.
            if (AppInfo.globalSettings.usesEdgeNumbers)
                ColorEdgeCowboy(e.Row);
        }

        /// <summary>
        /// Recolours the whole cowboy list, as after the Edge numbering option changes. The Edge
        /// member numbers are read again, so a new membership file is used.
        /// </summary>
        public void ColorEdgeCowboys()
        {
            m_edgeMemberIds = null;
            foreach (UltraGridRow row in ugCowboys.Rows)
            {
                ColorEdgeCowboy(row);
            }
        }

        /// <summary>
        /// When the association uses Edge numbers, a cowboy whose ID is an Edge member number shows
        /// in blue.
        /// </summary>
        private void ColorEdgeCowboy(UltraGridRow row)
        {
            Color color = Color.Black;
            if (AppInfo.globalSettings.usesEdgeNumbers)
            {
                if (m_edgeMemberIds == null)
                {
                    m_edgeMemberIds = new HashSet<string>();
                    List<Cowboy> members = EdgeMembers.members;
                    if (members != null)
                    {
                        foreach (Cowboy member in members)
                        {
                            if (!string.IsNullOrEmpty(member.assocId)) m_edgeMemberIds.Add(member.assocId);
                        }
                    }
                }
                if (m_edgeMemberIds.Contains(Convert.ToString(row.Cells["ASSOCID"].Value).Trim()))
                    color = Color.Blue;
            }
            row.Cells["FIRSTNAME"].Appearance.ForeColor = color;
            row.Cells["LASTNAME"].Appearance.ForeColor = color;
            row.Cells["ASSOCID"].Appearance.ForeColor = color;
        }
        #endregion

        #region Reports
        private void btnReportsFontLarger_Click(object sender, EventArgs e)
        {
            // The preview zooms in steps of 10 percent, up to 400 percent.
            if (tcReportPreview.ZoomFactor < 400)
                tcReportPreview.ZoomFactor = Math.Min(400, tcReportPreview.ZoomFactor + 10);
        }

        private void btnReportsFontSmaller_Click(object sender, EventArgs e)
        {
            // ... and down to 10 percent.
            if (tcReportPreview.ZoomFactor > 10)
                tcReportPreview.ZoomFactor = Math.Max(10, tcReportPreview.ZoomFactor - 10);
        }

        /// <summary>
        /// Shows the name format options under the button. Picking one turns it on or off, saves it
        /// with the global settings and shows the report again. The menu is made anew each time, so
        /// it shows the current options, and the one made before is disposed.
        /// </summary>
        private void btnReportsNameFormat_Click(object sender, EventArgs e)
        {
            CowboyReportNameInfo info = AppInfo.globalSettings.cowboyReportNameInfo;
            if (m_nameFormatMenu != null) m_nameFormatMenu.Dispose();
            ContextMenuStrip menu = m_nameFormatMenu = new ContextMenuStrip();
            menu.Items.Add(NameFormatItem("Last Name First", info.lastNameFirst, delegate(bool on) { info.lastNameFirst = on; }));
            menu.Items.Add(NameFormatItem("Show First Name", info.showFirstName, delegate(bool on) { info.showFirstName = on; }));
            menu.Items.Add(NameFormatItem("Show First Initial", info.showFirstInitial, delegate(bool on) { info.showFirstInitial = on; }));
            menu.Items.Add(NameFormatItem("Show ID", info.showAssocId, delegate(bool on) { info.showAssocId = on; }));
            menu.Items.Add(NameFormatItem("Show City", info.showCity, delegate(bool on) { info.showCity = on; }));
            menu.Items.Add(NameFormatItem("Show State", info.showState, delegate(bool on) { info.showState = on; }));
            menu.Items.Add(NameFormatItem("Show Rating", info.showRating, delegate(bool on) { info.showRating = on; }));
            menu.Show(btnReportsNameFormat, new Point(0, btnReportsNameFormat.Height));
        }

        private ToolStripMenuItem NameFormatItem(string text, bool isChecked, Action<bool> setOption)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.Checked = isChecked;
            item.Click += delegate
            {
                setOption(!item.Checked);
                AppInfo.globalSettings.Save();
                PerformReport(true);
            };
            return item;
        }
        #endregion

        #region Tools
        /// <summary>
        /// Append and Payoff Checks need an open roping. Network rejections are kept by the
        /// computer others connect to, so they can be cleared only when not connected to another.
        /// </summary>
        private void toolsToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            menuToolsAppendRoping.Enabled = AppInfo.roping.isOpen;
            menuToolsPayoffChecks.Enabled = AppInfo.roping.isOpen;
            menuToolsClearRejections.Enabled = !AppInfo.networkConnection.isConnected;
        }

        /// <summary>
        /// Backup and Restore work on the database files of this computer, so they are off while
        /// connected to another computer.
        /// </summary>
        private void dataToolStripMenuItem1_DropDownOpening(object sender, EventArgs e)
        {
            menuToolsBackupDatabase.Enabled = !AppInfo.networkConnection.isConnected;
            menuToolsRestoreDatabase.Enabled = !AppInfo.networkConnection.isConnected;
        }

        /// <summary>
        /// The settings are kept for this session; the form writes them back only on Ok, and the
        /// watch windows open now follow them.
        /// </summary>
        private void menuToolsWatchManager_Click(object sender, EventArgs e)
        {
            formWatchWindowSettings frm = new formWatchWindowSettings(m_watchWindowDisplayInfo);
            if (frm.ShowDialog() == DialogResult.OK)
                foreach (formWatchRoping watching in AppInfo.eventsBeingWatched)
                    watching.ApplySettings();
            frm.Dispose();
        }

        /// <summary>
        /// Prepare downloads the ALLANIX database, which needs its file not to be there yet; Switch
        /// and Finalize need it. Switch goes back to the association when ALLANIX is in use.
        /// </summary>
        private void menuToolsWSTRC_DropDownOpening(object sender, EventArgs e)
        {
            bool usingALLANIX = AppInfo.isALLANIXDatabase(AppInfo.currentDatabaseFilename);
            bool hasALLANIX = usingALLANIX || File.Exists(Path.Combine(AppInfo.dataFolder, AppInfo.GetCurrentALLANIXFilename()));

            menuToolsWSTRCPrepare.Enabled = !hasALLANIX;
            menuToolsWSTRCSwitch.Enabled = hasALLANIX;
            menuToolsWSTRCFinalize.Enabled = hasALLANIX;
            menuToolsWSTRCSwitch.Text = usingALLANIX ? "Switch to Your Database" : "Switch to ALLANIX Roping";
        }

        private void menuToolsWSTRCSwitch_Click(object sender, EventArgs e)
        {
            if (AppInfo.messageAboutPerforming) return;

            // Both switches end in DataSourceHasChanged, which reloads the window.
            if (AppInfo.isALLANIXDatabase(AppInfo.currentDatabaseFilename))
            {
                AppInfo.SwitchToCurrentAssociation();
                return;
            }

            string allanixFilename = AppInfo.GetCurrentALLANIXFilename();
            if (!File.Exists(Path.Combine(AppInfo.dataFolder, allanixFilename)))
            {
                MessageBox.Show("There is no ALLANIX database on this computer.  Use Prepare for ALLANIX Roping first.", "Switch to ALLANIX Roping");
                return;
            }
            AppInfo.SwitchRopingDatabases(-1, "ALLANIX Ropings", allanixFilename);
        }

        /// <summary>
        /// Same question as the start-up check; installing closes this window.
        /// </summary>
        private void menuToolsCheckForUpdates_Click(object sender, EventArgs e)
        {
            if (AppInfo.messageAboutPerforming) return;

            if (!Upgrades.InternetIsAvailable(true))
            {
                MessageBox.Show("You must be connected to the internet to check for updates.", "Check for Updates");
                return;
            }

            Cursor c = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Upgrades.DoUpdateCheck();
            }
            finally
            {
                Cursor.Current = c;
            }

            if (!Upgrades.updateIsAvailable)
            {
                MessageBox.Show("You have the latest version of the software.", "Check for Updates");
                return;
            }

            Upgrades.updateIsAvailable = false;
            if (MessageBox.Show("An update is available for this software.  You can see the details at http://www.rodeo-results.example/whatsnew.aspx. Would you like to install it now?", "Upgrade Exists", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Upgrades.DoUpgrade();
                this.Close();
            }
        }

        /// <summary>
        /// Deletes the declined computers from NETWORKCLIENTS, so each can ask to connect again and
        /// is asked about as a new pending computer.
        /// </summary>
        private void menuToolsClearRejections_Click(object sender, EventArgs e)
        {
            if (AppInfo.messageAboutPerforming) return;

            FbConnection conn = null;
            try
            {
                conn = Shared.OpenDBConnection("assoc");
                FbCommand cmd = new FbCommand("delete from networkclients where status=@status", conn);
                cmd.Parameters.Add(new FbParameter("@status", NetworkConnection.CONNECT_STATUS_DECLINED));
                int cleared = cmd.ExecuteNonQuery();
                MessageBox.Show(cleared + " network rejections cleared.", "Clear Network Rejections");
            }
            catch (Exception ex)
            {
                Shared.StatLog("Error clearing network rejections", ex);
                MessageBox.Show("Unable to clear the network rejections.", "Clear Network Rejections");
            }
            finally
            {
                Shared.CloseDBConnection(conn);
            }
        }

        /// <summary>
        /// Asks the download server for this computer's ALLANIX access token. A refusal, or no
        /// server, leaves accessToken null and the reason in accessMessage.
        /// </summary>
        private void GetAccessToken(CowboyDownloader downloader, ref AccessToken accessToken, ref string accessMessage)
        {
            accessToken = null;
            try
            {
                accessToken = downloader.GetAccessToken(Shared.ropingAssistantProId);
                if (accessToken == null) accessMessage = "No access token was issued for this computer";
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ALLANIX access token: " + ex.Message);
                accessMessage = ex.Message;
            }
        }
        #endregion

        #region Texting
        private void menuTextingSend_Click(object sender, EventArgs e)
        {
            formSendText frm = new formSendText();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void menuHistory_Click(object sender, EventArgs e)
        {
            formTextingHistory frm = new formTextingHistory(false);
            frm.ShowDialog();
            frm.Dispose();
        }
        #endregion

        #region Edge
        /// <summary>
        /// Refresh is off while the membership file is being downloaded.
        /// </summary>
        private void menuEdge_DropDownOpening(object sender, EventArgs e)
        {
            menuEdgeRefreshMembership.Enabled = !File.Exists(Path.Combine(AppInfo.dataFolder, "edge$$.upd"));
        }

        private void menuEdgeCheckMembership_Click(object sender, EventArgs e)
        {
            formEdgeCheckMembership frm = new formEdgeCheckMembership();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void menuEdgeNewMembership_Click(object sender, EventArgs e)
        {
            // The item is hidden and disabled; nothing in the program signs up a new membership.
        }

        /// <summary>
        /// Runs the same check and download as start-up does. The download waits for its own
        /// completion events, so it runs on a thread of its own, as at start-up.
        /// </summary>
        private void menuEdgeRefreshMembership_Click(object sender, EventArgs e)
        {
            if (!Upgrades.InternetIsAvailable(true))
            {
                MessageBox.Show("You must be connected to the internet to refresh the EDGE memberships.", "Refresh Memberships");
                return;
            }
            System.Threading.Thread download = new System.Threading.Thread(BackgroundProcessing.DoEdgeFileDownloading);
            download.IsBackground = true;
            download.Start();
            MessageBox.Show("The EDGE membership file is being checked and, if there is a newer one, downloaded.", "Refresh Memberships");
        }

        private void menuEdgeWhatIsThis_Click(object sender, EventArgs e)
        {
            MessageBox.Show("EDGE is a roper membership and numbering system.  Roper Performance History looks up an EDGE member and graphs their heading or heeling runs over time, showing when their number changes.  The EDGE membership file is downloaded automatically when this computer is connected to the internet.", "What is EDGE?");
        }
        #endregion

        #region Video
        private void menuVideo_DropDownOpening(object sender, EventArgs e)
        {
            menuVideoLiveView.Enabled = AppInfo.globalSettings.useCamera;
        }

        /// <summary>
        /// The one live view window is kept in AppInfo.watchVideoForm, where the video thread sends
        /// its frames; closing it only hides it.
        /// </summary>
        private void menuVideoLiveView_Click(object sender, EventArgs e)
        {
            if (AppInfo.watchVideoForm == null)
            {
                AppInfo.watchVideoForm = new formWatchVideo();
            }
            AppInfo.watchVideoForm.Show();
            if (AppInfo.watchVideoForm.WindowState == FormWindowState.Minimized)
                AppInfo.watchVideoForm.WindowState = FormWindowState.Normal;
            AppInfo.watchVideoForm.BringToFront();
        }
        #endregion
    }
}
