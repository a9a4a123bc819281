/*
 * Exercises main window menu items of the running program through their handlers, then checks what
 * the window, AppInfo, the database, the ini file or the message list show afterwards. Helpers
 * create cowboys, series and events on the UI thread as the program saves them, and
 * SqlFromElsewhere writes through its own Firebird connection, so the program learns of those rows
 * only by refreshing. Dispose closes the open series after each test. Tests that change shared
 * state, such as the name format, day-pass filter, zoom, texting profiles or current database, put
 * it back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using IxveNo.classes;
using Xunit;

namespace IxveNo.Tests
{
    /// <summary>
    /// The main window's menu items and buttons whose handlers are in formMain.MenuHandlers.cs, each run as
    /// its menu runs it. Check for Updates, Subscription Purchase, Roper Performance History, Clear
    /// Network Rejections and Live Camera View are run from their menu handlers in
    /// WebHostsJobTests, DataNetworkTests and DeviceJobTests.
    /// </summary>
    [Collection("Program")]
    public class MainMenuTests : IDisposable
    {
        private readonly ProgramFixture program;

        public MainMenuTests(ProgramFixture program)
        {
            this.program = program;
        }

        public void Dispose()
        {
            // Runs after every test, so no series stays open for the next one.
            program.Call(program.Main, "CmdCloseRopingSeries");
        }

        private T Control<T>(string name)
        {
            // Reads a private field of the main form by name and casts it to T.
            return (T)ProgramFixture.Field(program.Main, name);
        }

        /// <summary>A series with one event and its teams (header, heeler pairs), saved as the program saves them; gives the event's id.</summary>
        private int NewRoping(string title, params int[] headersAndHeelers)
        {
            return program.OnUi(() =>
            {
                RopingSeries series = new RopingSeries { title = title + " Series" };
                series.Save();
                RopingVar roping = new RopingVar();
                roping.eventInfo.ropingSeriesId = series.id;
                roping.eventInfo.title = title;
                roping.Save();
                // Values are taken in header, heeler pairs, and an odd last value is ignored; with
                // 4 values this makes teams "1" and "2" in order 1 and 2.
                for (int i = 0; i + 1 < headersAndHeelers.Length; i += 2)
                    new RopingTeam(roping.id) { id = Shared.NextId(), desc = (i / 2 + 1).ToString(), order = i / 2 + 1, headerId = headersAndHeelers[i], heelerId = headersAndHeelers[i + 1] }.Save(true);
                return roping.id;
            });
        }

        private int NewCowboy(string first, string last, int isTemporary = 0)
        {
            return program.OnUi(() =>
            {
                Cowboy c = new Cowboy { firstName = first, lastName = last, isTemporary = isTemporary };
                c.Save();
                return c.id;
            });
        }

        /// <summary>Runs SQL on the program's database as another computer would, past the program's caches.</summary>
        private void SqlFromElsewhere(string sql, params object[] values)
        {
            // A separate connection to the test database's main file, not the program's, so the
            // write bypasses the program's caches.
            using (var conn = new FbConnection(program.Database.ConnectionString(TestDatabase.MainFile)))
            {
                conn.Open();
                var cmd = new FbCommand(sql, conn);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.Add("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        private List<string> CowboyLastNames()
        {
            var grid = Control<UltraGrid>("ugCowboys");
            return program.OnUi(() => grid.Rows.Cast<UltraGridRow>().Select(r => Convert.ToString(r.Cells["LASTNAME"].Value)).ToList());
        }

        private List<formWatchRoping> Watching(int ropingId)
        {
            return program.OnUi(() => AppInfo.eventsBeingWatched.Where(w => w.ropingId == ropingId).ToList());
        }

        [Fact]
        public void RefreshShowsWhatAnotherComputerWroteAndKeepsTheEventOpen()
        {
            int header = NewCowboy("Refresh", "Header");
            int heeler = NewCowboy("Refresh", "Heeler");
            int ropingId = NewRoping("Refreshed Roping");
            program.Call(program.Main, "CmdOpenRoping", ropingId);

            // Ids come from the program's own generator, so rows written from outside cannot clash
            // with its ids.
            int seriesId = program.OnUi(() => Shared.NextId());
            SqlFromElsewhere("insert into cowboy(cowboyid,firstname,lastname) values (@p0,'Written','Elsewhere')", program.OnUi(() => Shared.NextId()));
            // parentid 0 makes the row a top-level series in the ropings tree.
            SqlFromElsewhere("insert into ropings(id,parentid,title,startdate) values (@p0,0,'Series From Elsewhere','2026-12-13')", seriesId);
            // The team is added from outside to the event that is already open.
            SqlFromElsewhere("insert into teams(ropingid,teamid,teamdesc,header,heeler,arranged,teamorder) values (@p0,@p1,'1',@p2,@p3,1,1)", ropingId, program.OnUi(() => Shared.NextId()), header, heeler);

            program.Click("menuFileRefresh_Click");

            Assert.Contains("Elsewhere", CowboyLastNames());
            var ropings = Control<UltraTree>("utRopings");
            // Tree node keys are ids, so the new series shows up as a node.
            Assert.Contains(seriesId.ToString(), program.OnUi(() => ropings.Nodes.Cast<UltraTreeNode>().Select(n => n.Key).ToList()));
            Assert.True(program.OnUi(() => AppInfo.roping.isOpen && AppInfo.roping.id == ropingId));
            // The open event has no teams of its own, so after the reload its only team is the one
            // written from outside.
            Assert.Equal(new[] { header }, program.OnUi(() => AppInfo.roping.teams.Values.Select(t => t.headerId).ToArray()));
        }

        [Fact]
        public void SubscriptionStatusAndPurchaseSayTheProgramStaysInDemoMode()
        {
            // Opening the drop-down sets the attach and detach items' states.
            program.Click("subscriptionToolStripMenu_DropDownOpening");
            Assert.False(program.OnUi(() => Control<ToolStripMenuItem>("fileSubscriptionDetach").Enabled));
            Assert.True(program.OnUi(() => Control<ToolStripMenuItem>("fileSubscriptionAttach").Enabled));

            int before = program.Messages.Count;
            program.Click("fileSubscriptionStatus_Click");
            // Exactly one message, read from those shown after the count was taken.
            Assert.Equal("This computer does not have a subscription.\n\nThe program is running in Demonstration Mode.", program.Messages.Skip(before).Single());

            // Offline, the purchase can't start; the program says so and stays in demo mode.
            before = program.Messages.Count;
            program.Click("fileSubscriptionPurchase_Click");
            Assert.Equal(new[]
            {
                "You must be connected to the internet to purchase a subscription to the software.",
                "You do not have a current subscription.  The program will continue in Demonstration Mode.",
            }, program.Messages.Skip(before));
            Assert.Contains("DEMO MODE", program.OnUi(() => program.Main.Text));
        }

        [Fact]
        public void CombineEntryIsOfferedForTheOpenEventAndListsItsTeams()
        {
            int ropingId = NewRoping("Combined Roping", NewCowboy("Combine", "Header"), NewCowboy("Combine", "Heeler"));
            program.Call(program.Main, "CmdOpenRoping", ropingId);
            program.Click("menuEvents_DropDownOpening");
            // The item must be both enabled and available once the Events menu opens with an event
            // open.
            Assert.True(program.OnUi(() => Control<ToolStripMenuItem>("menuEventsCombineEntry").Enabled && Control<ToolStripMenuItem>("menuEventsCombineEntry").Available));

            var listed = program.WithDialog<formCombineEntry, List<string>>(() => program.Click("menuEventsCombineEntry_Click"), f =>
                ((UltraGrid)ProgramFixture.Field(f, "ugTeams")).Rows.Cast<UltraGridRow>()
                    .Select(r => r.Cells["header"].Text + "/" + r.Cells["headerentered"].Text).ToList());
            // The event's single team, whose header is listed as not yet entered.
            Assert.Equal(new[] { "Combine Header/No" }, listed);
        }

        [Fact]
        public void WatchEventOpensOneWatchWindowForTheOpenEvent()
        {
            int ropingId = NewRoping("Watched Event");
            program.Call(program.Main, "CmdOpenRoping", ropingId);

            program.Click("menuEventsWatchEvent_Click");
            // Clicking twice still leaves a single watch window for the event.
            program.Click("menuEventsWatchEvent_Click");

            formWatchRoping watch = Watching(ropingId).Single();
            Assert.Equal("Watching Watched Event", program.OnUi(() => watch.Text));
            program.OnUi(() => watch.Close());
            // Closing the window removes it from AppInfo.eventsBeingWatched.
            Assert.Empty(Watching(ropingId));
        }

        [Fact]
        public void WatchRopingWatchesTheActivatedEventButNotASeries()
        {
            int ropingId = NewRoping("Context Watched");
            // Fills the ropings tree, so the series is found as the node with a child keyed by the
            // event's id.
            program.Call(program.Main, "LoadRopingsGrid");
            var tree = Control<UltraTree>("utRopings");
            UltraTreeNode seriesNode = program.OnUi(() => tree.Nodes.Cast<UltraTreeNode>().Single(n => n.Nodes.Cast<UltraTreeNode>().Any(e => e.Key == ropingId.ToString())));
            UltraTreeNode eventNode = program.OnUi(() => (UltraTreeNode)seriesNode.Nodes[0]);
            int watched = program.OnUi(() => AppInfo.eventsBeingWatched.Count);

            program.OnUi(() => tree.ActiveNode = seriesNode);
            program.Click("menuRopingsWatchRoping_Click");
            // With a series node active, the menu item opens no watch window.
            Assert.Equal(watched, program.OnUi(() => AppInfo.eventsBeingWatched.Count));

            // Activating the event also fills the info panel beside the tree.
            program.OnUi(() => tree.ActiveNode = eventNode);
            Assert.Equal("Context Watched", program.OnUi(() => Control<System.Windows.Forms.Control>("labRopingInfoTitle").Text));
            Assert.Equal("Numbered", program.OnUi(() => Control<System.Windows.Forms.Control>("labRopingInfoType").Text));
            program.Click("menuRopingsWatchRoping_Click");
            formWatchRoping watch = Watching(ropingId).Single();
            program.OnUi(() => watch.Close());
        }

        [Fact]
        public void NonMemberOnlyListsOnlyTheDayUseCowboys()
        {
            // One day-use cowboy and one permanent one, so the filter has something to keep and
            // something to drop.
            NewCowboy("Day", "Passholder", ALLANIXCowboy.ALLANIX_STATUS_DAYUSE);
            NewCowboy("Full", "Memberholder", ALLANIXCowboy.ALLANIX_STATUS_PERMANENT);
            var dayPassOnly = Control<CheckBox>("cbCowboysDayPassOnly");
            try
            {
                program.OnUi(() => dayPassOnly.Checked = true);
                List<string> shown = CowboyLastNames();
                Assert.Contains("Passholder", shown);
                Assert.DoesNotContain("Memberholder", shown);
            }
            finally
            {
                // The filter is turned off even on failure, and the permanent cowboy must then be
                // listed again.
                program.OnUi(() => dayPassOnly.Checked = false);
            }
            Assert.Contains("Memberholder", CowboyLastNames());
        }

        [Fact]
        public void ReportZoomStepsByTenPercentBetweenTenAndFourHundred()
        {
            var preview = Control<TXTextControl.TextControl>("tcReportPreview");
            int start = program.OnUi(() => preview.ZoomFactor);
            program.Click("btnReportsFontLarger_Click");
            // Each click changes the zoom by 10.
            Assert.Equal(start + 10, program.OnUi(() => preview.ZoomFactor));
            program.Click("btnReportsFontSmaller_Click");
            Assert.Equal(start, program.OnUi(() => preview.ZoomFactor));

            // From 395, two larger steps end at 400, the upper bound.
            program.OnUi(() => preview.ZoomFactor = 395);
            program.Click("btnReportsFontLarger_Click");
            program.Click("btnReportsFontLarger_Click");
            Assert.Equal(400, program.OnUi(() => preview.ZoomFactor));
            // From 15, two smaller steps end at 10, the lower bound.
            program.OnUi(() => preview.ZoomFactor = 15);
            program.Click("btnReportsFontSmaller_Click");
            program.Click("btnReportsFontSmaller_Click");
            Assert.Equal(10, program.OnUi(() => preview.ZoomFactor));
            // The starting zoom is put back for later tests.
            program.OnUi(() => preview.ZoomFactor = start);
        }

        [Fact]
        public void NameFormatIsSavedAndTheReportShownAgainWithIt()
        {
            int ropingId = NewRoping("Name Format Roping", NewCowboy("Nora", "Formatted"), NewCowboy("Hank", "Heeling"));
            program.Call(program.Main, "CmdOpenRoping", ropingId);
            var reports = Control<UltraTree>("utEventReports");
            program.OnUi(() => reports.ActiveNode = reports.Nodes.Cast<UltraTreeNode>().Single(n => n.Key == "teamlisting"));
            // This object is the one held by the global settings, so the menu's change shows in it
            // without reading it again.
            CowboyReportNameInfo info = AppInfo.globalSettings.cowboyReportNameInfo;
            Assert.False(info.lastNameFirst);
            try
            {
                program.Click("btnReportsNameFormat_Click");
                var menu = (ContextMenuStrip)ProgramFixture.Field(program.Main, "m_nameFormatMenu");
                program.OnUi(() =>
                {
                    // Clicking the menu item runs its handler, which saves the setting and shows
                    // the report again.
                    menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Last Name First").PerformClick();
                    menu.Close();
                });

                Assert.True(info.lastNameFirst);
                // The ini file holds the setting, so it is kept after the program restarts.
                Assert.Contains("<lnf>Y</lnf>", File.ReadAllText(Path.Combine(AppInfo.programFolder, "ixveno.ini")));
                string shown = program.OnUi(() => Control<TXTextControl.TextControl>("tcReportPreview").Text);
                Assert.Contains("Formatted, Nora", shown);
                Assert.Contains("Heeling, Hank", shown);
            }
            finally
            {
                // The setting is turned back off and saved, so later reports use first name first.
                info.lastNameFirst = false;
                AppInfo.globalSettings.Save();
            }
        }

        [Fact]
        public void SendTextQueuesATextThatHistoryThenLists()
        {
            SqlFromElsewhere("insert into cowboy(cowboyid,firstname,lastname,cellphone) values (@p0,'Texted','Roper','5552223344')", program.OnUi(() => Shared.NextId()));
            // The cowboy was written from outside, so the cowboy cache is cleared before texting
            // reads it.
            Cowboy.ClearCowboyCache();
            using (var web = new WebHostsProxy(program.Database.Folder))
            {
                // A texting profile this computer made earlier; the texts are billed to its card,
                // which this test's own call lets the billing stand-in accept.
                Directory.CreateDirectory(web.Kept("texting"));
                // One tab-separated profile line, kept where the texting code reads its profiles.
                File.WriteAllText(web.Kept("texting", "profiles.txt"), "7\t" + Shared.ropingAssistantProId + "\tArena Texts\tPat\tProducer\tpat@example.com\t5554443322\t1111\n");
                web.Server.CardsApproved = true;
                Texting.ResetTextingProfiles();
                // A random suffix makes the message unique, so the history check matches this
                // test's text alone.
                string message = "Slack starts at 7 " + Guid.NewGuid().ToString("N").Substring(0, 6);
                try
                {
                    string profile = program.WithDialog<formSendText, string>(() => program.Click("menuTextingSend_Click"), f =>
                    {
                        ((System.Windows.Forms.Control)ProgramFixture.Field(f, "edMessage")).Text = message;
                        string listed = ((ComboBox)ProgramFixture.Field(f, "cbProfileList")).Text;
                        program.Call(f, "btnSendFinal_Click", f, EventArgs.Empty);
                        return listed;
                    });
                    Assert.Equal("Arena Texts", profile);
                    Assert.Contains(program.Messages, m => m.StartsWith("Your text has been queued to be sent to approximately"));

                    var history = program.WithDialog<formTextingHistory, List<string>>(() => program.Click("menuHistory_Click"), f =>
                        ((ListView)ProgramFixture.Field(f, "lvHistory")).Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToList());
                    Assert.Equal(new[] { message }, history);
                }
                finally
                {
                    // Profiles are reset again so later tests do not see this test's profile.
                    Texting.ResetTextingProfiles();
                }
            }
        }

        [Fact]
        public void SwitchToALLANIXRopingAndBackToYourDatabase()
        {
            var switchItem = Control<ToolStripMenuItem>("menuToolsWSTRCSwitch");
            int before = program.Messages.Count;
            program.Click("menuToolsWSTRCSwitch_Click");
            // Before the database exists, the switch only explains why it cannot switch.
            Assert.Equal("There is no ALLANIX database on this computer.  Use Prepare for ALLANIX Roping first.", program.Messages.Skip(before).Single());

            // Creates the database the switch looks for, built from main.sql.
            program.Database.Create(program.OnUi(() => AppInfo.GetCurrentALLANIXFilename()), "main.sql");
            try
            {
                program.Click("menuToolsWSTRC_DropDownOpening");
                Assert.True(program.OnUi(() => switchItem.Enabled));
                program.Click("menuToolsWSTRCSwitch_Click");
                Assert.True(AppInfo.isALLANIXDatabase(AppInfo.currentDatabaseFilename));
                Assert.Contains("[ALLANIX Ropings]", program.OnUi(() => program.Main.Text));
                // The main connection string now points at the switched-to file in the test
                // database folder.
                Assert.Contains(Path.Combine(program.Database.Folder, AppInfo.currentDatabaseFilename), Shared.mainConnectionString);

                program.Click("menuToolsWSTRC_DropDownOpening");
                Assert.Equal("Switch to Your Database", program.OnUi(() => switchItem.Text));
                program.Click("menuToolsWSTRCSwitch_Click");
            }
            finally
            {
                // Switches back if the test failed while still on the other database.
                if (AppInfo.isALLANIXDatabase(AppInfo.currentDatabaseFilename))
                    program.OnUi(() => AppInfo.SwitchToCurrentAssociation());
            }
            // After switching back, the program is on the test's main database again.
            Assert.Equal(TestDatabase.MainFile, AppInfo.currentDatabaseFilename);
            Assert.Contains("[Default]", program.OnUi(() => program.Main.Text));
        }
    }
}
