/*
 * Drives the one running program that ProgramFixture shares across this class. Each test makes
 * rows with the program's own classes on the UI thread, then checks what the main window lists,
 * what a separate export process writes, or what a reload reads back. NewRoping gives every test a
 * series holding one event. The export test starts a second copy of the program under mono,
 * working on copies of the database files taken just before it starts. The settings test puts the
 * global value back in a finally block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using IxveNo.classes;
using Xunit;

namespace IxveNo.Tests
{
    /// <summary>
    /// The fixture is shared, so rows and recorded messages from earlier tests stay, and the checks
    /// look for one item among them.
    /// </summary>
    [Collection("Program")]
    public class ProgramStartTests
    {
        private readonly ProgramFixture program;

        public ProgramStartTests(ProgramFixture program)
        {
            this.program = program;
        }

        /// <summary>A series with one event in it, saved as the program saves them; gives the event's id.</summary>
        private int NewRoping(string seriesTitle, string title)
        {
            // The series is saved first, so that its id exists to set on the event before the
            // event itself is saved.
            return program.OnUi(() =>
            {
                RopingSeries series = new RopingSeries { title = seriesTitle };
                series.Save();
                RopingVar roping = new RopingVar();
                roping.eventInfo.ropingSeriesId = series.id;
                roping.eventInfo.title = title;
                roping.Save();
                return roping.id;
            });
        }

        [Fact]
        public void MainWindowOpensInDemoModeAndListsLoad()
        {
            string caption = program.OnUi(() => program.Main.Text);
            Assert.Contains("[Default]", caption);
            Assert.Contains("DEMO MODE", caption);
            // The fixture's message-box watcher recorded this text when formMain loaded, and
            // answered the box with its default button.
            Assert.Contains(program.Messages, m => m.Contains("connected to the internet"));

            // Rows put into the database show in the lists when the program reloads them.
            int ropingId = NewRoping("Start Series", "Start Roping");
            using (FbConnection conn = Shared.OpenDBConnection())
            {
                var insert = new FbCommand("insert into cowboy(cowboyid,firstname,lastname) values (@id,@fn,@ln)", conn);
                // Only NextId runs on the UI thread; the insert runs on the test thread through a
                // connection of its own.
                insert.Parameters.Add("@id", program.OnUi(() => Shared.NextId()));
                insert.Parameters.Add("@fn", "Startup");
                insert.Parameters.Add("@ln", "Listed");
                insert.ExecuteNonQuery();
            }
            program.Call(program.Main, "DataSourceHasChanged");

            var cowboys = (UltraGrid)ProgramFixture.Field(program.Main, "ugCowboys");
            Assert.Contains("Listed", program.OnUi(() => cowboys.Rows.Cast<UltraGridRow>().Select(r => r.Cells["LASTNAME"].Value).ToList()));
            var ropings = (UltraTree)ProgramFixture.Field(program.Main, "utRopings");
            UltraTreeNode seriesNode = program.OnUi(() => ropings.Nodes.Cast<UltraTreeNode>().Single(n => n.Text == "Start Series"));
            // The tree keys each event node by its id as text, and this series holds only the one
            // event.
            Assert.Equal(ropingId.ToString(), program.OnUi(() => seriesNode.Nodes[0].Key));
        }

        [Fact]
        public void XmlExportWritesOneFilePerLiveRopingOfTheBackup()
        {
            int live = NewRoping("Export Series", "Exported Roping");
            int deleted = NewRoping("Export Series 2", "Deleted Roping");
            // The event is deleted before the backup is taken, so the backup never holds it.
            program.Call(program.Main, "CmdDeleteRoping", deleted);
            string folder = Path.Combine(program.Database.Folder, "export");
            Directory.CreateDirectory(Path.Combine(folder, "data"));
            string backup = Path.Combine(folder, "backup.trb");
            // The backup menu opens a Save dialog; the fixture types the backup path into it and
            // presses Save.
            program.WithFileDialog(() => program.Click("menuToolsBackupDatabase_Click"), backup);
            Assert.Contains(program.Messages, m => m.Contains("Backup complete"));

            // The export loads each roping from the program's current database, which by now
            // holds a roping the backup doesn't.
            int later = NewRoping("Export Series 3", "Later Roping");
            // The copies are taken after Later Roping was saved, so the database the export reads
            // holds it.
            foreach (string file in new[] { TestDatabase.MainFile, TestDatabase.AssocFile })
                File.Copy(Path.Combine(program.Database.Folder, file), Path.Combine(folder, "data", file));
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IxveNo.exe");
            // The arguments are xml, the backup path and the prefix out, so each exported file is
            // out-<id>.xml in the working folder.
            var start = new ProcessStartInfo("mono", string.Format("\"{0}\" xml \"{1}\" out", exe, backup))
            {
                WorkingDirectory = folder,
                UseShellExecute = false
            };
            // Waits at most two minutes, so a hung export fails the test instead of blocking it.
            using (Process export = Process.Start(start))
                Assert.True(export.WaitForExit(120000), "the export did not end");

            Assert.Contains("<title>Exported Roping</title>", File.ReadAllText(Path.Combine(folder, "out-" + live + ".xml")));
            Assert.False(File.Exists(Path.Combine(folder, "out-" + deleted + ".xml")));
            // Later Roping is in the copied database but not in the backup, so its missing file
            // shows that the export goes by the backup's events.
            Assert.False(File.Exists(Path.Combine(folder, "out-" + later + ".xml")));
        }

        [Fact]
        public void SettingsComeBackAfterAReload()
        {
            int ropingId = NewRoping("Settings Series", "Settings Roping");
            program.OnUi(() =>
            {
                // Loads the event by id, changes two fields and saves it; the load below reads
                // them back from the database.
                RopingVar roping = new RopingVar(ropingId);
                roping.hmRounds = 5;
                roping.gender = "F";
                roping.Save();
            });
            RopingVar reloaded = program.OnUi(() => new RopingVar(ropingId));
            Assert.Equal(5, reloaded.hmRounds);
            Assert.Equal("F", reloaded.gender);

            // The next start reads ixveno.ini afresh.
            FieldInfo ini = typeof(AppInfo).GetField("m_iniFile", BindingFlags.NonPublic | BindingFlags.Static);
            double before = AppInfo.globalSettings.penaltyLeg;
            try
            {
                AppInfo.globalSettings.penaltyLeg = 7.5;
                AppInfo.globalSettings.Save();
                // The static m_iniFile is set to null before the reload, as it is before a first
                // start.
                ini.SetValue(null, null);
                AppInfo.ReloadGlobalSettings();
                Assert.Equal(7.5, AppInfo.globalSettings.penaltyLeg);
            }
            finally
            {
                // Puts the old value back and writes it out, so the shared ini file does not carry
                // 7.5 into later tests.
                AppInfo.globalSettings.penaltyLeg = before;
                AppInfo.globalSettings.Save();
            }
        }
    }
}
