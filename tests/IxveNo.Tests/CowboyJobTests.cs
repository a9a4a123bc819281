/*
 * Drives the running program's main window and dialogs from xUnit tests. Each test seeds cowboys
 * and ropings through the program's own classes, then invokes handlers by name through the shared
 * ProgramFixture. It checks the outcome in the database, the cowboys grid, report text or the
 * messages the program showed. The helpers give new records unique names and narrow the grid with
 * Find before Listed or Activate read it, so tests sharing one database and one main window see
 * only their own rows. The options tests snapshot every readable and writable GlobalSettings
 * property first and write them back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using IxveNo.classes;
using Xunit;

namespace IxveNo.Tests
{
    /// <summary>
    /// The Cowboys tab, Tools > Cowboys, the general reports, Global Options, About and Register
    /// Computer, run through the program's own handlers and forms.
    /// </summary>
    [Collection("Program")]
    public class CowboyJobTests
    {
        /// <summary>
        /// Fixture handed in by xUnit. The Collection attribute makes every class in the "Program"
        /// collection share one instance, and those tests run one after another rather than in
        /// parallel.
        /// </summary>
        private readonly ProgramFixture program;

        public CowboyJobTests(ProgramFixture program)
        {
            this.program = program;
        }

        // ---- helpers ----

        private static string Unique(string name)
        {
            // Appends up to six letters taken from a fresh GUID's hex digits, of which only a to f
            // pass the letter filter, so names stay letters-only yet differ between runs. A GUID
            // with fewer than six letters gives a shorter suffix.
            return name + new string(Guid.NewGuid().ToString("N").Where(char.IsLetter).Take(6).ToArray());
        }

        /// <summary>
        /// Saves a cowboy with header rating 4 and heeler rating 5 and returns its id. The report
        /// checks below rely on those two ratings, for example "One (4)" and the "#4 rating" and
        /// "#5 rating" tallies.
        /// </summary>
        private int NewCowboy(string first, string last, string city = "", string state = "TX")
        {
            return program.OnUi(() =>
            {
                var c = new Cowboy { firstName = first, lastName = last, city = city, state = state, headerRating = 4, heelerRating = 5 };
                c.Save();
                return c.id;
            });
        }

        private object Scalar(string sql, params object[] values)
        {
            using (var conn = new FbConnection(program.Database.ConnectionString(TestDatabase.MainFile)))
            {
                conn.Open();
                var cmd = new FbCommand(sql, conn);
                // Parameter i is named "@p" + i, so the one value passed to the firstname lookups
                // binds to @p0.
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.Add("@p" + i, values[i]);
                // ExecuteScalar returns the first column of the first row, or null when no row
                // matches. Callers wrap it in Convert, which turns null into 0.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Reads a named field of a form through ProgramFixture.Field and casts it to T. A wrong T
        /// throws InvalidCastException.
        /// </summary>
        private T Control<T>(object form, string name)
        {
            return (T)ProgramFixture.Field(form, name);
        }

        /// <summary>
        /// Setting Text raises the control's TextChanged event, as typing would.
        /// </summary>
        private void SetText(object form, string name, string text)
        {
            ((Control)ProgramFixture.Field(form, name)).Text = text;
        }

        private void Press(object form, string handler)
        {
            // Calls the named handler with the form as sender and empty event args, the arguments
            // a click passes.
            program.Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>Types into the Find box, as the user does; the grid reloads on each change.</summary>
        private void Find(string text)
        {
            // Tests pass "" here afterwards to clear the box, so the next test's Find starts from
            // the full list.
            program.OnUi(() => SetText(program.Main, "edCowboysFindCowboy", text));
        }

        private List<int> Listed()
        {
            // Returns the CowboyId cell of each grid row in display order. The cast assumes the
            // cell holds a boxed int.
            return program.OnUi(() => Control<UltraGrid>(program.Main, "ugCowboys").Rows.Cast<UltraGridRow>().Select(r => (int)r.Cells["CowboyId"].Value).ToList());
        }

        /// <summary>Clicks the cowboy's row in the grid (it must be listed).</summary>
        private void Activate(int cowboyId)
        {
            program.OnUi(() =>
            {
                var grid = Control<UltraGrid>(program.Main, "ugCowboys");
                // First throws InvalidOperationException when no row has that id, which is why
                // callers run Find before Activate. The active row set here is the selection that
                // the Edit, Delete, Combine and Print steps below act on.
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().First(r => (int)r.Cells["CowboyId"].Value == cowboyId);
            });
        }

        private void SelectTab(string tabControl, string tag)
        {
            program.OnUi(() =>
            {
                var tabs = Control<UltraTabControl>(program.Main, tabControl);
                // Tabs are matched by Tag, not by caption, and First throws when no tab carries
                // that tag.
                tabs.SelectedTab = tabs.Tabs.Cast<UltraTab>().First(t => (string)t.Tag == tag);
            });
        }

        /// <summary>A series with one event whose teams (header, heeler pairs) have the given times in round 1.</summary>
        private int NewRoping(string title, int[] cowboys, params double[] times)
        {
            // Builds a roping the way the program does. It saves and opens a series, saves the
            // event settings and teams, opens the roping, records round-1 times, finds the winners
            // and closes the roping. It returns the id of the saved settings, which later SQL uses
            // as ropingid.
            return program.OnUi(() =>
            {
                var series = new RopingSeries { title = title + " Series" };
                series.Save();
                // The series is opened before the roping is built and is left open on return.
                // Later report and SelectRopings steps rely on that open series.
                program.Call(program.Main, "CmdOpenRopingSeries", series.id);
                var roping = new GenericRoping();
                roping.ropingSeriesId = series.id;
                // The settings are edited on the copy from MakeCopy, and that copy is what gets
                // saved, so v.id is the id of the saved copy.
                RopingVar v = roping.var.MakeCopy();
                v.eventInfo.title = title;
                v.eventInfo.eventTypeId = IxveNo.classes.EventInfo.TYPE_NUMBER;
                // The fee is 100, with one round, no stock charge and no added prize money. One
                // hole is paid, with payoff[0] set to 100. The money test expects the fastest team
                // to take the whole pot.
                v.eventInfo.entryFee = v.entryFee = 100;
                v.hmRounds = 1;
                v.stockChargePercent = 0;
                v.prizeMoney = 0;
                v.holesPaid = 1;
                v.payoff[0] = 100;
                v.Save();
                // Reads the array in pairs as header then heeler. For example, {a, b, c, d} gives
                // team 1 (a, b) and team 2 (c, d). An odd last id is dropped, and an empty array
                // makes a roping with no teams.
                for (int i = 0; i + 1 < cowboys.Length; i += 2)
                    new RopingTeam(v.id) { headerId = cowboys[i], heelerId = cowboys[i + 1], order = i / 2 + 1, desc = (i / 2 + 1).ToString(), arranged = 1 }.Save();
                // The roping opened here is read back from AppInfo.roping so times can be entered.
                program.Call(program.Main, "CmdOpenRoping", v.id);
                GenericRoping open = AppInfo.roping;
                for (int i = 0; i < times.Length; i++)
                    open.master.Update(open.tOrder[i], new EventTimeInfo { roundTime = times[i], hasRoped = true }, 0, true);
                // Winners are found before the roping is closed, so reports run later can see the
                // placings.
                open.FindWinners();
                program.Call(program.Main, "CmdCloseRoping");
                return v.id;
            });
        }

        // ---- 1. Cowboys tab ----

        [Fact]
        public void FindListsCowboysByFirstNameAndAdvancedFeaturesTurnsOnGroupingAndFiltering()
        {
            // Makes three cowboys. Two have first names starting with first. The third has first
            // only as its last name, so a first-name search must leave it out.
            string first = Unique("Quill");
            int a = NewCowboy(first, "Rider");
            int b = NewCowboy(first + "o", "Other");
            NewCowboy(Unique("Else"), first);

            Find(first);
            // The comparison ignores order, because the grid's sort is not what this test checks.
            Assert.Equal(new[] { a, b }.OrderBy(x => x), Listed().OrderBy(x => x));
            Assert.Equal("2 cowboys", program.OnUi(() => Control<Control>(program.Main, "labCowboysListingCount").Text));

            // The box is turned off again inside the same call, so later tests see the plain grid.
            var layout = program.OnUi(() =>
            {
                Control<CheckBox>(program.Main, "cbCowboysAdvancedFeatures").Checked = true;
                var grid = Control<UltraGrid>(program.Main, "ugCowboys");
                var result = Tuple.Create(grid.DisplayLayout.ViewStyleBand, grid.DisplayLayout.Override.AllowRowFiltering);
                Control<CheckBox>(program.Main, "cbCowboysAdvancedFeatures").Checked = false;
                return result;
            });
            Assert.Equal(ViewStyleBand.OutlookGroupBy, layout.Item1);
            Assert.Equal(DefaultableBoolean.True, layout.Item2);
        }

        [Fact]
        public void AdvancedFeaturesFilterRowAndGroupByBoxFilterAndGroupTheList()
        {
            string first = Unique("Adv");
            // Two last names start with "Whit" and one does not. Only Whitfield is in OK; the
            // other two get NewCowboy's default TX.
            int whitfield = NewCowboy(first, "Whitfield", state: "OK");
            NewCowboy(first, "Whitley");
            NewCowboy(first, "Brown");
            Find(first);
            // Selecting the Cowboys tab means the grid is laid out on screen before the drawn rows
            // are read.
            program.OnUi(() => Control<UltraTabControl>(program.Main, "tabControlMain").SelectedTab = Control<UltraTabControl>(program.Main, "tabControlMain").Tabs["cowboys"]);
            var grid = program.OnUi(() => Control<UltraGrid>(program.Main, "ugCowboys"));
            // The same grid object is also cast to DataGridView, and the drawn rows and columns
            // are read through that cast.
            var view = (DataGridView)grid;
            var advanced = program.OnUi(() => Control<CheckBox>(program.Main, "cbCowboysAdvancedFeatures"));
            // The grid as drawn: each row's group header, if it starts a group, and last name.
            Func<List<string>> shown = () => program.OnUi(() =>
            {
                // Refresh runs first, so the rows read reflect the latest filter or grouping.
                view.Refresh();
                return view.Rows.Cast<DataGridViewRow>().Select(r => (r.Tag == null ? "" : r.Tag + " / ") + r.Cells["LASTNAME"].Value).ToList();
            });
            // Counts the visible filter text boxes and group-by combo boxes hosted inside the
            // grid. Zero means the advanced features are off.
            Func<int> boxes = () => program.OnUi(() => grid.Controls.OfType<TextBox>().Count(t => t.Visible) + grid.Controls.OfType<ComboBox>().Count(c => c.Visible));

            program.OnUi(() => advanced.Checked = true);
            Assert.Equal(3, shown().Count);
            int columns = program.OnUi(() => view.Columns.Cast<DataGridViewColumn>().Count(c => c.Visible));
            // Expects one filter box per visible column plus the single group-by box.
            Assert.Equal(columns + 1, boxes());

            // Picks the filter box sitting over the LASTNAME column by matching its Left to that
            // column's on-screen X position.
            TextBox lastName = program.OnUi(() => grid.Controls.OfType<TextBox>().Single(t => t.Left == view.GetColumnDisplayRectangle(view.Columns["LASTNAME"].Index, false).X));
            // The mixed-case "wHIt" shows that the filter ignores case: it keeps Whitfield and
            // Whitley and drops Brown.
            program.OnUi(() => lastName.Text = "wHIt");
            Assert.Equal(new[] { "Whitfield", "Whitley" }, shown().OrderBy(x => x));
            program.OnUi(() => lastName.Text = "");
            Assert.Equal(3, shown().Count);

            // Grouping by state puts OK with one row before TX with two. Only the first row of a
            // group carries the header, so the third row has none.
            program.OnUi(() => grid.Controls.OfType<ComboBox>().Single().SelectedItem = "Group by: State");
            List<string> grouped = shown();
            Assert.Equal("State: OK (1) / Whitfield", grouped[0]);
            Assert.StartsWith("State: TX (2) / ", grouped[1]);
            Assert.DoesNotContain(" / ", grouped[2]);
            Activate(whitfield);
            // Even while grouped, the active row's index equals the cowboy's position in Listed,
            // so activating by id lands on the right row.
            Assert.Equal(Listed().IndexOf(whitfield), program.OnUi(() => grid.ActiveRow.Index));

            program.OnUi(() => advanced.Checked = false);
            List<string> plain = shown();
            Assert.Equal(3, plain.Count);
            Assert.DoesNotContain(plain, r => r.Contains(" / "));
            // With the box off, both the group headers and all the filter boxes are gone.
            Assert.Equal(0, boxes());
        }

        [Fact]
        public void AddThenEditCowboyWritesTheCowboyRow()
        {
            string first = Unique("Addy");
            // Filtering on the name first means Listed shows exactly the added cowboy once the
            // dialog closes.
            Find(first);
            // WithDialog runs the click, then runs the lambda on the form that the click opened
            // and returns the lambda's result.
            program.WithDialog<formEditCowboy, int>(() => program.Click("btnCowboyInfoAddCowboy_Click"), f =>
            {
                SetText(f, "edFirstName", first);
                SetText(f, "edLastName", "Added");
                SetText(f, "edCity", "Tulsa");
                SetText(f, "edHeaderRating", "5");
                Press(f, "btnOk_Click");
                return 0;
            });
            // The unique first name finds exactly the row just saved.
            int id = Convert.ToInt32(Scalar("select cowboyid from cowboy where firstname=@p0", first));
            Assert.Equal(new[] { id }, Listed());
            Assert.Equal(5.0, Convert.ToDouble(Scalar("select headerrating from cowboy where cowboyid=@p0", id)));

            Activate(id);
            // Returns the city shown before it is changed. "Tulsa" proves the edit form loaded the
            // active cowboy.
            string loaded = program.WithDialog<formEditCowboy, string>(() => program.Click("btnCowboyInfoEditCowboy_Click"), f =>
            {
                string city = Control<Control>(f, "edCity").Text;
                SetText(f, "edCity", "Stephenville");
                SetText(f, "edState", "TX");
                Press(f, "btnOk_Click");
                return city;
            });
            Assert.Equal("Tulsa", loaded);
            Assert.Equal("Stephenville", Scalar("select city from cowboy where cowboyid=@p0", id));
            // The grid's active row shows the new state straight after OK, without another Find.
            Assert.Equal("TX", program.OnUi(() => Control<UltraGrid>(program.Main, "ugCowboys").ActiveRow.Cells["STATE"].Value));
        }

        [Fact]
        public void DeleteMarksTheCowboyDeletedAndDropsItFromTheList()
        {
            string first = Unique("Gone");
            int id = NewCowboy(first, "Soon");
            Find(first);
            Activate(id);

            program.Click("btnCowboyInfoDeleteCowboy_Click");

            // The row stays in the table with its status set to deleted; it is not removed.
            Assert.Equal(Cowboy.STATUS_DELETED, Convert.ToInt32(Scalar("select status from cowboy where cowboyid=@p0", id)));
            Assert.Empty(Listed());
            // The cowboy is also gone from the in-memory Cowboy.cowboys dictionary, which is keyed
            // by id.
            Assert.False(Cowboy.cowboys.ContainsKey(id));
        }

        [Fact]
        public void CombineMovesTheSecondCowboysTeamsToTheFirstAndDeletesTheSecond()
        {
            string first = Unique("Twin");
            int keep = NewCowboy(first, "Kept");
            int merge = NewCowboy(first, "Merged");
            int partner = NewCowboy(Unique("Pard"), "Ner");
            // merge heads the only team of this roping. After combining, that team's header must
            // be keep.
            int ropingId = NewRoping(Unique("Combine Roping"), new[] { merge, partner });
            Find(first);
            SelectTab("utCowboyInfo", "combine");

            program.Click("btnCowboysCombine_Click");
            // Pressing Combine before either cowboy is picked only shows the prompt.
            Assert.Contains("Please select the first cowboy to combine with the second cowboy", program.Messages);

            // Each combine box is entered before its row is activated, in the order a user clicks:
            // keep into the first box, merge into the second.
            program.Call(program.Main, "edCowboysCombineFirst_Enter", program.Main, EventArgs.Empty);
            Activate(keep);
            program.Call(program.Main, "edCowboysCombineSecond_Enter", program.Main, EventArgs.Empty);
            Activate(merge);
            program.Click("btnCowboysCombine_Click");

            Assert.Equal(keep, Convert.ToInt32(Scalar("select header from teams where ropingid=@p0", ropingId)));
            Assert.Equal(Cowboy.STATUS_DELETED, Convert.ToInt32(Scalar("select status from cowboy where cowboyid=@p0", merge)));
            Assert.Equal(new[] { keep }, Listed());
            SelectTab("utCowboyInfo", "ropings");
        }

        [Fact]
        public void RopingsTabListsTheCowboysTeamsAndPrintShowsThemInTheReport()
        {
            string first = Unique("Roper");
            int header = NewCowboy(first, "Header");
            int heeler = NewCowboy(Unique("Partner"), "Heeler");
            string title = Unique("Tab Roping");
            NewRoping(title, new[] { header, heeler });
            Find(first);
            SelectTab("utCowboyInfo", "ropings");
            // The header's row is made active on the ropings tab, so Print reports that cowboy.
            Activate(header);

            string report = program.WithDialog<formReport, string>(() => program.Click("btnCowboyRopingsPrint_Click"),
                f => Control<Control>(f, "tcReport").Text);

            Assert.Contains("Ropings for " + first + " Header", report);
            Assert.Contains(title + " Series", report);
            // The team is numbered 1 as NewRoping numbered it, and the partner appears by the
            // heeler's full name.
            Assert.Contains("Team 1 (Heading with " + Cowboy.GetCowboy(heeler).fullName + ")", report);
        }

        // ---- 2. Tools > Cowboys ----

        [Fact]
        public void GenerateCowboysMakesTemporaryCowboysWithRatingsInTheRange()
        {
            // Counted first, because earlier runs may already have left temporary cowboys in the
            // database.
            int before = Convert.ToInt32(Scalar("select count(*) from cowboy where istemporary=1"));
            program.WithDialog<formGenerateCowboys, int>(() => program.Click("menuToolsGenerateCowboy_Click"), f =>
            {
                SetText(f, "edHowMany", "5");
                SetText(f, "edMinRating", "3");
                // Min 3 and max 2 are entered in reverse. The check below accepts ratings from 2
                // through 3, so generation must cope with the reversed range.
                SetText(f, "edMaxRating", "2");
                Press(f, "btnGenerate_Click");
                return 0;
            });
            Assert.Contains("5 test cowboys were generated.", program.Messages);
            Assert.Equal(before + 5, Convert.ToInt32(Scalar("select count(*) from cowboy where istemporary=1")));
            // This covers every temporary cowboy, not only the five new ones. None may have a
            // header rating outside 2 to 3 or an empty first or last name.
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from cowboy where istemporary=1 and (headerrating<2 or headerrating>3 or firstname='' or lastname='')")));
        }

        [Fact]
        public void MailingLabelsMakeALabelForEachSelectedCowboy()
        {
            string city = Unique("Labelton");
            string first = Unique("Mail");
            NewCowboy(first, "Able", city);
            NewCowboy(first, "Baker", city);
            var made = program.WithDialog<formMailingLabels, Tuple<string, string, int>>(() => program.Click("menuToolsMailingLabel_Click"), f =>
            {
                // Opens a nested select-cowboys dialog. Typing the unique city selects just the
                // two cowboys made above.
                program.WithDialog<formSelectCowboys, int>(() => Press(f, "btnSelectCowboys_Click"), s =>
                {
                    SetText(s, "edCity", city);
                    return 0;
                });
                Press(f, "btnMakeLabels_Click");
                var labels = Control<TXTextControl.TextControl>(f, "tcLabels");
                return Tuple.Create(Control<Control>(f, "labSelectedCowboys").Text, labels.Text, labels.TextFrames.Count);
            });
            Assert.Equal("2 selected", made.Item1);
            Assert.Contains(first + " Able", made.Item2);
            Assert.Contains(first + " Baker", made.Item2);
            // The label document holds 30 text frames, though only two cowboys were selected.
            Assert.Equal(30, made.Item3);
        }

        [Fact]
        public void ExportedCowboysImportBack()
        {
            string first = Unique("Export");
            int id = NewCowboy(first, "Roundtrip", "Abilene");
            // Written to the test database's folder under a unique name.
            string file = Path.Combine(program.Database.Folder, Unique("export") + ".txt");

            program.WithDialog<formExportCowboys, int>(() => program.Click("menuToolsExportCowboy_Click"), f =>
            {
                SetText(f, "edExportFilename", file);
                Press(f, "btnExport_Click");
                return 0;
            });
            Assert.Contains(program.Messages, m => m.StartsWith("Export completed.") && m.EndsWith(file));
            // The import message must report one imported cowboy per line of the exported file.
            int lines = File.ReadAllLines(file).Length;

            program.WithDialog<formImportCowboys, int>(() => program.Click("menuToolsImportCowboy_Click"), f =>
            {
                SetText(f, "edImportFilename", file);
                Press(f, "btnImport_Click");
                return 0;
            });
            Assert.Contains("Import completed. " + lines + " cowboys were imported and there were 0 entries that were skipped.", program.Messages);
            // Two matching rows are expected: the original and the one read back with every
            // exported field equal.
            Assert.Equal(2, Convert.ToInt32(Scalar("select count(*) from cowboy where firstname=@p0 and lastname='Roundtrip' and city='Abilene' and state='TX' and headerrating=4 and heelerrating=5 and status=1", first)));
        }

        [Fact]
        public void ImportReadsThePreviousVersionsFileAfterItsHeaderLine()
        {
            string first = Unique("Older");
            string file = Path.Combine(program.Database.Folder, Unique("old") + ".txt");
            // The first line is a header row, followed by two data rows in the column order it
            // names. The second row's quoted address contains a comma.
            File.WriteAllLines(file, new[]
            {
                "First,Last,Address,Address2,City,State,Zip,Phone,ID,AssocId,Header,Heeler",
                first + ",Version,1 Main,,Decatur,TX,76234,5550001111,77,A123,7,8",
                first + ",Quoted,\"2 Elm, Apt 3\",,Decatur,TX,76234,5550002222,78,A124,6,7",
            });

            program.WithDialog<formImportCowboys, int>(() => program.Click("menuToolsImportCowboy_Click"), f =>
            {
                // Checking this box makes the importer use the previous version's layout.
                Control<CheckBox>(f, "cbPreviousVersion").Checked = true;
                SetText(f, "edImportFilename", file);
                Press(f, "btnImport_Click");
                return 0;
            });

            // Exactly two cowboys were imported, so the header line was not counted as a cowboy or
            // as a skipped entry.
            Assert.Contains("Import completed. 2 cowboys were imported and there were 0 entries that were skipped.", program.Messages);
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from cowboy where firstname=@p0 and lastname='Version' and address='1 Main' and city='Decatur' and zip='76234' and phone='5550001111' and associd='A123' and headerrating=7 and heelerrating=8", first)));
            // A quoted address with a comma in it stays one field.
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from cowboy where firstname=@p0 and lastname='Quoted' and address='2 Elm, Apt 3' and city='Decatur' and zip='76234' and phone='5550002222' and associd='A124' and headerrating=6 and heelerrating=7", first)));
        }

        // ---- 3. General reports ----

        [Fact]
        public void GeneralReportsRunOnTheRopingsPickedInSelectRoping()
        {
            string first = Unique("Rank");
            // Four cowboys make two teams: One heads with Two, and Three heads with Four.
            int[] cowboys = { NewCowboy(first, "One"), NewCowboy(first, "Two"), NewCowboy(first, "Three"), NewCowboy(first, "Four") };
            string title = Unique("General Roping");
            // Team 1 ropes in 7.5 and team 2 in 9.25, so the team of One and Two is fastest.
            int roping = NewRoping(title, cowboys, 7.5, 9.25);
            SelectTab("utReportTypes", "general");

            var reports = new Dictionary<string, string>();
            var offered = new List<string>();
            // Each report is picked in the tree and previewed. The select dialog that opens gets
            // All and then OK, and the preview text is kept under the report's key.
            foreach (string key in new[] { "moneyranking", "participantslisting", "cattleruns" })
            {
                program.OnUi(() =>
                {
                    var tree = Control<TreeView>(program.Main, "utGeneralReports");
                    tree.SelectedNode = tree.Nodes.Find(key, true).Single();
                });
                offered.AddRange(program.WithDialog<formSelectRoping, List<string>>(() => program.Click("btnPreviewReport_Click"), f =>
                {
                    var items = Control<CheckedListBox>(f, "lbRopings").Items.Cast<object>().Select(i => i.ToString()).ToList();
                    Press(f, "btnAll_Click");
                    Press(f, "btnOk_Click");
                    return items;
                }));
                reports[key] = program.OnUi(() => Control<Control>(program.Main, "tcReportPreview").Text);
            }

            // Each of the three select dialogs offered only this roping.
            Assert.Equal(new[] { title, title, title }, offered);
            // The fastest team splits the whole pot: 2 teams x 2 ropers x 100.
            Assert.Contains("1\t" + first + " One (4)\t200.00", reports["moneyranking"]);
            Assert.Contains("2\t" + first + " Two (4)\t200.00", reports["moneyranking"]);
            // Three's team finished second and only one hole pays, so Three earns nothing and is
            // not listed.
            Assert.DoesNotContain(first + " Three", reports["moneyranking"]);
            Assert.Contains(first + " Four", reports["participantslisting"]);
            Assert.Contains("Cattle Runs Summary", reports["cattleruns"]);
            Assert.Contains("Grand Total Runs: 2", reports["cattleruns"]);
            Assert.Contains("Grand Total Teams: 2", reports["cattleruns"]);

            // Printed for rotation 1 only, the second team's ropers (rotation 2) are neither
            // listed nor counted in the rating tally.
            program.OnUi(() => Shared.SQLUpdate("update teams set rotation=2 where ropingid=" + roping + " and header=" + cowboys[2]));
            // The roping is reopened after its rotation was changed in the database, so the report
            // reads the new value.
            program.Call(program.Main, "CmdOpenRoping", roping);
            program.OnUi(() =>
            {
                var main = Control<UltraTabControl>(program.Main, "tabControlMain");
                main.SelectedTab = main.Tabs["reports"];
                var tree = Control<TreeView>(program.Main, "utGeneralReports");
                tree.SelectedNode = tree.Nodes.Find("participantslisting", true).Single();
                // Option 2 is turned on for this preview only and off again right after.
                // AnswerInput supplies "1" as the rotation.
                Control<CheckBox>(program.Main, "cbReportOption2").Checked = true;
            });
            using (program.AnswerInput("1"))
                program.WithDialog<formSelectRoping, int>(() => program.Click("btnPreviewReport_Click"), f =>
                {
                    Press(f, "btnAll_Click");
                    Press(f, "btnOk_Click");
                    return 0;
                });
            string rotationOne = program.OnUi(() => Control<Control>(program.Main, "tcReportPreview").Text);
            program.OnUi(() => Control<CheckBox>(program.Main, "cbReportOption2").Checked = false);
            Assert.Contains(first + " Two", rotationOne);
            Assert.DoesNotContain(first + " Three", rotationOne);
            // Only One and Two are tallied. Each has header rating 4 and heeler rating 5, which
            // gives 2 headers at #4 and 2 heelers at #5.
            Assert.Contains("#4 rating: 2 headers and 0 heelers", rotationOne);
            Assert.Contains("#5 rating: 0 headers and 2 heelers", rotationOne);
            // Closes the series so later tests start without one open.
            program.Call(program.Main, "CmdCloseRopingSeries");
        }

        [Fact]
        public void SelectingRopingsNeedsAnOpenSeriesAndAtLeastOneCheckedRoping()
        {
            // With no series open, SelectRopings returns an empty list and shows the message
            // instead of the dialog.
            program.Call(program.Main, "CmdCloseRopingSeries");
            var none = (List<int>)program.Call(program.Main, "SelectRopings", "Pick");
            Assert.Empty(none);
            Assert.Contains("You must have a roping series open to be able to select a group of ropings.", program.Messages);

            // Making a roping also leaves its series open, which SelectRopings needs. Having no
            // teams does not matter here.
            NewRoping(Unique("Unpicked"), new int[0]);
            bool stillOpen = program.WithDialog<formSelectRoping, bool>(() => program.Call(program.Main, "SelectRopings", "Pick"), f =>
            {
                Press(f, "btnOk_Click");
                // Pressing OK with nothing checked keeps the dialog open; Visible is read before
                // it closes.
                return f.Visible;
            });
            Assert.True(stillOpen);
            Assert.Contains("Please check at least one roping or press cancel.", program.Messages);
            program.Call(program.Main, "CmdCloseRopingSeries");
        }

        // ---- 6. Global Options ----

        private static readonly PropertyInfo[] Options = typeof(GlobalSettings).GetProperties().Where(p => p.CanRead && p.CanWrite).ToArray();

        /// <summary>
        /// Snapshot of every readable and writable GlobalSettings property, taken from the live
        /// AppInfo.globalSettings object.
        /// </summary>
        private Dictionary<PropertyInfo, object> SaveOptions()
        {
            return Options.ToDictionary(p => p, p => p.GetValue(AppInfo.globalSettings));
        }

        /// <summary>
        /// Writes each saved value back, saves the settings, then rebuilds the font sizes. One of
        /// the changed options is the base font size, which the FontSize lookup depends on.
        /// </summary>
        private void RestoreOptions(Dictionary<PropertyInfo, object> saved)
        {
            program.OnUi(() =>
            {
                foreach (var pair in saved)
                    pair.Key.SetValue(AppInfo.globalSettings, pair.Value);
                AppInfo.globalSettings.Save();
                AppInfo.globalSettings.BuildFontSizes();
            });
        }

        [Fact]
        public void GlobalOptionsSavesEachOptionToTheIniFileAndReadsItBack()
        {
            var saved = SaveOptions();
            // control name -> value set; property -> value expected when read back
            var checks = new[] { "cbDataRepeatHeader", "cbDataEnterIdAtSignup", "cbDataEnterGlobalIdAtSignup", "cbDataEnterWarnZeroRating", "cbDataEnterUseLegacyDraw",
                "cbUseCamera", "cbReportsSortParticipantsByLastName", "cbGeneralSearchByLastName", "cbPayoffsRoundPayoffToDollar", "cbPayoffRoundPayoffsToFiveDollar",
                "cbGeneralShowNTBeforeRoping", "cbGeneralShowTooltips", "cbGeneralUseEdgeNumbers" };
            // Each value is set in the dialog and then checked below through the matching
            // GlobalSettings property.
            var texts = new Dictionary<string, string> { { "edCameraIpAddress", "127.0.0.7" }, { "edTimerPort", "4" }, { "edPenaltyHeader", "7.5" }, { "edPenaltyHeeler", "6" },
                { "edPenaltyLeg", "3" }, { "edBaseFontSize", "14" }, { "edBaseFontSpacing", "3" }, { "edTeamsForTeamListing", "20" }, { "edTeamsForTimeSheet", "25" },
                { "cbPayoffsCheckOffset", "2" }, { "edGeneralTimePrecision", "3" } };
            try
            {
                var flipped = program.WithDialog<formGlobalOptions, Dictionary<string, bool>>(() => program.Click("menuFileGlobalOptions_Click"), f =>
                {
                    var set = new Dictionary<string, bool>();
                    foreach (string name in checks)
                    {
                        var box = (Control)ProgramFixture.Field(f, name);
                        PropertyInfo check = box.GetType().GetProperty("Checked");
                        // Each box is set to the opposite of its current state, so a change is
                        // proved whatever the settings were. Checked is read and written by
                        // reflection, so any control type with that property works.
                        set[name] = !(bool)check.GetValue(box);
                        check.SetValue(box, set[name]);
                    }
                    foreach (var t in texts)
                        SetText(f, t.Key, t.Value);
                    Press(f, "btnOk_Click");
                    return set;
                });

                // A new GlobalSettings reads the values that OK saved, rather than the in-memory
                // object the dialog changed.
                var read = program.OnUi(() => new GlobalSettings());
                // Opens the ini file in the program folder, to check the raw stored text as well
                // as the parsed property.
                var ini = new IniFileLight(Path.Combine(program.ProgramFolder, "ixveno.ini"));
                Assert.Equal(flipped["cbDataRepeatHeader"], read.repeatHeaderEntries);
                Assert.Equal(flipped["cbDataEnterIdAtSignup"], read.enterIdAtSignup);
                Assert.Equal(flipped["cbDataEnterGlobalIdAtSignup"], read.enterGlobalIdAtSignup);
                Assert.Equal(flipped["cbDataEnterWarnZeroRating"], read.showWarningForZeroRatings);
                Assert.Equal(flipped["cbDataEnterUseLegacyDraw"], read.useLegacyDrawSystem);
                Assert.Equal(flipped["cbUseCamera"], read.useCamera);
                Assert.Equal(flipped["cbReportsSortParticipantsByLastName"], read.sortParticipantsListingByLastName);
                Assert.Equal(flipped["cbGeneralSearchByLastName"], read.searchByLastNameFirst);
                Assert.Equal(flipped["cbPayoffsRoundPayoffToDollar"], read.roundPayoffsToDollar);
                Assert.Equal(flipped["cbPayoffRoundPayoffsToFiveDollar"], read.roundPayoffsToFiveDollar);
                Assert.Equal(flipped["cbGeneralShowNTBeforeRoping"], read.showNTBeforeRoping);
                Assert.Equal(flipped["cbGeneralShowTooltips"], read.showTooltipsOnVariables);
                Assert.Equal(flipped["cbGeneralUseEdgeNumbers"], read.usesEdgeNumbers);
                Assert.Equal("127.0.0.7", read.cameraIp);
                Assert.Equal(4, read.timerPort);
                Assert.Equal(7.5, read.penaltyHeader);
                Assert.Equal(6.0, read.penaltyHeeler);
                Assert.Equal(3.0, read.penaltyLeg);
                Assert.Equal(14, read.baseFontSize);
                Assert.Equal(3, read.baseSpaceSize);
                Assert.Equal(20, read.teamListingTeamsPerPage);
                Assert.Equal(25, read.timeSheetTeamsPerPage);
                Assert.Equal(2, read.checkPrintingOffsetMM);
                Assert.Equal(3, read.timePrecisionDecimals);
                // The precision is also stored as the text "3" under Options in the ini file.
                Assert.Equal("3", ini.GetValue("Options", "timePrecisionDecimals", ""));
                // The small font code is worked out from the new base size of 14.
                Assert.Equal("\\fs22", program.OnUi(() => AppInfo.globalSettings.FontSize("SIZE_SMALL")));
            }
            finally
            {
                // Runs even when an assertion fails, so later tests get the original options back.
                RestoreOptions(saved);
            }
        }

        [Fact]
        public void ChangedOptionsChangeHowCowboysAreFoundAndTimesAndMoneyAreShown()
        {
            var saved = SaveOptions();
            string last = Unique("Lastly");
            int id = NewCowboy(Unique("Firstly"), last);
            try
            {
                Find(last);
                // With the default options, search goes by first name, so searching a last name
                // lists nothing.
                Assert.Empty(Listed());
                // With the default precision, 7.125 shows as "7.13", and 12.5 is shown as "12.50"
                // without rounding the amount.
                Assert.Equal("7.13", Shared.SecondsStr(7.125));
                Assert.Equal("12.50", Shared.DTS(12.5));

                program.WithDialog<formGlobalOptions, int>(() => program.Click("menuFileGlobalOptions_Click"), f =>
                {
                    Control<CheckBox>(f, "cbGeneralSearchByLastName").Checked = true;
                    Control<CheckBox>(f, "cbPayoffRoundPayoffsToFiveDollar").Checked = true;
                    SetText(f, "edGeneralTimePrecision", "3");
                    Press(f, "btnOk_Click");
                    return 0;
                });

                // The box is cleared and then refilled because setting the same text again would
                // not raise TextChanged, and the grid would not reload under the new search
                // setting.
                Find("");
                Find(last);
                Assert.Equal(new[] { id }, Listed());
                Assert.Equal("7.125", Shared.SecondsStr(7.125));
                // Three-decimal precision shows 7.125 in full. Rounding to five dollars takes
                // 12.50 up to 15.00.
                Assert.Equal("15.00", Shared.DTS(12.5));
            }
            finally
            {
                RestoreOptions(saved);
                // Clears the Find box for the next test.
                Find("");
            }
        }

        // ---- 7. About and Register Computer ----

        [Fact]
        public void AboutShowsTheProgramsNameAndVersion()
        {
            // Joins the product and version labels with one space.
            string shown = program.WithDialog<formAbout, string>(() => program.Click("menuHelpAbout_Click"),
                f => Control<Control>(f, "labProduct").Text + " " + Control<Control>(f, "labVersion").Text);
            Assert.Equal("Roping Assistant Professional Version 6.0.0.0", shown);
        }

        [Fact]
        public void RegisterComputerIsRefusedByTheLicenceServerAndTheProgramSaysSo()
        {
            // Looks up the Program type by name in the main assembly and calls its static
            // MachineIsRegistered getter through reflection.
            Type programType = typeof(formMain).Assembly.GetType("IxveNo.Program");
            Assert.False((bool)program.Call(programType, "get_MachineIsRegistered"));

            // The File menu's own Register Computer item is hidden; File > Subscription > Attach
            // Subscription opens the same form on an unregistered computer.
            int before = program.Messages.Count;
            // A blank name is refused with a prompt. A real name goes on to the registration
            // attempt, which fails and leaves the form open. Only the messages added after the
            // earlier count are compared.
            bool stillOpen = program.WithDialog<formRegisterComputer, bool>(() => program.Click("fileSubscriptionAttach_Click"), f =>
            {
                SetText(f, "edComputerName", " ");
                Press(f, "btnRegister_Click");
                SetText(f, "edComputerName", "Arena office");
                Press(f, "btnRegister_Click");
                return f.Visible;
            });

            Assert.True(stillOpen);
            Assert.Equal(new[] { "Please enter a name that describes this computer",
                "This computer could not be registered.  Make sure you are connected to the internet and try again later." }, program.Messages.Skip(before));
            // The computer is still unregistered after the failed attempt.
            Assert.False((bool)program.Call(programType, "get_MachineIsRegistered"));
        }
    }
}
