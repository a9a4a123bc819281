/*
 * Drives the running program's device jobs through its own menu handlers and forms: printing
 * checks, a report and mailing labels to PDF files, reading runs from a timer process, and the
 * camera's live view, recording, playback, PTZ buttons and run tracking, plus the watch window.
 * Printing tests take a set of the PDF folder's files before acting, then wait for exactly the
 * expected number of new files and read their text with pdftotext. Timer tests start a
 * TimerStandIn process on their own port and feed it lines, and camera tests turn the camera on
 * through Global Options and reset BackgroundProcessing's video. Each test's finally block turns
 * the timer, camera or Perform off again, and Dispose puts back the four global options saved when
 * the instance was built.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CameraStandIn;
using Infragistics.Win.UltraWinGrid;
using IxveNo.classes;
using Xunit;

namespace IxveNo.Tests
{
    /// <summary>
    /// The jobs that use a device: the printer (CUPS with cups-pdf, stubs/Printer/setup.sh), the
    /// Farmtek timer (stubs/FarmtekTimer/timer.sh) and the Axis camera (stubs/Camera).
    /// </summary>
    [Collection("Program")]
    public class DeviceJobTests : IDisposable
    {
        private readonly ProgramFixture program;
        /// <summary>
        /// Camera and timer options as found before the test, in the order Dispose casts them back:
        /// use camera, camera IP, use timer, timer port.
        /// </summary>
        private readonly object[] m_options;

        /// <summary>
        /// xUnit builds a new instance for each test, so the options are captured fresh before
        /// every test and restored after it.
        /// </summary>
        public DeviceJobTests(ProgramFixture program)
        {
            this.program = program;
            GlobalSettings g = AppInfo.globalSettings;
            m_options = new object[] { g.useCamera, g.cameraIp, g.useFarmtekTimer, g.timerPort };
        }

        /// <summary>
        /// Puts back the camera and timer options the test changed (Global Options saves them to
        /// ixveno.ini), so no later test or reload finds the camera on at a stand-in now gone.
        /// </summary>
        public void Dispose()
        {
            program.OnUi(() =>
            {
                GlobalSettings g = AppInfo.globalSettings;
                g.useCamera = (bool)m_options[0];
                g.cameraIp = (string)m_options[1];
                g.useFarmtekTimer = (bool)m_options[2];
                g.timerPort = (int)m_options[3];
                g.Save();
            });
        }

        // ---------------------------------------------------------------- printer

        [Fact]
        public void PayoffChecksPrintOneCheckPerPayableWinnerWithTheAmountInWords()
        {
            // Three teams, with times 12.5, 9.25 and 15.0 given to the first three in roping
            // order, so every team has a time and 9.25 and 12.5 take the two paid holes.
            OpenRoping("Checks", 12.5, 9.25, 15.0);
            // The folder's files before printing, so only the PDFs this test prints are counted.
            var before = Pdfs();
            int payable = program.WithDialog<formPayoffChecks, int>(() => program.Click("menuToolsPayoffChecks_Click"), f =>
            {
                // Every winner is marked for a check before printing, so the count taken
                // afterwards is the number of payable winners.
                program.Call(f, "btnMarkAllYes_Click", f, EventArgs.Empty);
                // Print Checks shows a print dialog, which AnswerPrintDialog answers with OK.
                AnswerPrintDialog(() => program.Call(f, "btnPrintChecks_Click", f, EventArgs.Empty));
                return f.winList.Count(c => c.printCheck);
            });
            // 3 teams x 2 ropers x $100 = $600; the average pays 60% and 40% to the two fastest
            // teams, split between header and heeler: two checks of $180 and two of $120.
            Assert.Equal(4, payable);
            // Waits for exactly four new PDFs, one per check, and extracts the text of each.
            List<string> texts = NewPdfs(before, 4).Select(PdfText).ToList();
            // The figure and the amount in words must both appear in the same check's text.
            Assert.Equal(2, texts.Count(t => t.Contains("180.00") && t.Contains("One hundred Eighty and 0/100")));
            Assert.Equal(2, texts.Count(t => t.Contains("120.00") && t.Contains("One hundred Twenty and 0/100")));
        }

        [Fact]
        public void AReportPrints()
        {
            // One timed team is enough for the settings report, which prints the 60/40 payout that
            // OpenRoping sets.
            OpenRoping("Report", 11.0);
            var before = Pdfs();
            program.OnUi(() =>
            {
                var tree = (Infragistics.Win.UltraWinTree.UltraTree)ProgramFixture.Field(program.Main, "utEventReports");
                // The print button prints the report whose node is active in the report tree, so
                // the settings node is selected first.
                tree.ActiveNode = tree.Nodes.Cast<Infragistics.Win.UltraWinTree.UltraTreeNode>().Single(n => n.Key == "settings");
            });
            program.Click("btnPrintReport_Click");
            string text = PdfText(NewPdfs(before, 1).Single());
            Assert.Contains("Money and Signup:", text);
            // \s+ allows for the spacing that pdftotext's layout mode puts between the label and
            // the percentages.
            Assert.Matches(@"Breakdown:\s+60\.00, 40\.00", text);
        }

        [Fact]
        public void MailingLabelsPrint()
        {
            // The TickCount suffix keeps the name apart from cowboys left by earlier runs, so the
            // name filter below matches this cowboy alone.
            string name = "Labelcowboy" + Environment.TickCount % 100000;
            int id = program.OnUi(() =>
            {
                var c = new Cowboy { fullName = "Lana " + name };
                c.Save();
                // The address is written straight to the cowboy table after Save, and the cowboy
                // is then read by id again.
                Shared.SQLUpdate("update cowboy set address='12 Corral Rd',city='Amarillo',state='TX',zip='79101' where cowboyid=" + c.id);
                Cowboy.GetCowboy(c.id);
                return c.id;
            });
            var before = Pdfs();
            program.WithDialog<formMailingLabels, bool>(() => program.Click("menuToolsMailingLabel_Click"), f =>
            {
                program.WithDialog<formSelectCowboys, bool>(() => program.Call(f, "btnSelectCowboys_Click", f, EventArgs.Empty), s =>
                {
                    ((Control)ProgramFixture.Field(s, "edName")).Text = name;
                    return true;
                });
                // Labels are made first, then printed as one job, which is the single PDF expected
                // below.
                program.Call(f, "btnMakeLabels_Click", f, EventArgs.Empty);
                program.Call(f, "btnPrintLabels_Click", f, EventArgs.Empty);
                return true;
            });
            string text = PdfText(NewPdfs(before, 1).Single());
            Assert.Contains("Lana " + name, text);
            Assert.Contains("12 Corral Rd", text);
            // Each pair of spaces becomes one, so layout spacing such as "TX  79101" still matches
            // "TX 79101".
            Assert.Contains("Amarillo, TX 79101", text.Replace("  ", " "));
        }

        // ---------------------------------------------------------------- timer

        [Fact]
        public void GlobalOptionsTimerTestShowsTheTimersStartAndTime()
        {
            // Port 41 is used by no other test here; the process reports /dev/ttyIX41 as its
            // device once it is ready.
            using (var timer = new TimerStandIn(41))
            {
                program.WithDialog<formGlobalOptions, bool>(() => program.Click("menuFileGlobalOptions_Click"), f =>
                {
                    ((Control)ProgramFixture.Field(f, "edTimerPort")).Text = "41";
                    // The run starts once the form has asked for it.
                    int asked = program.Messages.Count;
                    // The send runs on a pool thread so that it can happen while the test button's
                    // handler is running on this thread; it polls up to 100 times, 100 ms apart
                    // (10 s), for the prompt, then sends the run either way.
                    ThreadPool.QueueUserWorkItem(_ =>
                    {
                        // Skip(asked) looks only at messages shown after the count was taken, so
                        // an older prompt cannot start the run early.
                        for (int i = 0; i < 100 && !program.Messages.Skip(asked).Any(m => m.Contains("Press the start button")); i++)
                            Thread.Sleep(100);
                        timer.Send("run 12.345");
                    });
                    program.Call(f, "btnTimerTestTimer_Click", f, EventArgs.Empty);
                    return true;
                });
                try
                {
                    // Both the start and the time must have been reported; 12.345 is shown as
                    // starting with 12.3.
                    Assert.Contains(program.Messages, m => m.Contains("I saw the start button being pushed."));
                    Assert.Contains(program.Messages, m => m.Contains("I got a time of 12.3") && m.Contains("timer is working"));
                }
                finally
                {
                    // Timer processing stops even when an assertion fails, so later tests do not
                    // find it running.
                    StopTimer();
                }
            }
        }

        [Fact]
        public void PerformTakesTheRunsTimeFromTheTimer()
        {
            using (var timer = new TimerStandIn(42))
            {
                try
                {
                    // No times are given, so the first team in roping order has no run yet.
                    GenericRoping roping = OpenRoping("Timed");
                    int teamId = roping.tOrder[0];
                    // The timer options are set in memory before StartProcessing, which is the
                    // point at which they are read on port 42.
                    AppInfo.globalSettings.useFarmtekTimer = true;
                    AppInfo.globalSettings.timerPort = 42;
                    FarmtekTimer.StartProcessing();
                    formPerform perform = OpenPerform(teamId);
                    string shown = program.WithDialog<formTimeEntry, string>(() => program.Call(perform, "btnTimeTeam_Click", perform, EventArgs.Empty), f =>
                    {
                        // The run is sent once the time entry form is open; Pump keeps the message
                        // loop running for up to 10 s until the label shows the timer's time.
                        timer.Send("run 8.75");
                        var label = (Control)ProgramFixture.Field(f, "labTimer");
                        Pump(() => label.Text.StartsWith("Time from the timer"), 10000);
                        program.Call(f, "btnOk_Click", f, EventArgs.Empty);
                        return label.Text;
                    });
                    Assert.StartsWith("Time from the timer: 8.75", shown);
                    // ropingtime holds seconds; times 1000 and cast to integer, 8.75 becomes 8750,
                    // so round 0's stored time is checked without comparing floating-point values.
                    Assert.Equal(8750, Shared.SQLQueryForInt("select cast(ropingtime*1000 as integer) from rounds where ropingid=" + roping.id + " and teamid=" + teamId + " and round=0"));
                }
                finally
                {
                    // Perform is closed before the timer is stopped, and both happen even if the
                    // test fails part way.
                    ClosePerform();
                    StopTimer();
                }
            }
        }

        // ---------------------------------------------------------------- camera

        [Fact]
        public void LiveCameraViewShowsTheCamerasFrames()
        {
            using (var camera = UseCamera())
            {
                try
                {
                    program.Click("menuVideoLiveView_Click");
                    // The menu handler leaves the live view form in AppInfo.watchVideoForm.
                    var picture = (PictureBox)ProgramFixture.Field(AppInfo.watchVideoForm, "pictureVideo");
                    // Up to 15 s for the first frame, read on the UI thread through OnUi.
                    Assert.True(Wait(() => program.OnUi(() => picture.Image != null), 15000), "no frame was shown");
                    int shownAt = camera.FramesSent;
                    // More than five further frames within 5 s shows that the view keeps streaming
                    // rather than stopping after one grab.
                    Assert.True(Wait(() => camera.FramesSent > shownAt + 5, 5000));
                    Assert.Equal(704, program.OnUi(() => picture.Image.Width));
                }
                finally
                {
                    StopCamera();
                }
            }
        }

        [Fact]
        public void ARunIsRecordedWhilePerformingAndViewVideoPlaysItBack()
        {
            using (var camera = UseCamera())
            {
                try
                {
                    GenericRoping roping = OpenRoping("Video");
                    int teamId = roping.tOrder[0];
                    program.Click("menuVideoLiveView_Click");
                    // Recording is turned on in the live view; the wait then needs the frame store
                    // to exist and to hold at least one run.
                    program.OnUi(() => ((CheckBox)ProgramFixture.Field(AppInfo.watchVideoForm, "cbRecord")).Checked = true);
                    Assert.True(Wait(() => AppInfo.frameStore != null && FrameStore.ReadRuns(AppInfo.videoFilename).Count > 0, 15000), "nothing was recorded");
                    // A further second of recording before the run is timed, so the run has frames
                    // to keep.
                    Thread.Sleep(1000);

                    formPerform perform = OpenPerform(teamId);
                    program.WithDialog<formTimeEntry, bool>(() => program.Call(perform, "btnTimeTeam_Click", perform, EventArgs.Empty), f =>
                    {
                        ((Control)ProgramFixture.Field(f, "edTime")).Text = "10.5";
                        program.Call(f, "btnOk_Click", f, EventArgs.Empty);
                        return true;
                    });
                    // The time entry links round 0 of the team to a recorded run by videoRunId; a
                    // positive id shows the link was made.
                    int runId = roping.master.GetMasterTeam(teamId).rounds[0].videoRunId;
                    Assert.True(runId > 0);
                    List<byte[]> recorded = FrameStore.ReadRun(AppInfo.videoFilename, runId);
                    Assert.True(recorded.Count >= 5);
                    // FrameNumberOf maps each stored frame back to its number from the camera; the
                    // numbers must be nonzero and already in ascending order, so frames were
                    // stored in the order sent.
                    List<int> numbers = recorded.Select(camera.FrameNumberOf).ToList();
                    Assert.DoesNotContain(0, numbers);
                    Assert.Equal(numbers.OrderBy(n => n), numbers);

                    // View Video on the team's row, as its context menu opens it.
                    program.OnUi(() =>
                    {
                        var grid = (UltraGrid)ProgramFixture.Field(perform, "ugTeams");
                        // The team's row index in the Perform grid, found by its teamid cell.
                        int row = grid.Rows.Cast<UltraGridRow>().First(r => (int)r.Cells["teamid"].Value == teamId).Index;
                        Rectangle cell = grid.GetRowDisplayRectangle(row, false);
                        // The View Video handler finds its row from m_rightClickPoint, so the
                        // point is placed inside the team's row, 5 pixels in and at half its
                        // height.
                        typeof(formPerform).GetField("m_rightClickPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .SetValue(perform, new Point(cell.X + 5, cell.Y + cell.Height / 2));
                    });
                    program.Call(perform, "miViewVideo_Click", perform, EventArgs.Empty);
                    // Exactly one playback form must have opened.
                    formVideoPlayback playback = program.OpenForms<formVideoPlayback>().Single();
                    var status = (Control)ProgramFixture.Field(playback, "labStatus");
                    // With N recorded frames, the status reading "Frame N of N" shows that every
                    // recorded frame was played, within 20 s.
                    Assert.True(Wait(() => program.OnUi(() => status.Text) == "Frame " + recorded.Count + " of " + recorded.Count, 20000),
                        "playback stopped at: " + program.OnUi(() => status.Text));
                    program.OnUi(() => playback.Close());
                }
                finally
                {
                    ClosePerform();
                    StopCamera();
                }
            }
        }

        [Fact]
        public void PtzButtonsSendTheirCommands()
        {
            using (var camera = UseCamera())
            {
                try
                {
                    program.Click("menuVideoLiveView_Click");
                    formWatchVideo w = AppInfo.watchVideoForm;
                    // Each button's handler is called once in this order, and the expected command
                    // list below follows the same order.
                    foreach (string b in new[] { "btnPanLeft", "btnPanUp", "btnZoonIn", "btnSetWide", "btnGoWide" })
                        program.Call(w, b + "_Click", w, EventArgs.Empty);
                    // Fine control changes the pan step: pan left sent -10 without it, and pan
                    // right sends 1 with it.
                    program.OnUi(() => ((CheckBox)ProgramFixture.Field(w, "cbFineControl")).Checked = true);
                    program.Call(w, "btnPanRight_Click", w, EventArgs.Empty);

                    Assert.Equal(new[]
                    {
                        "/axis-cgi/com/ptz.cgi?rpan=-10", "/axis-cgi/com/ptz.cgi?rtilt=10", "/axis-cgi/com/ptz.cgi?rzoom=1000",
                        "/axis-cgi/com/ptzconfig.cgi?setserverpresetname=wide", "/axis-cgi/com/ptz.cgi?gotoserverpresetname=wide",
                        "/axis-cgi/com/ptz.cgi?rpan=1",
                    }, camera.Commands);
                    // Last gives the most recent value sent for a parameter, so rpan's last value
                    // is the fine-control step.
                    Assert.Equal("1", camera.Last("rpan"));
                    Assert.Equal("wide", camera.Last("gotoserverpresetname"));
                }
                finally
                {
                    // Fine control is turned off again even on failure, so later tests get the
                    // coarse steps.
                    program.OnUi(() => ((CheckBox)ProgramFixture.Field(AppInfo.watchVideoForm, "cbFineControl")).Checked = false);
                    StopCamera();
                }
            }
        }

        [Fact]
        public void EachTimedRunStartsTheCamerasTrackingSequence()
        {
            // Camera and timer are both in use, with the timer on its own port 46.
            using (var camera = UseCamera())
            using (var timer = new TimerStandIn(46))
            {
                try
                {
                    GenericRoping roping = OpenRoping("Tracked");
                    AppInfo.globalSettings.useFarmtekTimer = true;
                    AppInfo.globalSettings.timerPort = 46;
                    FarmtekTimer.StartProcessing();
                    // The tracking sequence is pinned before any run, since the preset commands
                    // expected below follow from it.
                    Assert.Equal("A9999B", AppInfo.runTrackingSequence);
                    formPerform perform = OpenPerform(roping.tOrder[0]);
                    // Two runs show that the sequence starts again for each timed run.
                    for (int run = 1; run <= 2; run++)
                    {
                        program.WithDialog<formTimeEntry, bool>(() => program.Call(perform, "btnTimeTeam_Click", perform, EventArgs.Empty), f =>
                        {
                            // Sends 9.1 on the first run and 9.2 on the second.
                            timer.Send("run 9." + run);
                            Pump(() => ((Control)ProgramFixture.Field(f, "labTimer")).Text.StartsWith("Time from the timer"), 10000);
                            program.Call(f, "btnOk_Click", f, EventArgs.Empty);
                            return true;
                        });
                        // A (the turn preset), waits of 3.6 seconds, then B (the wide preset).
                        Assert.True(Wait(() => camera.Commands.Count(c => c.Contains("gotoserverpresetname")) == 2 * run, 15000), "run " + run + " was not tracked");
                        // m_currentPanningSeq is empty once the sequence has finished, so the next
                        // run does not overlap the last.
                        Assert.True(Wait(() => (string)ProgramFixture.Field(typeof(Camera), "m_currentPanningSeq") == "", 5000));
                    }
                    // The text after '=' is the preset name, giving turn then wide for each run.
                    Assert.Equal(new[] { "turn", "wide", "turn", "wide" },
                        camera.Commands.Where(c => c.Contains("gotoserverpresetname")).Select(c => c.Substring(c.IndexOf('=') + 1)));
                }
                finally
                {
                    ClosePerform();
                    StopTimer();
                    StopCamera();
                }
            }
        }

        // ---------------------------------------------------------------- watch window

        [Fact]
        public void WatchWindowFollowsTheWatchManagersSettings()
        {
            // One team timed at 9.5, so the watch window has data to show.
            GenericRoping roping = OpenRoping("Watched", 9.5);
            program.Click("menuEventsWatchEvent_Click");
            // The menu opens one watch window for this roping, found in
            // AppInfo.eventsBeingWatched.
            formWatchRoping watch = program.OnUi(() => AppInfo.eventsBeingWatched.Single(w => w.ropingId == roping.id));
            var headings = (Label[])ProgramFixture.Field(watch, "labHeadings");
            var bodies = (Control[])ProgramFixture.Field(watch, "panelBodies");
            // Numbered as HideAllStatsButOne numbers them; consolation is off by default.
            Func<int[]> shown = () => program.OnUi(() => Enumerable.Range(0, 7).Where(i => headings[i].Visible && bodies[i].Visible).ToArray());
            try
            {
                // The default layout shows every panel but 2.
                Assert.Equal(new[] { 0, 1, 3, 4, 5, 6 }, shown());

                WatchManager(f =>
                {
                    ((CheckBox)ProgramFixture.Field(f, "cbShowWhosComing")).Checked = false;
                    ((Control)ProgramFixture.Field(f, "edFontSize")).Text = "30";
                    ((Control)ProgramFixture.Field(f, "edTextColor")).Text = "Navy";
                });
                // Turning off Who's Coming removes panel 5 and leaves the others as they were.
                Assert.Equal(new[] { 0, 1, 3, 4, 6 }, shown());
                Assert.Equal(30f, program.OnUi(() => bodies[0].Font.SizeInPoints));
                // Headings stay at 22 points while the bodies take the new size of 30.
                Assert.Equal(22f, program.OnUi(() => headings[0].Font.SizeInPoints));
                Assert.Equal(Color.Navy, program.OnUi(() => bodies[0].ForeColor));

                WatchManager(f =>
                {
                    ((CheckBox)ProgramFixture.Field(f, "cbSingleWindow")).Checked = true;
                    ((Control)ProgramFixture.Field(f, "edDisplayTime")).Text = "1";
                    ((Control)ProgramFixture.Field(f, "edSingleWidth")).Text = "300";
                    ((Control)ProgramFixture.Field(f, "edSingleHeight")).Text = "500";
                });
                Assert.Equal(new Size(300, 500), program.OnUi(() => watch.Size));
                // One panel at a time, turning every second: current team, previous team, round...
                Assert.Equal(new[] { 4 }, shown());
                // Then 3, then 0, each within 5 s, at the one-second display time set above.
                Assert.True(Wait(() => shown().SequenceEqual(new[] { 3 }), 5000));
                Assert.True(Wait(() => shown().SequenceEqual(new[] { 0 }), 5000));
            }
            finally
            {
                program.OnUi(() => watch.Close());
                // A new WatchWindowDisplayInfo puts formMain's watch settings back to their
                // defaults, so later tests do not get a single rotating window.
                typeof(formMain).GetField("m_watchWindowDisplayInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .SetValue(program.Main, new WatchWindowDisplayInfo());
            }
        }

        /// <summary>Tools > Watch Manager: edit changes the form's fields, then Ok.</summary>
        private void WatchManager(Action<formWatchWindowSettings> edit)
        {
            // Opens Watch Manager from its menu, lets edit change the form's fields, then accepts
            // it.
            program.WithDialog<formWatchWindowSettings, bool>(() => program.Click("menuToolsWatchManager_Click"), f =>
            {
                edit(f);
                program.Call(f, "btnOk_Click", f, EventArgs.Empty);
                // Setting DialogResult on the modal form closes it as accepted after the Ok
                // handler has run.
                f.DialogResult = DialogResult.OK;
                return true;
            });
        }

        // ---------------------------------------------------------------- setup

        /// <summary>
        /// Opens a new series with one Numbered event of one round ($100 entry, the average pays
        /// 60/40 to two holes) holding three teams in roping order, and times the first teams
        /// with the given times, as Perform stores them.
        /// </summary>
        private GenericRoping OpenRoping(string name, params double[] times)
        {
            return program.OnUi(() =>
            {
                var series = new RopingSeries { title = name + " series" };
                series.Save();
                // The series is opened in the main window before its event is added.
                program.Call(program.Main, "CmdOpenRopingSeries", series.id);

                var roping = new GenericRoping();
                roping.ropingSeriesId = series.id;
                RopingVar v = roping.var.MakeCopy();
                v.eventInfo.title = name + " event";
                v.eventInfo.eventTypeId = EventInfo.TYPE_NUMBER;
                // Both the event info and the var hold the $100 entry fee.
                v.eventInfo.entryFee = v.entryFee = 100;
                v.hmRounds = 1;
                // No stock charge and no added money, so the pot is entry fees alone: 3 teams x 2
                // ropers x $100 = $600, as the checks test expects.
                v.stockChargePercent = 0;
                v.prizeMoney = 0;
                v.holesPaid = 2;
                v.payoff[0] = 60;
                v.payoff[1] = 40;
                v.Save();

                for (int i = 0; i < 3; i++)
                {
                    var header = new Cowboy { fullName = "Hank " + name + "header" + i };
                    header.Save();
                    var heeler = new Cowboy { fullName = "Hal " + name + "heeler" + i };
                    heeler.Save();
                    // Teams are arranged with order 1 to 3, which becomes the roping order in
                    // tOrder.
                    var team = new RopingTeam(v.id) { headerId = header.id, heelerId = heeler.id, order = i + 1, desc = (i + 1).ToString(), arranged = 1 };
                    team.Save();
                }
                // The event is opened after its teams are saved, so the open event loads all
                // three.
                program.Call(program.Main, "CmdOpenRoping", v.id);

                GenericRoping open = AppInfo.roping;
                // The event is marked as drawn and saved before any times are added.
                open.status.hasBeenDrawn = true;
                open.status.Save();
                for (int i = 0; i < times.Length; i++)
                {
                    var run = new EventTimeInfo { roundTime = times[i], hasRoped = true };
                    // Each time goes to round 0 of the team at the same position in roping order.
                    open.master.Update(open.tOrder[i], run, 0, true);
                }
                // Winners are worked out from the times just added, so payoffs and reports reflect
                // them.
                open.FindWinners();
                return open;
            });
        }

        private formPerform OpenPerform(int activeTeamId)
        {
            program.Click("menuEventsPerformEvent_Click");
            formPerform perform = AppInfo.performForm;
            program.OnUi(() =>
            {
                var grid = (UltraGrid)ProgramFixture.Field(perform, "ugTeams");
                // Makes the given team the active row, which the time buttons act on.
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().First(r => (int)r.Cells["teamid"].Value == activeTeamId);
            });
            return perform;
        }

        private void ClosePerform()
        {
            program.OnUi(() =>
            {
                // Perform may never have opened if a test failed early, so a missing form is
                // skipped.
                if (AppInfo.performForm != null)
                    AppInfo.performForm.Close();
            });
        }

        private void StopTimer()
        {
            // The timer option is turned off before processing ends; both changes are in memory
            // only.
            AppInfo.globalSettings.useFarmtekTimer = false;
            FarmtekTimer.EndProcessing();
        }

        /// <summary>Turns the camera on at a new stand-in through Global Options, as its user does.</summary>
        private AxisCamera UseCamera()
        {
            var camera = new AxisCamera();
            // The camera is turned on and given the address of a new AxisCamera through Global
            // Options, which saves the options.
            program.WithDialog<formGlobalOptions, bool>(() => program.Click("menuFileGlobalOptions_Click"), f =>
            {
                ((CheckBox)ProgramFixture.Field(f, "cbUseCamera")).Checked = true;
                ((Control)ProgramFixture.Field(f, "edCameraIpAddress")).Text = camera.Address;
                program.Call(f, "btnOk_Click", f, EventArgs.Empty);
                return true;
            });
            // BackgroundProcessing's video is reset after the options change, so its state starts
            // over with the new camera address.
            ResetVideo();
            return camera;
        }

        private void StopCamera()
        {
            program.OnUi(() =>
            {
                if (AppInfo.watchVideoForm != null)
                {
                    ((CheckBox)ProgramFixture.Field(AppInfo.watchVideoForm, "cbRecord")).Checked = false;
                    AppInfo.watchVideoForm.Hide();
                }
            });
            // useCamera is cleared in memory, and Dispose later saves the options put back from
            // the snapshot.
            AppInfo.globalSettings.useCamera = false;
            ResetVideo();
        }

        private void ResetVideo()
        {
            program.Call(typeof(formMain).Assembly.GetType("IxveNo.classes.BackgroundProcessing"), "ResetVideo");
        }

        /// <summary>Answers the print dialog that open shows with OK (the default printer).</summary>
        private void AnswerPrintDialog(Action open)
        {
            // A WinForms timer ticks on the UI thread's message loop, so it still fires while the
            // modal print dialog is showing.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The dialog is found as a visible form whose type is nested in CommonDialog.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().DeclaringType == typeof(CommonDialog));
                if (dialog == null)
                    return;
                // The timer is stopped before answering, so only one dialog is answered.
                timer.Stop();
                dialog.DialogResult = DialogResult.OK;
            };
            timer.Start();
            // The timer is disposed even if open throws.
            try { open(); }
            finally { timer.Dispose(); }
        }

        /// <summary>
        /// Runs the message loop itself, for callers on the UI thread, where sleeping alone would
        /// hold up events; it makes ms/50 passes 50 ms apart, so 10000 gives up to 200.
        /// </summary>
        private static void Pump(Func<bool> done, int ms)
        {
            for (int i = 0; i < ms / 50 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Polls ms/100 times, 100 ms apart, then checks once more, so 15000 gives up to 151
        /// checks; returns whether done became true.
        /// </summary>
        private static bool Wait(Func<bool> done, int ms)
        {
            for (int i = 0; i < ms / 100; i++)
            {
                if (done()) return true;
                Thread.Sleep(100);
            }
            return done();
        }

        // ---------------------------------------------------------------- printed files

        /// <summary>Where cups-pdf writes this user's jobs: ~/PDF of the user's home in passwd.</summary>
        private static string PdfFolder()
        {
            string user = Environment.UserName;
            // The home directory is the sixth field of the user's passwd line; HOME is used when
            // no line matches.
            string line = File.ReadAllLines("/etc/passwd").FirstOrDefault(l => l.StartsWith(user + ":"));
            string home = line != null ? line.Split(':')[5] : Environment.GetEnvironmentVariable("HOME");
            return Path.Combine(home, "PDF");
        }

        private static HashSet<string> Pdfs()
        {
            string folder = PdfFolder();
            // A missing folder gives an empty set, so the first print can still be counted as new.
            return new HashSet<string>(Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf") : new string[0]);
        }

        /// <summary>The PDFs printed since before, once count of them are there and written.</summary>
        private static List<string> NewPdfs(HashSet<string> before, int count)
        {
            List<string> added = new List<string>();
            // Waits up to 30 s for at least count new files, then one more second so late jobs and
            // unfinished writes show up, then counts again and requires exactly count.
            Wait(() => (added = Pdfs().Except(before).ToList()).Count >= count, 30000);
            Thread.Sleep(1000);
            added = Pdfs().Except(before).ToList();
            Assert.Equal(count, added.Count);
            return added;
        }

        private static string PdfText(string file)
        {
            // -layout keeps the page's column layout, and the trailing - sends the text to
            // standard output, which is read fully before waiting for exit.
            var p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + file + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }

        /// <summary>stubs/FarmtekTimer/timer.sh on a port, told what to send through its input.</summary>
        private sealed class TimerStandIn : IDisposable
        {
            private readonly Process m_process;

            public TimerStandIn(int port)
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                // Walks up the parent directories from the test binaries until it finds
                // stubs/FarmtekTimer/timer.sh.
                while (!File.Exists(Path.Combine(dir, "stubs/FarmtekTimer/timer.sh")))
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                m_process = Process.Start(new ProcessStartInfo("bash", Path.Combine(dir, "stubs/FarmtekTimer/timer.sh") + " " + port)
                {
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    UseShellExecute = false,
                });
                string ready = m_process.StandardOutput.ReadLine();
                // The first output line must report the device path for this port before any runs
                // are sent.
                Assert.Equal("ready /dev/ttyIX" + port, ready);
                // A background thread drains the rest of the output so the process does not stall
                // on a full pipe.
                new Thread(() => m_process.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
            }

            public void Send(string command)
            {
                m_process.StandardInput.WriteLine(command);
                m_process.StandardInput.Flush();
            }

            public void Dispose()
            {
                // Quit, then close input; if the process has not exited within 5 s, it is killed.
                Send("quit");
                m_process.StandardInput.Close();
                if (!m_process.WaitForExit(5000))
                    m_process.Kill();
            }
        }
    }
}
