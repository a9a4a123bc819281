/*
 * Runs the program's web-facing menu commands end to end against a local WebHostsServer that each
 * test starts and sends the program's requests to. WebHostsProxy starts that server with a fresh
 * store folder, installs it as the default web proxy and makes the program recheck its internet
 * access; its Dispose undoes these steps in the reverse order. Each test builds its own proxy and
 * seeds cowboys and ropings, either by direct SQL or through the program's own classes on the UI
 * thread. It then clicks menu handlers by name and checks two things: the messages the program
 * showed, and the files the server kept under its store.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinGrid;
using IxveNo.classes;
using WebHosts;
using Xunit;

namespace IxveNo.Tests
{
    /// <summary>
    /// The stand-in for the web hosts, started for one test with a store of its own, with the
    /// program's requests sent through it; afterwards the program is offline again.
    /// </summary>
    public sealed class WebHostsProxy : IDisposable
    {
        /// <summary>
        /// Captured when the object is built, before the constructor replaces the default proxy, so
        /// Dispose can put back whatever was in force before the test.
        /// </summary>
        private readonly IWebProxy previous = WebRequest.DefaultWebProxy;
        public WebHostsServer Server { get; }

        public WebHostsProxy(string folder)
        {
            // A new GUID folder for each server keeps each test's kept files apart, so counts such
            // as the three crash logs cannot include files from earlier tests.
            Server = new WebHostsServer(Path.Combine(folder, "webhosts-" + Guid.NewGuid().ToString("N")));
            // The server is started before the proxy is installed, so the first request routed to
            // it finds it running.
            Server.Start(0);
            // The second argument is bypassOnLocal, so local addresses do not go through this
            // proxy.
            WebRequest.DefaultWebProxy = new WebProxy(Server.ProxyUrl, true);
            // Without this recheck, the program would keep its earlier online or offline answer
            // until its own check ran again.
            RecheckInternet();
        }

        /// <summary>The program's own "is the internet up" check, made now rather than within a minute.</summary>
        public static bool RecheckInternet()
        {
            // Upgrades is reached by name through reflection, and InternetIsAvailable is invoked
            // statically with the single argument true; the boxed result is cast back to bool.
            Type upgrades = typeof(formMain).Assembly.GetType("IxveNo.classes.Upgrades");
            return (bool)upgrades.GetMethod("InternetIsAvailable").Invoke(null, new object[] { true });
        }

        public string Kept(params string[] path)
        {
            return Path.Combine(new[] { Server.Store }.Concat(path).ToArray());
        }

        public void Dispose()
        {
            // The earlier proxy is restored and rechecked before the server stops, so the program
            // already sees itself offline when the server goes away.
            WebRequest.DefaultWebProxy = previous;
            RecheckInternet();
            Server.Stop();
        }
    }

    /// <summary>
    /// Sharing the Program collection keeps these tests from running in parallel with others that
    /// drive the same running program.
    /// </summary>
    [Collection("Program")]
    public class WebHostsJobTests : IDisposable
    {
        private readonly ProgramFixture program;
        private readonly WebHostsProxy web;

        /// <summary>
        /// The ProgramFixture is shared across tests, while xUnit builds a new instance of this
        /// class for each test, so every test gets its own proxy and store.
        /// </summary>
        public WebHostsJobTests(ProgramFixture program)
        {
            this.program = program;
            web = new WebHostsProxy(program.Database.Folder);
        }

        public void Dispose()
        {
            web.Dispose();
            // Closing the series after each test leaves no roping open in the shared program when
            // the next test opens one of its own.
            program.Call(program.Main, "CmdCloseRopingSeries");
        }

        private static Type ProgramType(string name)
        {
            return typeof(formMain).Assembly.GetType(name);
        }

        /// <summary>
        /// The rule is inserted at index 0, ahead of any rules already in Answers. The finally
        /// block removes this exact pair even when f throws, so the answer cannot carry into later
        /// tests.
        /// </summary>
        private T WithAnswer<T>(string fragment, DialogResult answer, Func<T> f)
        {
            var rule = new System.Collections.Generic.KeyValuePair<string, DialogResult>(fragment, answer);
            program.Answers.Insert(0, rule);
            try { return f(); }
            finally { program.Answers.Remove(rule); }
        }

        private int NewCowboy(string first, string last, string cell = "", string carrier = "", string zip = "")
        {
            // The id comes from the program's own generator, run on the UI thread through OnUi.
            int id = program.OnUi(() => Shared.NextId());
            // A separate connection writes the row straight to the main database file rather than
            // through the program's objects.
            using (var conn = new FbConnection(program.Database.ConnectionString(TestDatabase.MainFile)))
            {
                conn.Open();
                var insert = new FbCommand("insert into cowboy(cowboyid,firstname,lastname,cellphone,cellcarrier,zip,status) values (@id,@fn,@ln,@cp,@cc,@zip,1)", conn);
                insert.Parameters.Add("@id", id);
                insert.Parameters.Add("@fn", first);
                insert.Parameters.Add("@ln", last);
                insert.Parameters.Add("@cp", cell);
                insert.Parameters.Add("@cc", carrier);
                insert.Parameters.Add("@zip", zip);
                insert.ExecuteNonQuery();
            }
            return id;
        }

        /// <summary>A series with an event, its teams (header, heeler pairs) saved as the program saves them.</summary>
        private int NewRoping(string title, bool livePublish, params int[] headersAndHeelers)
        {
            // Every save runs on the UI thread through OnUi, and the new roping's id is returned
            // from there.
            return program.OnUi(() =>
            {
                RopingSeries series = new RopingSeries { title = title + " Series" };
                series.Save();
                RopingVar roping = new RopingVar();
                roping.eventInfo.ropingSeriesId = series.id;
                roping.eventInfo.title = title;
                // buildRSS turns live publishing on for the event; only the live-publish test
                // passes true.
                roping.buildRSS = livePublish;
                roping.Save();
                // Ids are taken in pairs, and an odd count leaves the last id unused. For example,
                // (a, b, a, c) gives team 1 with a heading and b heeling, and team 2 with a
                // heading and c heeling.
                for (int i = 0; i + 1 < headersAndHeelers.Length; i += 2)
                {
                    // desc and order both hold the 1-based team number i / 2 + 1, so i = 2 gives
                    // team 2.
                    var team = new RopingTeam(roping.id) { id = Shared.NextId(), desc = (i / 2 + 1).ToString(), order = i / 2 + 1, headerId = headersAndHeelers[i], heelerId = headersAndHeelers[i + 1] };
                    team.Save(true);
                }
                // Marks the roping as drawn, which the text-message command checks; the undrawn
                // test clears this flag again.
                Setting.SaveSetting(roping.id, "Has Been Drawn", true);
                return roping.id;
            });
        }

        private void Open(int ropingId)
        {
            // After this call, tests read the opened roping through AppInfo.roping.
            program.Call(program.Main, "CmdOpenRoping", ropingId);
        }

        private static bool WaitFor(Func<bool> done, int seconds = 20)
        {
            // Polls every 100 ms up to seconds * 10 times, so the default waits about 20 s. The
            // final done() call decides the result, so a condition met during the last sleep still
            // counts.
            for (int i = 0; i < seconds * 10 && !done(); i++)
                Thread.Sleep(100);
            return done();
        }

        [Fact]
        public void CheckForUpdatesOffersTheNewerVersionTheUpdateHostHolds()
        {
            // A version far above any real build makes the host's copy newer than the running
            // program.
            web.Server.LatestVersion = "99.1.0.0";
            // Answering No to the install question lets the check finish without going on to
            // install.
            WithAnswer("Would you like to install it now?", DialogResult.No, () => { program.Click("menuToolsCheckForUpdates_Click"); return 0; });
            Assert.Contains(program.Messages, m => m.Contains("An update is available for this software"));
        }

        [Fact]
        public void CheckForUpdatesSaysWhenThereIsNothingNewerOrNoInternet()
        {
            // The update host gives the version of the program file it holds: this very program.
            File.Copy(typeof(formMain).Assembly.Location, web.Server.StorePath("software", "v6", "ixveno.exe"));
            // Counting the messages first limits both checks to what this test produced.
            int before = program.Messages.Count;
            program.Click("menuToolsCheckForUpdates_Click");
            Assert.Contains("You have the latest version of the software.", program.Messages.Skip(before));

            // With the server stopped while the proxy still points to it, the next check cannot
            // reach the host.
            web.Server.Stop();
            program.Click("menuToolsCheckForUpdates_Click");
            Assert.Contains("You must be connected to the internet to check for updates.", program.Messages.Skip(before));
        }

        [Fact]
        public void EveryCrashLogOfASessionIsPosted()
        {
            string marker = "crash marker " + Guid.NewGuid().ToString("N");
            // A unique marker shows that the posted log carries this test's text and not some
            // other log's.
            File.AppendAllText(Path.Combine(program.ProgramFolder, "team.log"), "first line\r\n" + marker + "\r\n");
            // Each post's connection is given back, so later posts through the same host go out too.
            for (int i = 0; i < 3; i++)
                Assert.True((bool)program.Call(ProgramType("IxveNo.Program"), "SendCrashLog", "Crash"), "crash log " + (i + 1) + " was not posted");

            // Three posts give three kept files, because the store is new for this test.
            Assert.Equal(3, Directory.GetFiles(web.Kept("crashlogs")).Length);
            string log = File.ReadAllText(Directory.GetFiles(web.Kept("crashlogs")).First());
            Assert.Contains("logtype: Crash", log);
            Assert.Contains("first line\r\n" + marker, log);
            Assert.Contains("reg: " + Shared.ropingAssistantProId, log);
        }

        [Fact]
        public void UploadResultsUploadsTheRopingWithItsRuns()
        {
            int header = NewCowboy("Upload", "Header", "555-201-3344", "Verizon", "76901");
            int heeler = NewCowboy("Upload", "Heeler");
            int ropingId = NewRoping("Uploaded Roping", false, header, heeler);
            Open(ropingId);
            // Single() also asserts that the opened roping holds exactly the one team NewRoping
            // saved.
            int teamId = program.OnUi(() => AppInfo.roping.teams.Values.Single().id);
            using (var conn = new FbConnection(program.Database.ConnectionString(TestDatabase.MainFile)))
            {
                conn.Open();
                // One run in round 0, timed and marked as roped, which the upload's summary file
                // should count as runs=1.
                var run = new FbCommand("insert into rounds(ropingid,round,teamid,ropingtime,hasroped) values (@r,0,@t,7.25,'Y')", conn);
                run.Parameters.Add("@r", ropingId);
                run.Parameters.Add("@t", teamId);
                run.ExecuteNonQuery();
            }
            // The roping's unique id in N form, 32 hex digits with no dashes, names the files the
            // upload leaves.
            string uid = program.OnUi(() => AppInfo.roping.uniqueId.ToString("N"));

            program.Click("menuFileExportResultsXML_Click");

            Assert.Contains("Your results have been uploaded", program.Messages);
            string uploaded = File.ReadAllText(web.Kept("uploads", uid + ".xml"));
            Assert.Contains("<title>Uploaded Roping</title>", uploaded);
            Assert.Contains("<ln>Header</ln>", uploaded);
            Assert.Contains("runs=1", File.ReadAllLines(web.Kept("uploads", uid + ".txt")));
        }

        [Fact]
        public void LivePublishPostsTheOpenRopingsTeamListAndStandings()
        {
            int header = NewCowboy("Live", "Header");
            int heeler = NewCowboy("Live", "Heeler");
            int ropingId = NewRoping("Live Roping", true, header, heeler);
            Open(ropingId);
            string uid = program.OnUi(() => AppInfo.roping.uniqueId.ToString("N"));

            // As the perform window does when it opens; the background work posts what changed.
            program.OnUi(() => Live.UploadLiveTeamList(false));

            // Publishing happens in the background, so the test polls until both files appear
            // instead of reading them at once.
            Assert.True(WaitFor(() => File.Exists(web.Kept("live", uid + ".teamlist.txt")) && File.Exists(web.Kept("live", uid + ".data.xml"))), "nothing was published");
            Assert.Contains("Live Heeler", File.ReadAllText(web.Kept("live", uid + ".teamlist.txt")));
            Assert.Contains("<watch", File.ReadAllText(web.Kept("live", uid + ".data.xml")));
            Assert.Contains("title=Live Roping Series -- Live Roping", File.ReadAllLines(web.Kept("live", uid + ".txt")));
        }

        [Fact]
        public void SendTextWithTeamInfoTextsEachCowboyWithACellPhoneAndCarrier()
        {
            int a = NewCowboy("Text", "Alpha", "(555) 301-4455", "Verizon");
            int b = NewCowboy("Text", "Bravo", "555 302 5566", "T-Mobile");
            int c = NewCowboy("Text", "Charlie", "555 303 6677", "");
            // Cowboy a heads both teams, so one text covers both teams. Cowboy c has an empty
            // carrier, which leaves two recipients.
            int ropingId = NewRoping("Texted Roping", false, a, b, a, c);
            Open(ropingId);

            program.Click("menuToolsSendTextWithTeamInfo_Click");

            Assert.Contains("There are 2 cowboys that will receive text messages.  Do you want to send them?", program.Messages);
            // Each kept line is tab-separated: field 1 is the address and field 3 is the message.
            // They are joined with | so one string can be matched.
            string[] texts = File.ReadAllLines(web.Kept("sms", "texts.txt")).Select(l => l.Split('\t')).Select(f => f[1] + "|" + f[3]).ToArray();
            Assert.Equal(2, texts.Length);
            // The expected address has the phone number's brackets, spaces and dashes removed
            // before the carrier's domain.
            Assert.Contains(texts, t => t.StartsWith("5553014455@vtext.com|Heading on team 1 with ") && t.Contains("Bravo") && t.Contains("; Heading on team 2 with ") && t.Contains("Charlie"));
            Assert.Contains(texts, t => t.StartsWith("5553025566@tmomail.net|Heeling on team 1 with ") && t.Contains("Alpha"));
        }

        [Fact]
        public void SendTextWithTeamInfoNeedsADrawnRoping()
        {
            int ropingId = NewRoping("Undrawn Roping", false, NewCowboy("Undrawn", "One", "5553990000", "Verizon"), NewCowboy("Undrawn", "Two"));
            // Clears the drawn flag that NewRoping set, so the command meets an undrawn event.
            program.OnUi(() => Setting.SaveSetting(ropingId, "Has Been Drawn", false));
            Open(ropingId);
            program.Click("menuToolsSendTextWithTeamInfo_Click");
            Assert.Contains("You must arrange or draw the event before you send out team number via text message.", program.Messages);
            // The missing texts file shows that nothing was sent.
            Assert.False(File.Exists(web.Kept("sms", "texts.txt")));
        }

        private string DownloadEdgeFile()
        {
            // Once one test has the file, the program finds it up to date and keeps it.
            string edge = Path.Combine(AppInfo.dataFolder, "edge.mem");
            program.Click("menuEdgeRefreshMembership_Click");
            // The program's own start-up check may download the file at the same time (once the
            // web host is reachable): wait until no download is still under way.
            Func<string, bool> pending = name => File.Exists(Path.Combine(AppInfo.dataFolder, name));
            // Waiting a second time after a pause covers a download that starts just after the
            // first wait ends.
            Assert.True(WaitFor(() => File.Exists(edge) && !pending("edge$$.upd") && !pending("edge$$.mem")), "the Edge file was not downloaded");
            Thread.Sleep(500);
            Assert.True(WaitFor(() => File.Exists(edge) && !pending("edge$$.upd") && !pending("edge$$.mem")), "the Edge file was not downloaded");
            return edge;
        }

        private System.Collections.Generic.List<object[]> FindMembers(formEdgeCheckMembership form, string text)
        {
            // Field reads the form's private control by name.
            var name = (Infragistics.Win.UltraWinEditors.UltraTextEditor)ProgramFixture.Field(form, "edMemberName");
            // The grid is read right after this change, so the search relies on the text change
            // alone to refill the rows.
            name.Text = text;
            var grid = (UltraGrid)ProgramFixture.Field(form, "ugCowboys");
            // Each row becomes name, heading rating, membership and the row itself; the row is
            // kept so it can be activated later.
            return grid.Rows.Cast<UltraGridRow>().Select(r => new object[] { r.Cells["Name"].Value, r.Cells["HeadingRating"].Value, r.Cells["Membership"].Value, r }).ToList();
        }

        [Fact]
        public void EdgeFileIsDownloadedAndRoperPerformanceHistoryGraphsAMembersRopings()
        {
            DownloadEdgeFile();
            var found = program.WithDialog<formEdgeCheckMembership, Tuple<int, string, int>>(() => program.Click("menuEdgeCheckMembership_Click"), form =>
            {
                var rows = FindMembers(form, "wade hol");
                var grid = (UltraGrid)ProgramFixture.Field(form, "ugCowboys");
                ((UltraGridRow)rows.Single()[3]).Activate();
                program.Call(form, "ShowCurrentGraph");
                var chart = (Syncfusion.Windows.Forms.Chart.ChartControl)ProgramFixture.Field(form, "edgeChart");
                return Tuple.Create(rows.Count, rows[0][0] + " " + rows[0][1] + " " + rows[0][2], chart.Series[0].Points.Count);
            });
            Assert.Equal(1, found.Item1);
            Assert.Equal("Wade Hollister 5 Active", found.Item2);
            // Ten points in the first chart series means ten of the member's ropings were graphed.
            Assert.Equal(10, found.Item3);
        }

        [Fact]
        public void EdgeMembersAreFoundByNumberUnlessDeleted()
        {
            DownloadEdgeFile();
            var counts = program.WithDialog<formEdgeCheckMembership, int[]>(() => program.Click("menuEdgeCheckMembership_Click"), form => new[]
            {
                FindMembers(form, "10977").Count,
                FindMembers(form, "11230").Count,
                FindMembers(form, "jody renner").Count,
            });
            // Per the test name, the second number belongs to a deleted member, so that search
            // finds no rows.
            Assert.Equal(new[] { 1, 0, 1 }, counts);
        }

        private void FillSubscriptionForm(formSubscription form, string discountCode)
        {
            foreach (var field in new[] { "edFirstName:Pat", "edLastName:Buyer", "edEmail:pat@example.com", "edCellPhone:5554443322", "edCCV:123",
                                          "edCCNum:4111111111111111", "edAddress:1 Arena Rd", "edCity:Abilene", "edState:TX", "edCountry:USA", "edZip:79601", "edDiscountCode:" + discountCode })
            {
                // Splitting with a limit of 2 keeps any later colons in the value, and an empty
                // discount code gives an empty second part.
                string[] nv = field.Split(new[] { ':' }, 2);
                ((Control)ProgramFixture.Field(form, nv[0])).Text = nv[1];
            }
        }

        [Fact]
        public void SubscriptionPurchaseIsDeclinedAndTheProgramStaysInDemoMode()
        {
            program.WithDialog<formSubscription, int>(() => program.Click("fileSubscriptionPurchase_Click"), form =>
            {
                FillSubscriptionForm(form, "");
                // The agreement dialog opens from the purchase click; setting OK accepts it so the
                // purchase can go on.
                program.WithDialog<formAgreement, int>(() => program.Call(form, "btnPurchase_Click", form, EventArgs.Empty), agreement =>
                {
                    agreement.DialogResult = DialogResult.OK;
                    return 0;
                });
                return 0;
            });
            Assert.Contains("Your credit card will be billed for $750.00", program.Messages);
            Assert.Contains("The card was declined.", program.Messages);
            Assert.Contains("You do not have a current subscription.  The program will continue in Demonstration Mode.", program.Messages);
            Assert.Contains("DEMO MODE", program.OnUi(() => program.Main.Text));
            // The single kept purchase line ends with a tab and the word declined.
            Assert.EndsWith("\tdeclined", File.ReadAllLines(web.Kept("texting", "purchases.txt")).Single());
        }

        [Fact]
        public void AnUnknownDiscountCodeStopsThePurchaseBeforeTheCardIsCharged()
        {
            program.WithDialog<formSubscription, int>(() => program.Click("fileSubscriptionPurchase_Click"), form =>
            {
                FillSubscriptionForm(form, "NOSUCHCODE");
                program.Call(form, "btnPurchase_Click", form, EventArgs.Empty);
                return 0;
            });
            Assert.Contains("Unable to verify discount pricing.  Please try again later.", program.Messages);
            // The absent purchases file shows that the card details were never sent for charging.
            Assert.False(File.Exists(web.Kept("texting", "purchases.txt")));
        }
    }
}
