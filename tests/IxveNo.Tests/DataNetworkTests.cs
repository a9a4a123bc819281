using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using ICSharpCode.SharpZipLib.Zip;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using IxveNo.classes;
using Xunit;

namespace IxveNo.Tests
{
    /// <summary>
    /// Tools > Data (clear, backup, restore, associations) and the network jobs (connect, approve,
    /// sync, disconnect, rejections). For the network, the program of the fixture is both this
    /// machine (the host) and, through File > Connect, the second instance that connects to it at
    /// 127.0.0.1.
    /// </summary>
    [Collection("Program")]
    public class DataNetworkTests
    {
        private readonly ProgramFixture program;

        public DataNetworkTests(ProgramFixture program)
        {
            this.program = program;
        }

        private static object Get(object target, string field)
        {
            return ProgramFixture.Field(target, field);
        }

        private static void Invoke(object target, string method)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { target, EventArgs.Empty });
        }

        private string Caption()
        {
            return program.OnUi(() => program.Main.Text);
        }

        private static object Scalar(string connectionString, string sql, params object[] values)
        {
            using (var conn = new FbConnection(connectionString))
            {
                conn.Open();
                var cmd = new FbCommand(sql, conn);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.Add("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }

        private string Local(string file)
        {
            return program.Database.ConnectionString(file);
        }

        private int AddCowboy(string connectionString, string last, int temporary)
        {
            int id = program.OnUi(() => Shared.NextId());
            Scalar(connectionString, "insert into cowboy(cowboyid,firstname,lastname,status,istemporary) values (@p0,'Test',@p1,1,@p2)", id, last, temporary);
            return id;
        }

        /// <summary>File > Associations: adds the association when asked, then makes it active.</summary>
        private void MakeActive(string title, bool add)
        {
            using (program.AnswerInput(title))
                program.WithDialog<formAssociations, bool>(() => program.Click("menuFileAssociations_Click"), f =>
                {
                    if (add) Invoke(f, "btnAdd_Click");
                    var list = (ListBox)Get(f, "lbAssociations");
                    list.SelectedItem = list.Items.Cast<AssociationInfo>().First(a => a.title == title);
                    Invoke(f, "btnMakeActive_Click");
                    return true;
                });
        }

        [Fact]
        public void BackupOfTheDataFolderRestoresAsANewAssociation()
        {
            AddCowboy(Local(TestDatabase.MainFile), "Backedup", 0);
            string backup = Path.Combine(program.Database.Folder, "job-backup.trb");
            program.WithFileDialog(() => program.Click("menuToolsBackupDatabase_Click"), backup);
            Assert.Contains(program.Messages, m => m.Contains("Backup complete"));
            using (var zip = new ZipFile(backup))
                Assert.NotNull(zip.GetEntry("archive.fdb"));

            using (program.AnswerInput("Restored Job"))
                program.WithFileDialog(() => program.Click("menuToolsRestoreDatabase_Click"), backup);
            Assert.Contains(program.Messages, m => m.StartsWith("Restore Complete"));
            string file = (string)Scalar(Local(TestDatabase.AssocFile), "select filename from associations where title=@p0", "Restored Job");
            Assert.Equal(1, Convert.ToInt32(Scalar(Local(file.Trim()), "select count(*) from cowboy where lastname=@p0", "Backedup")));
        }

        [Fact]
        public void SwitchingAssociationsShowsTheOtherDatabase()
        {
            MakeActive("Switch Club", true);
            try
            {
                Assert.Contains("[Switch Club]", Caption());
                string file = (string)Scalar(Local(TestDatabase.AssocFile), "select filename from associations where title=@p0", "Switch Club");
                Assert.Equal(file.Trim(), AppInfo.currentDatabaseFilename);
                // Another session adds a cowboy to the club's database; the main window reloads.
                AddCowboy(Shared.mainConnectionString, "Clubmember", 0);
                program.Call(program.Main, "DataSourceHasChanged");
                Assert.Contains("Clubmember", ListedCowboys());
            }
            finally
            {
                MakeActive("Default", false);
            }
            Assert.Contains("[Default]", Caption());
            Assert.Equal(TestDatabase.MainFile, AppInfo.currentDatabaseFilename);
            Assert.DoesNotContain("Clubmember", ListedCowboys());
        }

        /// <summary>The last names the Cowboys tab lists.</summary>
        private System.Collections.Generic.List<object> ListedCowboys()
        {
            var grid = (UltraGrid)Get(program.Main, "ugCowboys");
            return program.OnUi(() => grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["LASTNAME"].Value).ToList());
        }

        /// <summary>Each option of Tools > Data > Clear Database, in an association of its own.</summary>
        [Fact]
        public void ClearDatabaseDeletesWhatItsOptionsSay()
        {
            MakeActive("Clear Club", true);
            try
            {
                string db = Shared.mainConnectionString;
                Func<int> cowboys = () => Convert.ToInt32(Scalar(db, "select count(*) from cowboy"));
                Func<int> ropings = () => Convert.ToInt32(Scalar(db, "select count(*) from ropings"));
                Action<bool, bool, bool> clear = (ropingsBox, cowboysBox, testBox) =>
                    program.WithDialog<formClearData, bool>(() => program.Click("menuToolsClearDatabaseInfo_Click"), f =>
                    {
                        ((CheckBox)Get(f, "cbClearRopings")).Checked = ropingsBox;
                        ((CheckBox)Get(f, "cbClearCowboys")).Checked = cowboysBox;
                        ((CheckBox)Get(f, "cbClearTestCowboys")).Checked = testBox;
                        Invoke(f, "btnClearData_Click");
                        return true;
                    });
                AddCowboy(db, "Kept", 0);
                AddCowboy(db, "Generated", 1);
                program.OnUi(() => new RopingSeries { title = "Clear Series" }.Save());

                // Generated cowboys alone: asked, then only they are deleted.
                clear(false, false, true);
                Assert.Contains(program.Messages, m => m.Contains("test generated cowboys"));
                Assert.Equal(1, cowboys());
                AddCowboy(db, "Generated", 1);

                // Answering No deletes nothing.
                program.Answers.Insert(0, new System.Collections.Generic.KeyValuePair<string, DialogResult>("roping series data", DialogResult.No));
                try { clear(true, false, true); }
                finally { program.Answers.RemoveAt(0); }
                Assert.Equal(1, ropings());

                // Ropings with the generated cowboys keeps the others.
                clear(true, false, true);
                Assert.Equal(0, ropings());
                Assert.Equal(1, cowboys());

                // Ropings and all cowboys.
                AddCowboy(db, "Generated", 1);
                clear(true, true, false);
                Assert.Equal(0, cowboys());
                Assert.Contains(program.Messages, m => m.Contains("all your cowboy data"));
            }
            finally
            {
                MakeActive("Default", false);
            }
        }

        // ---- network ----

        /// <summary>
        /// The folder a client types as the host's program folder. A client reads the host's data
        /// from that folder's "data" subfolder, as an installed program keeps it; the fixture's data
        /// folder is not under its program folder, so a folder is made whose "data" links to it.
        /// </summary>
        private string HostFolder()
        {
            string host = Path.Combine(program.Database.Folder, "host");
            if (!Directory.Exists(host))
            {
                Directory.CreateDirectory(host);
                using (Process ln = Process.Start(new ProcessStartInfo("ln", "-s \"" + program.Database.Folder + "\" \"" + Path.Combine(host, "data") + "\"") { UseShellExecute = false }))
                    ln.WaitForExit();
            }
            return host;
        }

        private string ClientStatus()
        {
            return (string)Scalar(Local(TestDatabase.AssocFile), "select status from networkclients where registrationcode=@p0", AppInfo.temporaryRegistrationCode);
        }

        /// <summary>File > Connect to network, as the second instance's user fills it in; gives the status line.</summary>
        private string Connect(bool cancelWhenWaiting = false)
        {
            string host = HostFolder();
            return program.WithDialog<formConnect, string>(() => program.Click("menuFileConnect_Click"), f =>
            {
                ((Control)Get(f, "edRemoteMachine")).Text = "127.0.0.1";
                ((Control)Get(f, "edRemotePath")).Text = host;
                var status = (Control)Get(f, "labStatus");
                System.Windows.Forms.Timer cancel = null;
                if (cancelWhenWaiting)
                {
                    // The user presses Cancel once the form says it waits for the host.
                    cancel = new System.Windows.Forms.Timer { Interval = 100 };
                    cancel.Tick += delegate { if (status.Text.StartsWith("Waiting for approval")) { cancel.Stop(); Invoke(f, "btnCancel_Click"); } };
                    cancel.Start();
                }
                Invoke(f, "btnOk_Click");
                if (cancel != null) cancel.Dispose();
                return status.Text;
            });
        }

        /// <summary>The host's startup timer, which asks about a waiting client.</summary>
        private void HostTick(string answer)
        {
            program.WithDialog<formConnectionApproval, bool>(() => program.Call(program.Main, "timerStartup_Tick", program.Main, EventArgs.Empty), f =>
            {
                Assert.Contains(AppInfo.temporaryRegistrationCode, ((Control)Get(f, "labQuestion")).Text);
                Invoke(f, answer);
                f.DialogResult = DialogResult.OK;
                return true;
            });
        }

        /// <summary>
        /// A test's own stand-in for a host that has paid: the billing stand-in set to paid, and
        /// the host's flag as its SetAppStatus writes it for a host out of demo mode. The program
        /// here never leaves demo mode itself (its purchases need a registration the licence
        /// server refuses), so this flag is written by the test alone, and the host's own timer
        /// (stopped meanwhile by WithoutHostTimer) writes its demo flag again afterwards.
        /// </summary>
        private void HostHasPaid()
        {
            ARPClientServices.BillingServer.CardAnswer = BravaTo.NET.Entities.PurchaseStatusCode.Success;
            Scalar(Local(TestDatabase.AssocFile), "update settings set valdata='0' where keydata='IsDemoMode'");
        }

        private T WithoutHostTimer<T>(Func<T> f)
        {
            var timer = (System.Windows.Forms.Timer)Get(program.Main, "timerStartup");
            program.OnUi(() => timer.Enabled = false);
            Scalar(Local(TestDatabase.AssocFile), "delete from networkclients where registrationcode=@p0", AppInfo.temporaryRegistrationCode);
            try { return f(); }
            finally
            {
                ARPClientServices.BillingServer.CardAnswer = BravaTo.NET.Entities.PurchaseStatusCode.Declined;
                if (AppInfo.networkConnection.isConnected) program.Click("menuFileDisconnect_Click");
                program.Call(program.Main, "SetAppStatus", false);
                program.OnUi(() => timer.Enabled = true);
            }
        }

        [Fact]
        public void ConnectingToThisDemoMachineIsRefused()
        {
            WithoutHostTimer(() =>
            {
                // The host's start wrote its demo flag for other computers to read.
                Assert.Equal("1", ((string)Scalar(Local(TestDatabase.AssocFile), "select valdata from settings where keydata='IsDemoMode'")).Trim());
                Connect();
                Assert.Contains(program.Messages, m => m == "This remote machine is in demo mode so you can't connect to it.");
                Assert.False(AppInfo.networkConnection.isConnected);
                Assert.Null(ClientStatus());
                Assert.Equal("127.0.0.1", new AssocSetting("LastNetworkMachine").textVal);
                return true;
            });
        }

        /// <summary>
        /// Past the demo check (a paid host): the client waits, the host's timer asks its user,
        /// the accepted client connects to the host's data, sees the host's changes through the
        /// background sync, and disconnects.
        /// </summary>
        [Fact]
        public void PaidHostApprovesClientWhichSeesHostChangesThenDisconnects()
        {
            WithoutHostTimer(() =>
            {
                HostHasPaid();
                Assert.StartsWith("Waiting for approval", Connect(cancelWhenWaiting: true));
                Assert.Equal("Pending", ClientStatus());
                Assert.False(AppInfo.networkConnection.isConnected);

                HostTick("btnAccept_Click");
                Assert.Equal("Accepted", ClientStatus());
                // The host itself is still a demo program, and its timer says so again.
                Assert.Equal("1", ((string)Scalar(Local(TestDatabase.AssocFile), "select valdata from settings where keydata='IsDemoMode'")).Trim());

                HostHasPaid();
                Connect();
                Assert.Contains(program.Messages, m => m == "You are now connected.");
                Assert.True(AppInfo.networkConnection.isConnected);
                Assert.Contains("(Connected to 127.0.0.1)", Caption());
                Assert.DoesNotContain("DEMO MODE", Caption());
                Assert.Contains(Path.Combine(HostFolder(), "data", TestDatabase.MainFile), Shared.mainConnectionString);

                // The host's own session adds a series; the client's background sync shows it.
                Scalar(Local(TestDatabase.MainFile), "insert into ropings(id,title,startdate,sessionid) values (@p0,@p1,current_timestamp,@p2)",
                    program.OnUi(() => Shared.NextId()), "Host Series", AppInfo.sessionId + 1000000);
                var tree = (UltraTree)Get(program.Main, "utRopings");
                Func<bool> shown = () => program.OnUi(() => tree.Nodes.Cast<UltraTreeNode>().Any(n => n.Text == "Host Series"));
                for (int i = 0; i < 60 && !shown(); i++) Thread.Sleep(500);
                Assert.True(shown(), "the host's series did not show in the client");

                program.Click("menuFileDisconnect_Click");
                Assert.False(AppInfo.networkConnection.isConnected);
                Assert.DoesNotContain("(Connected", Caption());
                Assert.Contains(Path.GetFullPath(Path.Combine(program.Database.Folder, TestDatabase.MainFile)), Shared.mainConnectionString);
                return true;
            });
        }

        [Fact]
        public void DeclinedClientIsRefusedUntilRejectionsAreCleared()
        {
            WithoutHostTimer(() =>
            {
                HostHasPaid();
                Connect(cancelWhenWaiting: true);
                HostTick("btnDecline_Click");
                Assert.Equal("Declined", ClientStatus());

                HostHasPaid();
                Connect();
                Assert.Contains(program.Messages, m => m == "The remote operator has declined to accept your connection.");
                Assert.False(AppInfo.networkConnection.isConnected);

                program.Click("menuToolsClearRejections_Click");
                Assert.Contains(program.Messages, m => m == "1 network rejections cleared.");
                Assert.Null(ClientStatus());

                // Asked anew, the client waits for the host again.
                HostHasPaid();
                Assert.StartsWith("Waiting for approval", Connect(cancelWhenWaiting: true));
                Assert.Equal("Pending", ClientStatus());
                return true;
            });
        }
    }
}
