/*
 * Runs the main window's startup and keeps its cowboy grid and ropings tree in step with the
 * current database. On load, a chain of checks runs first: software update, table upgrade, date
 * tamper, subscription expiry and demo-mode renewal. Most of these are wrapped in their own try,
 * so a failure is only traced and loading goes on. Then it registers the form in AppInfo, fills
 * both views, starts background and Farmtek processing, and starts the startup timer.
 * DataSourceHasChanged repeats the table upgrade and reloads both views when another database
 * becomes active. The two loaders rebuild their controls from scratch on every call.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Reflection;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using FirebirdSql.Data.FirebirdClient;
using System.Collections.Generic;
using ApplicationSecurityLibrary;
using ARPClientServices;
using IxveNo.classes;
using ICSharpCode.SharpZipLib.Zip;

namespace IxveNo
{
	public partial class formMain : System.Windows.Forms.Form
	{
        private StringBuilder m_currentCowboyRopingList = new StringBuilder();
        private RopingSummaryInfo m_ropingSummaryInfo;

        private readonly UploadManager up = new UploadManager();
        private bool m_uploadWasSuccessful = false;
        private ProgressWindow pwUpload;

        private bool m_enteringFirstCombineCowboy = true;
        private System.ComponentModel.IContainer components;

		public formMain()
		{
            Trace.WriteLine("Calling InitializeComponent");
			InitializeComponent();
            Trace.WriteLine("end formMain c'tor");
		}


        /// <summary>
        /// Everything sits in an outer try whose catch traces the message and stack. The early
        /// returns after an update or a date-tamper warning close the form and skip the final
        /// StatLog, while an exception still reaches it.
        /// </summary>
        private void formMain_Load(object sender, System.EventArgs e)
        {
            try
            {
                Shared.StatLog("main load");

                try
                {
                    // The version is only traced, and any failure reading it is ignored.
                    Version v = Assembly.GetExecutingAssembly().GetName().Version;
                    Trace.WriteLine("Current Software Version is " + v.ToString());
                }
                catch { }

                // check for upgrades
                try
                {
                    Shared.StatLog("Check for updates");

                    // When an update has been downloaded, the upgrade program is launched and this
                    // form closes before any other startup work runs.
                    Upgrades.CheckForUpdate();
                    if (Upgrades.updateIsDownloaded)
                    {
                        Upgrades.RunUpgradeProgram();
                        Close();
                        return;
                    }
                }
                catch { }

                // update database if necessary
                try
                {
                    Shared.StatLog("Check for table upgrade");

                    // A failed table upgrade is traced, and loading continues against the existing
                    // tables.
                    Shared.UpdateDatabaseTables();
                }
                catch (Exception ee)
                {
                    Trace.WriteLine("Exception updating database tables");
                    Trace.WriteLine( ee.Message);
                }

                // handle tamper checking
                Shared.StatLog("Tamper Check");

                // Unlike its neighbours, this check is not in its own try, so an exception here
                // reaches the outer catch and skips the rest of the load.
                if (Program.ComputerDateHasBeenTamperedWith())
                {
                    MessageBox.Show("The computer date appears to have been changed. Please correct it before running the program.");
                    Close();
                    return;
                }

                try
                {
                    Shared.StatLog("Subscription Expiration Check");

                    if (SoftwareSubscription.isCurrent)
                    {
                        DateTime exp = SoftwareSubscription.softwareExpirationDate;
                        // The warning shows only while expiry is strictly in the future and under
                        // 45 days away. For example, 10.5 days left gives TotalDays 10.5, which
                        // the int cast truncates to "10 days".
                        if (exp > DateTime.Now
                            && exp < DateTime.Now.AddDays(45))
                        {
                            TimeSpan ts = exp - DateTime.Now;
                            MessageBox.Show("Your subscription will expire in "+ ((int)ts.TotalDays).ToString() + " days", "Time to renew subscription.");
                        }
                    }
                }
                catch (Exception ee)
                {
                    Trace.WriteLine("Expriation check: " + ee.Message);
                }

                try
                {
                    // The form is registered in AppInfo before AppInfo is constructed below and
                    // before anything else reads it.
                    AppInfo.mainForm = this;
                }
                catch(Exception ee)
                {
                    MessageBox.Show(ee.Message);
                }

                // Passing false saves the program's own demo-mode value unchanged.
                SetAppStatus(false);

                Shared.StatLog("Constructing AppInfo");

                AppInfo ai = new AppInfo();

                // if the program is in demo mode, make sure they have a current software
                // subscription. If they don't, let them renew it.
                try
                {
                    Shared.StatLog("Check if user should renew");

                    // Renewal is offered only when the program is in demo mode and the
                    // subscription has lapsed.
                    if (Program.IsDemoMode)
                    {
                        Trace.WriteLine("The program is in Demo Mode");
                        if (!SoftwareSubscription.isCurrent)
                        {
                            Program.AllowUserToRenewSubscription();
                        }
                    }
                }
                catch (Exception ee)
                {
                    Trace.WriteLine("Exception checking demo and sub");
                    Trace.WriteLine( ee.Message);
                }

                // load grids in main window
                Trace.WriteLine("About to load grids");
                try
                {
                    // Both loads share one try, so an exception in the cowboy grid also leaves the
                    // ropings tree unloaded.
                    LoadCowboyGrid();
                    LoadRopingsGrid();
                }
                catch(Exception ee)
                {
                    Trace.WriteLine("Grid load: " + ee.Message);
                }

                // setup any features
                Shared.StatLog("features setup");

                // Calls the advanced-features checkbox handler directly, so its startup state is
                // handled the same way as a user toggle.
                cbCowboysAdvancedFeatures_CheckedChanged(sender, e);
                tcReportPreview.ButtonBar = buttonBar1;
                tcReportPreview.StatusBar = statusBar1;

                // start up background processing... we do this as the last thing
                // because it just seems most proper to have everything up before
                // we let background processing hit the records.
                Trace.WriteLine("Starting background processing");

                // Farmtek processing is not started if BackgroundProcessing.StartProcessing throws
                // first.
                try
                {
                    BackgroundProcessing.StartProcessing();
                    Trace.WriteLine("Starting Farmtek Processing");   
                    FarmtekTimer.StartProcessing();
                }
                catch (Exception ee)
                {
                    Trace.WriteLine("Background processing: " + ee.Message);
                }

                // update caption
                Trace.WriteLine("Update Buttons and caption");

                UpdateCaption();
                SetButtonBarButtons();

                Trace.WriteLine("Starting Timer");
                // The tick handler is called right after enabling the timer, so its first run does
                // not wait a full interval.
                timerStartup.Enabled = true;
                timerStartup_Tick(sender, e);
            }
            catch (Exception ee)
            {
                Trace.WriteLine("Start error: " + ee.Message);
                Trace.WriteLine("Start error: " + (ee.StackTrace == null ? "" : ee.StackTrace));
            }

            Shared.StatLog("main form load completed");
        }
        
        /// <summary>
        /// Saves the IsDemoMode setting unless a network connection is active. forceDemoMode true
        /// always saves true; false saves Program.IsDemoMode as is. Every exception is swallowed,
        /// so a failed save is silent.
        /// </summary>
        private void SetAppStatus(bool forceDemoMode)
        {
            try
            {
                if (AppInfo.networkConnection.isConnected)
                    return; // no saving when we're on the network
                bool demo = Program.IsDemoMode;
                if (forceDemoMode)
                {
                    demo = true;
                }
                AssocSetting.SaveSetting("IsDemoMode", demo);
            }
            catch { }
        }

        /// <summary>
        /// Builds a caption such as "Roping Assistant Professional -- [title] DEMO MODE (Connected
        /// to host)", adding each suffix only when its condition holds. On any exception the
        /// previous caption stays.
        /// </summary>
        public void UpdateCaption()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("Roping Assistant Professional -- [{0}]", AppInfo.currentAssociation.title);
                if (AppInfo.isDemoMode)
                {
                    sb.AppendFormat(" DEMO MODE");
                }
                if (AppInfo.networkConnection.isConnected)
                {
                    sb.AppendFormat(" (Connected to {0})", AppInfo.networkConnection.connectionMachine);
                }
                this.Text = sb.ToString();
            }
            catch { }
        }

        /// <summary>
        /// None of these steps is guarded, so an exception propagates to the caller and leaves the
        /// later steps undone. The cowboy cache is cleared before LoadCowboyGrid so the grid does
        /// not show entries from the previous source.
        /// </summary>
        public void DataSourceHasChanged()
        {
            // when a new data source becomes active, the guts underneath us will
            // probably need to be updated. For example, the cowboy list, might need
            // to be updated, or cause us to check if there are certain features turned
            // on or off.

            // method #1.. do the data checking
            Shared.UpdateDatabaseTables();

            // method #3.. update all ropings w/ new version stamp 
            BackgroundProcessing.UpdateAllVersionStamps();

            // method #2.. just clear the cowboy cache
            Cowboy.ClearCowboyCache();

            // update the UI
            LoadCowboyGrid();
            LoadRopingsGrid();
            UpdateCaption();
        }

        // call to load the cowboy grid into our udsCowboyList
        //
        // you may call it as many times as you like
        //
        public void LoadCowboyGrid()
        {
            // Row limit for the grid: 1,000,000 with advanced features checked, 10,000 without.
            int cowboysToLoad = 1000000;

            if (!cbCowboysAdvancedFeatures.Checked)
            {
                cowboysToLoad = 10000;
            }

            // The day-pass checkbox is shown only for an ALLANIX database file. Its Checked value
            // is still passed to the search below either way.
            if (AppInfo.isALLANIXDatabase(AppInfo.currentDatabaseFilename))
            {
                cbCowboysDayPassOnly.Visible = true;
            }
            else
            {
                cbCowboysDayPassOnly.Visible = false;
            }

            // clear the current grid
            this.ugCowboys.DataSource = null;

            // load rows
            List<Cowboy> findCowboys = Cowboy.FindMatchingCowboys(this.edCowboysFindCowboy.Text, cowboysToLoad, cbCowboysDayPassOnly.Checked);
            int numCowboys = 0;

            // With blank search text and no day-pass filter, the search result is replaced by
            // every active cowboy in the cache, capped at the limit. With a 10,000 limit, adding
            // the 10,000th active cowboy makes ++numCowboys 10,000, which exceeds 9,999, so the
            // loop breaks with exactly 10,000 listed.
            if (edCowboysFindCowboy.Text.Trim().Length < 1 && !cbCowboysDayPassOnly.Checked)
            {
                findCowboys = new List<Cowboy>(Cowboy.cowboys.Count);
                foreach (KeyValuePair<int, Cowboy> pair in Cowboy.cowboys)
                {
                    if (pair.Value.status == Cowboy.STATUS_ACTIVE)
                    {
                        findCowboys.Add(pair.Value);
                        if (++numCowboys > cowboysToLoad - 1)
                        {
                            break;
                        }
                    }
                }
            }

            // load the datasource with the found rows
            numCowboys = 0;
            // If adding a row throws, the rows already added stay, and the count covers the rows
            // counted up to and including the one that failed.
            try
            {
                udsCowboyList.Rows.Clear();

                foreach (Cowboy ci in findCowboys)
                {
                    ++numCowboys;
                    // Values are positional, so this order must match the column order of the
                    // Cowboys band in udsCowboyList.
                    udsCowboyList.Rows.Add(new object[] {
						ci.firstName,
						ci.lastName,
						ci.assocId,
						Shared.TRS(ci.headerRating),
						Shared.TRS(ci.heelerRating),
						ci.state,
						ci.id,
                        ci.cellphone,
                        ci.zipcode,
                        ci.gender,
                        ci.birthDate,
                        ci.data1,
                        ci.data2,
                        ci.data3,
                        ci.data4,
                        ci.data5
                    }
                     );
                }
            }
            catch (Exception)
            {
                // on allanix2, we blow up on data1 or something
                // just in case this happens (and it shouldn't, but we
                // don't want anything showing up to user if it can) just eat
                // the exception and keep on chugging
            }

            // tell the grid it can be seen... Sheesh Infragistics
            ugCowboys.SetDataBinding(udsCowboyList, "Cowboys", false);
            // With empty text, the label shows the whole cache count, including inactive cowboys,
            // not the rows listed. Text made only of spaces takes the else branch even though the
            // list above was built unfiltered. When the count reaches the limit it reads "first
            // 10,000 cowboys".
            if (this.edCowboysFindCowboy.Text.Length < 1)
            {
                this.labCowboysListingCount.Text = Cowboy.cowboys.Count.ToString("#,0") + " cowboys";
            }
            else
            {
                if (numCowboys >= cowboysToLoad)
                {
                    this.labCowboysListingCount.Text = string.Format("first {0} cowboys", numCowboys.ToString("#,0"));
                }
                else
                {
                    this.labCowboysListingCount.Text = string.Format("{0} cowboys", numCowboys.ToString("#,0"));
                }
            }
        }

        /// <summary>
        /// Rebuilds a two-level tree: top-level ropings, newest id first, each with its direct
        /// children. The active node and the expanded top-level nodes are remembered by key and
        /// restored after the reload. Any exception is swallowed and can leave the tree partly
        /// filled.
        /// </summary>
        public void LoadRopingsGrid()
        {
            // here we record anything that was expanded. We first record on the
            // node since we're about to delete it.
            string key = null;
            // Node keys are roping ids as strings, so saved keys still match the rebuilt nodes.
            if (utRopings.ActiveNode != null)
                key = utRopings.ActiveNode.Key;

            // Only top-level nodes are checked, so expansion is remembered for top-level ropings
            // alone.
            HashSet<String> openNodes = new HashSet<String>();
            foreach (UltraTreeNode node in utRopings.Nodes)
            {
                if (node.Expanded)
                {
                    try
                    {
                        openNodes.Add(node.Key);
                    }
                    catch { }
                }
            }

            // then we wipe them out
            utRopings.Nodes.Clear();


            // and load the newly sorted ones
            FbDataReader reader = null;
            // Maps each top-level roping id to its node, so the child query can attach children
            // without searching the tree.
            Dictionary<int, UltraTreeNode> ropingNodes = new Dictionary<int, UltraTreeNode>();
            try
            {
                // BeginUpdate suspends redrawing while nodes are added. The finally calls
                // EndUpdate even when loading fails.
                utRopings.BeginUpdate();

                // load the top-level ropings
                reader = Shared.SQLReader("select parentid,id,title from ropings where deleted='N' and parentid=0 order by id desc");

                UltraTreeNode node = null;

                while (reader.Read())
                {
                    var parentId = reader.GetInt32(reader.GetOrdinal("parentid"));
                    var id = reader.GetInt32(reader.GetOrdinal("id"));
                    var title = reader.GetString(reader.GetOrdinal("title"));

                    node = new UltraTreeNode(id.ToString(), title);
                    // Only top-level nodes get the "roping" tag; child nodes are left untagged.
                    node.Tag = "roping";
                    ropingNodes.Add(id, node);
                    node.Override.ColumnSet = this.utRopings.ColumnSettings.ColumnSets["main"];
                    node.SetCellValue(node.Override.ColumnSet.Columns["title"], title);

                    utRopings.Nodes.Add(node);
                }
                // The first reader is closed before the variable is reused. The finally closes
                // whichever reader is left.
                reader.Close();

                // A child is added only if its parent is a non-deleted top-level roping. Rows
                // whose parent is a child, or whose parent is deleted, are dropped.
                reader = Shared.SQLReader("select parentid,id,title from ropings where deleted='N' and parentid<>0 order by parentid,id");

                while (reader.Read())
                {
                    var parentId = reader.GetInt32(reader.GetOrdinal("parentid"));
                    var id = reader.GetInt32(reader.GetOrdinal("id"));
                    var title = reader.GetString(reader.GetOrdinal("title"));

                    if (ropingNodes.TryGetValue(parentId, out node))
                    {
                        var newNode = new UltraTreeNode(id.ToString(), title);
                        newNode.Override.ColumnSet = this.utRopings.ColumnSettings.ColumnSets["main"];
                        newNode.SetCellValue(newNode.Override.ColumnSet.Columns["title"], title);
                        node.Nodes.Add(newNode);
                    }
                }

                // select last entered option
                if (key != null)
                {
                    // Only top-level nodes are searched, so a previously active child node is not
                    // selected again.
                    foreach (UltraTreeNode nextNode in utRopings.Nodes)
                    {
                        if (nextNode.Key == key)
                        {
                            utRopings.ActiveNode = nextNode;
                            break;
                        }
                    }
                }

                if (openNodes.Count > 0)
                {
                    foreach (UltraTreeNode nextNode in utRopings.Nodes)
                    {
                        if (openNodes.Contains(nextNode.Key))
                        {
                            nextNode.Expanded = true;
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // EndUpdate must pair with the BeginUpdate above, or the tree would stay
                // suspended.
                utRopings.EndUpdate();
                if (reader != null)
                {
                    reader.Close();
                }
            }

            // update title/path controls
	        UpdateActiveTitle();

        }

    }
}
