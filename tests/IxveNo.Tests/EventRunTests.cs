/*
 * Drives the event-running menus end to end through the shared ProgramFixture. Each test builds a
 * fresh series and event with NewRoping or NewDrawpot, which also opens that event as
 * AppInfo.roping. The test then clicks a main-form menu handler, answers the dialogs it opens
 * through WithDialog or Answer callbacks, and checks the stored rows with SQL helpers such as
 * Count, Desc and Run. The helpers do their database reads inside program.OnUi. Tests that change
 * AppInfo.globalSettings or push message-box answers undo the change in finally blocks, because
 * the fixture and AppInfo persist from test to test. Private form handlers are called by name
 * through program.Call, with the form passed as sender.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using IxveNo.classes;
using Xunit;

namespace IxveNo.Tests
{
    /// <summary>
    /// Running a roping once it has its teams, as a producer does: arranging or drawing the teams,
    /// the roping order and rotations, performing the event, the payoff checks and event reports,
    /// and the tools that combine, append and generate teams. Demo mode stays on throughout.
    /// </summary>
    [Collection("Program")]
    public class EventRunTests
    {
        /// <summary>
        /// The shared fixture behind most helpers here: it holds the running main form, the queued
        /// dialog and message-box answers, and the recorded messages.
        /// </summary>
        private readonly ProgramFixture program;

        /// <summary>
        /// xUnit passes the collection's one fixture instance, so anything a test leaves on it or
        /// on AppInfo is seen by the next test.
        /// </summary>
        public EventRunTests(ProgramFixture program)
        {
            this.program = program;
        }

        // ------------------------------------------------------------------ arrange and draw

        [Fact]
        public void ArrangeTeamsFirstInFirstRopeNumbersTeamsInEntryOrder()
        {
            // With arranged false the three teams are stored with NO_ORDER_YET and an empty
            // description, so any numbering seen afterwards comes only from the Arrange dialog.
            List<int> ids = NewRoping("Arrange", EventInfo.TYPE_NUMBER, 3, arranged: false);
            // WithDialog runs the click, hands the formArrangeTeams it opens to the callback, and
            // returns whatever the callback returns.
            program.WithDialog<formArrangeTeams, bool>(() => program.Click("menuEventsArrange_Click"), f =>
            {
                ((Infragistics.Win.UltraWinEditors.UltraOptionSet)ProgramFixture.Field(f, "uosRopingOrder")).Value = "firstenterfirstrope";
                Invoke(f, "btnOk_Click");
                return true;
            });
            // Desc reads teamdesc back for each id in entry order, so the first entered team must
            // be described "1", the second "2" and the third "3".
            Assert.Equal(new[] { "1", "2", "3" }, ids.Select(id => Desc(id)));
            // Renumbering is not enough: all three rows must also carry arranged=1.
            Assert.Equal(3, Count("select count(*) from teams where arranged=1 and ropingid=" + AppInfo.roping.id));
            // Arranging marks the event as drawn, the same status flag a drawpot draw sets.
            Assert.True(AppInfo.roping.status.hasBeenDrawn);
        }

        [Fact]
        public void ArrangeTeamsFirstInLastRopeReversesAndRandomKeepsEveryTeamOnce()
        {
            List<int> ids = NewRoping("Reverse", EventInfo.TYPE_NUMBER, 3, arranged: false);
            // Here the teams entered first, second and third come out as "3", "2" and "1".
            Arrange("firstenterlastrope");
            Assert.Equal(new[] { "3", "2", "1" }, ids.Select(id => Desc(id)));

            // This starts a second, separate event; ids now refers to its four teams.
            ids = NewRoping("Random", EventInfo.TYPE_NUMBER, 4, arranged: false);
            Arrange("random");
            // A random order can't be predicted, so the descriptions are sorted before comparing;
            // a match proves each number 1 to 4 is used exactly once, with no gap or duplicate.
            Assert.Equal(new[] { "1", "2", "3", "4" }, ids.Select(id => Desc(id)).OrderBy(d => d));
        }

        [Fact]
        public void DrawpotDrawMatchesEveryHeaderWithAHeeler()
        {
            // Three ropers are entered once to head and three once to heel, so a full draw gives
            // exactly three teams.
            NewDrawpot("Drawpot", EventInfo.TYPE_DRAWPOT, 3, 3);
            Assert.Equal(3, Draw());
            int id = AppInfo.roping.id;
            // Three distinct headers and three distinct heelers across three teams means no roper
            // was paired twice.
            Assert.Equal(3, Count("select count(distinct header) from teams where ropingid=" + id));
            Assert.Equal(3, Count("select count(distinct heeler) from teams where ropingid=" + id));
            // No team may have a header who lacks an enroll row with heading>0, so a roper entered
            // only to heel is never placed in the header slot.
            Assert.Equal(0, Count("select count(*) from teams t where ropingid=" + id + " and not exists (select 1 from enroll e where e.ropingid=t.ropingid and e.cowboyid=t.header and e.heading>0)"));
            Assert.True(AppInfo.roping.status.hasBeenDrawn);
        }

        [Fact]
        public void DrawMismatchFillsWithFreeRunsOrWithdrawsOrSendsTheProducerBackToSignup()
        {
            // 3 headers and 2 heelers: Yes to filling gives 3 teams, one heeler running twice free.
            NewDrawpot("Fill", EventInfo.TYPE_DRAWPOT, 3, 2);
            // The fixture's standing answers accept the offer to fill, so the short heeler side is
            // filled and the three headers still give three teams.
            Assert.Equal(3, Draw());
            // bin_and tests the flag bit in status: exactly one team has its heeler marked as
            // running free.
            Assert.Equal(1, Count("select count(*) from teams where ropingid=" + AppInfo.roping.id + " and bin_and(status," + RopingTeam.STAT_HEELER_FREE_RUN + ")<>0"));

            // No to filling, Yes to withdrawing: the extra header is drawn out, 2 teams.
            NewDrawpot("Withdraw", EventInfo.TYPE_DRAWPOT, 3, 2);
            // The rule is inserted at index 0 so it is matched ahead of the fixture's standing
            // answers; it pairs a fragment of the message text with the button to press.
            program.Answers.Insert(0, Rule("randomly fill the gaps", DialogResult.No));
            program.Answers.Insert(0, Rule("Do you want a report of cowboys", DialogResult.No));
            // RemoveRange(0, 2) in finally relies on the two inserted rules still being first, and
            // it restores the default answers even when the assertion fails.
            try { Assert.Equal(2, Draw()); }
            finally { program.Answers.RemoveRange(0, 2); }
            // No team has either free-run flag set: the extra header was withdrawn rather than
            // paired a second time.
            Assert.Equal(0, Count("select count(*) from teams where ropingid=" + AppInfo.roping.id + " and bin_and(status," + (RopingTeam.STAT_HEADER_FREE_RUN | RopingTeam.STAT_HEELER_FREE_RUN) + ")<>0"));

            // The legacy draw withdraws a header entered once when no header is entered twice.
            NewDrawpot("Legacy", EventInfo.TYPE_DRAWPOT, 3, 2);
            // The legacy draw setting is global, so it is switched off again in the finally below.
            AppInfo.globalSettings.useLegacyDrawSystem = true;
            program.Answers.Insert(0, Rule("randomly fill the gaps", DialogResult.No));
            program.Answers.Insert(0, Rule("Do you want a report of cowboys", DialogResult.No));
            try { Assert.Equal(2, Draw()); }
            finally { program.Answers.RemoveRange(0, 2); AppInfo.globalSettings.useLegacyDrawSystem = false; }

            // No to both: the form closes and tells where to correct it; nothing is drawn.
            NewDrawpot("Refuse", EventInfo.TYPE_DRAWPOT, 3, 2);
            // Declining both the fill offer and the withdraw offer leaves the draw no way to
            // balance three headers against two heelers.
            program.Answers.Insert(0, Rule("randomly fill the gaps", DialogResult.No));
            program.Answers.Insert(0, Rule("randomly pull ropers out", DialogResult.No));
            // The message count is taken first, so only the messages shown after this click are
            // searched.
            int seen = program.Messages.Count;
            try
            {
                // Clicked without Draw's formDrawTeams answer, because here the draw is expected
                // not to run at all.
                program.Click("menuEventsArrange_Click");
            }
            finally { program.Answers.RemoveRange(0, 2); }
            Assert.Contains(program.Messages.Skip(seen), m => m.Contains("Use 'Signup'"));
            // Nothing was stored and the event stays undrawn.
            Assert.Equal(0, Count("select count(*) from teams where ropingid=" + AppInfo.roping.id));
            Assert.False(AppInfo.roping.status.hasBeenDrawn);
        }

        [Fact]
        public void PickNDrawFinishDrawsTheDrawpotAndFinalizesIt()
        {
            // Two headers and two heelers are entered for the drawpot part of a pick-and-draw
            // event.
            NewDrawpot("PickDraw", EventInfo.TYPE_PICK_DRAW, 2, 2);
            // A picked team with STAT_PICK_PERM and no order yet, which must survive the draw
            // alongside the drawn teams.
            int picked = AddTeam(AppInfo.roping.id, "Picked", RopingTeam.STAT_PICK_PERM, RopingTeam.NO_ORDER_YET);
            // The team was written straight to the database, so the in-memory roping reloads its
            // teams to see it.
            program.OnUi(() => AppInfo.roping.LoadTeams());
            // This is the same draw answer Draw uses, kept active while the Pick-N-Draw dialog's
            // Finish choice opens formDrawTeams.
            using (program.Answer<formDrawTeams>(f => { Invoke(f, "btnPerformDraw_Click"); f.Close(); }, f => ((Control)ProgramFixture.Field(f, "labTeamsExpected")).Text != "0"))
            {
                program.WithDialog<formArrangePickNDraw, bool>(() => program.Click("menuEventsArrange_Click"), f =>
                {
                    ((RadioButton)ProgramFixture.Field(f, "rbFinish")).Checked = true;
                    Invoke(f, "btnOk_Click");
                    return true;
                });
            }
            int id = AppInfo.roping.id;
            // The two headers and two heelers draw two teams; with the picked team that makes
            // three.
            Assert.Equal(3, Count("select count(*) from teams where ropingid=" + id));
            // The picked team is still stored under its own id.
            Assert.Equal(1, Count("select count(*) from teams where ropingid=" + id + " and teamid=" + picked));
            Assert.True(AppInfo.roping.status.drawHasBeenFinalized);
        }

        // ------------------------------------------------------------------ order and rotations

        [Fact]
        public void RopingOrderMovesRenumbersAndSaves()
        {
            List<int> ids = NewRoping("Order", EventInfo.TYPE_NUMBER, 3);
            program.WithDialog<formRopingOrder, bool>(() => program.Click("menuEventsRopingOrder_Click"), f =>
            {
                var grid = (UltraGrid)ProgramFixture.Field(f, "ugTeams");
                // Rows[2] is the third team (ids[2]), which is moved up one place to second.
                grid.ActiveRow = grid.Rows[2];
                Invoke(f, "btnMoveUp_Click");
                // After renumbering, each team's description follows its new position in the grid.
                Invoke(f, "btnRenumberAllTeams_Click");
                Invoke(f, "btnOk_Click");
                return true;
            });
            // The descriptions are read in entry order: ids[1] is now third and ids[2] second,
            // giving "1","3","2".
            Assert.Equal(new[] { "1", "3", "2" }, ids.Select(id => Desc(id)));
            // The saved teamorder matches the descriptions, so the new order reached the database
            // and not just the grid.
            Assert.Equal(new[] { 1, 3, 2 }, ids.Select(id => Count("select teamorder from teams where teamid=" + id)));
        }

        [Fact]
        public void RopingOrderKeepsTheEditsWhenTheSaveIsNotConfirmed()
        {
            List<int> ids = NewRoping("OrderNo", EventInfo.TYPE_NUMBER, 3);
            // This answers No to the question that confirms saving the new roping order.
            program.Answers.Insert(0, Rule("new roping order", DialogResult.No));
            try
            {
                bool open = program.WithDialog<formRopingOrder, bool>(() => program.Click("menuEventsRopingOrder_Click"), f =>
                {
                    var grid = (UltraGrid)ProgramFixture.Field(f, "ugTeams");
                    grid.ActiveRow = grid.Rows[2];
                    Invoke(f, "btnMoveUp_Click");
                    ((Button)ProgramFixture.Field(f, "btnOk")).PerformClick();
                    // True only if the form is still open, has no result, and still shows the
                    // moved team ids[2] in second place, meaning the edit survives the refused
                    // save.
                    return f.Visible && f.DialogResult == DialogResult.None && grid.Rows[1].Cells["teamid"].Value.Equals(ids[2]);
                });
                Assert.True(open);
            }
            finally { program.Answers.RemoveAt(0); }
            // The database keeps the original order 1,2,3.
            Assert.Equal(new[] { 1, 2, 3 }, ids.Select(id => Count("select teamorder from teams where teamid=" + id)));
        }

        [Fact]
        public void RotationsAreMadeChangedGatheredAndCleared()
        {
            List<int> ids = NewRoping("Rotations", EventInfo.TYPE_NUMBER, 5);
            string rotations = null;
            program.WithDialog<formRotations, bool>(() => program.Click("menuEventsRotations_Click"), f =>
            {
                ((Control)ProgramFixture.Field(f, "edTeamsPerRotation")).Text = "2";
                Invoke(f, "btnMakeRotations_Click");
                // The rotations are captured at once, before the changes below overwrite them.
                rotations = Rotations(ids);

                var grid = (UltraGrid)ProgramFixture.Field(f, "ugTeams");
                // The row is found by teamid rather than by position, so the grid's sort order
                // doesn't matter.
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().First(r => r.Cells["teamid"].Value.Equals(ids[4]));
                // AnswerInput supplies "1" to the input prompt the change handler opens, which
                // moves ids[4] from rotation 3 to rotation 1.
                using (program.AnswerInput("1"))
                    Invoke(f, "btnChangeRotations_Click");
                Assert.Equal(1, Count("select rotation from teams where teamid=" + ids[4]));

                Invoke(f, "btnGatherRopers_Click");
                // After gathering, no team of this event is left in rotation 0.
                Assert.Equal(0, Count("select count(*) from teams where rotation=0 and ropingid=" + AppInfo.roping.id));

                // The handler name ends in _Click_1 and is called as it stands.
                Invoke(f, "btnClearRotations_Click_1");
                return true;
            });
            Assert.Equal("1,1,2,2,3", rotations);
            // Clearing sets every team's rotation back to 0.
            Assert.Equal("0,0,0,0,0", Rotations(ids));
        }

        // ------------------------------------------------------------------ pre-entry

        [Fact]
        public void PreEntryPaysOnlyTheTeamOfTheRopingPaidFor()
        {
            // Both events start with no teams, so every team seen later is created by pre-entry.
            NewRoping("PreEntryA", EventInfo.TYPE_NUMBER, 0);
            int first = AppInfo.roping.id;
            // The second event is put in the first one's series so that both show in the pre-entry
            // roping list.
            NewRoping("PreEntryB", EventInfo.TYPE_NUMBER, 0, seriesId: AppInfo.ropingSeries.id);
            int second = AppInfo.roping.id;
            int header = NewCowboy("PreEntry", "Header", 2), heeler = NewCowboy("PreEntry", "Heeler", 3);
            string left = program.WithDialog<formPreEntry, string>(() => program.Click("menuEventsPreEntry_Click"), f =>
            {
                // the same two ropers sign up, unpaid, in both ropings: the partner lookup takes
                // the heeler, then is closed
                var ropings = (ComboBox)ProgramFixture.Field(f, "cbRopingList");
                // One handler answers every lookup opened during this scope; m_singlePersonOnly
                // tells the single-roper lookup, which takes the header, apart from the partner
                // lookup.
                using (program.Answer<formLookupRoper>(l =>
                {
                    bool single = (bool)ProgramFixture.Field(l, "m_singlePersonOnly");
                    int id = single ? header : heeler;
                    ((Control)ProgramFixture.Field(l, "edRoperName")).Text = Cowboy.GetCowboy(id).fullName;
                    var found = (UltraGrid)ProgramFixture.Field(l, "ugCowboys");
                    // The row is picked by the Id column; the name typed above is unique because
                    // NewCowboy adds a random suffix.
                    found.ActiveRow = found.Rows.Cast<UltraGridRow>().First(r => (int)r.Cells["Id"].Value == id);
                    Invoke(l, "ugCowboys_DoubleClick");
                    Invoke(l, "btnOk_Click");
                    if (!single) l.Close();
                }))
                using (program.Answer<formHeaderOrHeeler>(h => Invoke(h, "ultraLabel1_Click")))
                using (program.Answer<FormPreEntryPayment>(p => { Invoke(p, "btnOk_Click"); p.DialogResult = DialogResult.OK; }))
                    foreach (int roping in new[] { first, second })
                    {
                        // Each list item's tag holds a roping id, which selects that event before
                        // Add.
                        ropings.SelectedItem = ropings.Items.Cast<StringWithTag>().First(i => i.tag == roping);
                        Invoke(f, "btnAdd_Click");
                    }
                var grid = (UltraGrid)ProgramFixture.Field(f, "ugTeams");
                // One grid row for each event the pair entered.
                Assert.Equal(2, grid.Rows.Count);

                // the header is double-clicked and both are paid for the second roping only
                using (program.Answer<FormPreEntryPayment>(p =>
                {
                    // Only the row titled "PreEntryB event", the second event, is ticked as paid
                    // for both ropers.
                    foreach (UltraGridRow r in ((UltraGrid)ProgramFixture.Field(p, "ugTeams")).Rows)
                        if ((string)r.Cells["ropingTitle"].Value == "PreEntryB event")
                            r.Cells["headerPaid"].Value = r.Cells["heelerPaid"].Value = true;
                    Invoke(p, "btnOk_Click");
                    p.DialogResult = DialogResult.OK;
                }))
                    Invoke(f, "ugTeams_DoubleClickCell", new DoubleClickCellEventArgs(grid.Rows[0].Cells["header"]));
                // Each remaining row becomes ropingId:headerId/heelerId:headerPaid/heelerPaid, and
                // the rows are joined with ';'.
                return string.Join(";", grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["ropingId"].Value + ":" + r.Cells["headerId"].Value + "/" + r.Cells["heelerId"].Value + ":" + r.Cells["headerPaid"].Value + "/" + r.Cells["heelerPaid"].Value));
            });
            // One row is left: the first event's unpaid entry. The paid entry for the second event
            // no longer shows in the pre-entry grid.
            Assert.Equal(first + ":" + header + "/" + heeler + ":False/False", left);
        }

        // ------------------------------------------------------------------ perform

        [Fact]
        public void PerformTimesATeamWithPenaltiesAndANoTimeWithWhoMissed()
        {
            List<int> ids = NewRoping("Perform", EventInfo.TYPE_NUMBER, 3);
            formPerform perform = OpenPerform();
            try
            {
                using (program.Answer<formTimeEntry>(f =>
                {
                    ((Control)ProgramFixture.Field(f, "edTime")).Text = "7.5";
                    ((CheckBox)ProgramFixture.Field(f, "cbPenaltyLeg")).Checked = true;
                    // A 7.5 time with a leg penalty is entered for the first team; Run shows the
                    // penalty stored as 5.
                    Invoke(f, "btnOk_Click");
                }))
                    Invoke(perform, "btnTimeTeam_Click");

                // the next team is up; no time, and the heeler missed (key 2 in formWhoMissed)
                Assert.Equal(ids[1], ActiveTeam(perform));
                // Pressing '2' in formWhoMissed records that the heeler missed, which Run shows as
                // "hlr".
                using (program.Answer<formWhoMissed>(f => Invoke(f, "formWhoMissed_KeyPress", new KeyPressEventArgs('2'))))
                using (program.Answer<formTimeEntry>(f =>
                {
                    ((CheckBox)ProgramFixture.Field(f, "cbNoTime")).Checked = true;
                    Invoke(f, "btnOk_Click");
                }))
                    Invoke(perform, "btnTimeTeam_Click");
            }
            finally { ClosePerform(); }
            // Run gives time|leg penalty|has roped|who missed: 7.5 with a 5 leg penalty, roped,
            // and no miss.
            Assert.Equal("7.5|5|Y|", Run(ids[0], 0));
            // The no-time run is stored as roped with time 0, no penalty and "hlr" as who missed.
            Assert.Equal("0|0|Y|hlr", Run(ids[1], 0));
        }

        [Fact]
        public void PerformJumpsSetsTheNextTeamAndRollsATeam()
        {
            List<int> ids = NewRoping("Jump", EventInfo.TYPE_NUMBER, 4);
            formPerform perform = OpenPerform();
            try
            {
                using (program.AnswerInput("3"))
                    Invoke(perform, "ugTeams_KeyPress", new KeyPressEventArgs('j'));
                Assert.Equal(ids[2], ActiveTeam(perform));

                // Set Team makes the active team the next to rope, which NextToRope reads from
                // perform.order.
                Invoke(perform, "btnSetTeam_Click");
                Assert.Equal(ids[2], NextToRope(perform));

                // team 3 rolls one team down: team 4 ropes first, then team 3 comes back
                using (program.AnswerInput("1"))
                    Invoke(perform, "btnRollTeam_Click");
                Assert.Equal(ids[3], NextToRope(perform));
                // Timing team 4 brings the rolled team 3 back up as next.
                TimeActive(perform, "9");
                Assert.Equal(ids[2], NextToRope(perform));
            }
            finally { ClosePerform(); }
        }

        [Fact]
        public void PerformMarksABuybackOncePerTeamAndOnlyInTheAllowedRounds()
        {
            // Three rounds with buybacks allowed through round 2; the other settings keep every
            // team listed in the later rounds, as PerformChangesRoundsAndRotations shows.
            List<int> ids = NewRoping("Buyback", EventInfo.TYPE_NUMBER, 2, v =>
            {
                v.hmRounds = 3;
                v.progressiveAfter = 99;
                v.finalRoundOrder = RopingVar.FINAL_ORDER_TEAM_ORDER;
                v.allowBuybacks = true;
                v.buybackRounds = 2;
            });
            formPerform perform = OpenPerform();
            try
            {
                int seen = program.Messages.Count;
                Invoke(perform, "btnMarkBuyback_Click");
                // The buyback is stored as a run for team 1 in round index 0, with no time and
                // hasroped N.
                Assert.Equal("0|0|N|", Run(ids[0], 0));
                Assert.Equal(1, Count("select count(*) from rounds where buyback='Y' and teamid=" + ids[0]));

                // round 2: the same team can't buy back a second steer
                program.Call(perform, "GotoRoundRotation", 1, 1);
                SetActive(perform, ids[0]);
                Invoke(perform, "btnMarkBuyback_Click");
                // Team 1 already has its one buyback, so round 2 refuses a second one.
                Assert.Contains(program.Messages.Skip(seen), m => m.Contains("You can only buy one back"));

                // round 3 is past the buyback rounds
                program.Call(perform, "GotoRoundRotation", 2, 1);
                SetActive(perform, ids[1]);
                Invoke(perform, "btnMarkBuyback_Click");
                Assert.Contains(program.Messages.Skip(seen), m => m.Contains("only be bought back up through round 2"));
                // Across the whole event only the first buyback is stored.
                Assert.Equal(1, Count("select count(*) from rounds where buyback='Y' and ropingid=" + AppInfo.roping.id));
            }
            finally { ClosePerform(); }
        }

        [Fact]
        public void PerformChangesRoundsAndRotations()
        {
            List<int> ids = NewRoping("Rounds", EventInfo.TYPE_NUMBER, 4, v =>
            {
                v.hmRounds = 2;
                v.progressiveAfter = 99;
                v.finalRoundOrder = RopingVar.FINAL_ORDER_TEAM_ORDER;
            });
            program.OnUi(() =>
            {
                // Teams 3 and 4 are moved to rotation 2 in SQL, then the roping reloads to pick up
                // the change.
                Shared.SQLUpdate("update teams set rotation=2 where teamid in (" + ids[2] + "," + ids[3] + ")");
                AppInfo.roping.Load(AppInfo.roping.id);
            });
            formPerform perform = OpenPerform();
            try
            {
                // Round 1 opens on rotation 1, which shows only the first two teams.
                Assert.Equal(new[] { ids[0], ids[1] }, GridTeams(perform));
                // Next moves to the next rotation of the same round before it moves to the next
                // round.
                Invoke(perform, "btnNextRound_Click");
                Assert.Equal(new[] { ids[2], ids[3] }, GridTeams(perform));
                Assert.Equal(2, AppInfo.curRotation);
                // Past the last rotation, Next goes to round index 1, the final round, which lists
                // all four teams.
                Invoke(perform, "btnNextRound_Click");
                Assert.Equal(1, AppInfo.curRound);
                Assert.Equal(ids, GridTeams(perform));
                // with rotations, Previous doesn't leave the final round
                Invoke(perform, "btnPreviousRound_Click");
                Assert.Equal(1, AppInfo.curRound);
            }
            finally { ClosePerform(); }
        }

        [Fact]
        public void PerformRidesInATeamUntilTheDemoCap()
        {
            NewRoping("RideIn", EventInfo.TYPE_NUMBER, 2);
            // The random tag makes the rider's last name unique, so the SQL below finds exactly
            // this team.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            formPerform perform = OpenPerform();
            try
            {
                program.WithDialog<formSignupEntry, bool>(() => Invoke(perform, "btnRideIn_Click"), f =>
                {
                    ((Control)ProgramFixture.Field(f, "edHeaderName")).Text = "Rider Head" + tag;
                    ((Control)ProgramFixture.Field(f, "edHeelerName")).Text = "Rider Heel" + tag;
                    ((Control)ProgramFixture.Field(f, "edHeaderRating")).Text = "3";
                    ((Control)ProgramFixture.Field(f, "edHeelerRating")).Text = "3";
                    Invoke(f, "btnOk_Click");
                    return true;
                });
                // Count returns the single int the query gives, here a teamid rather than a count.
                int rider = Count("select t.teamid from teams t join cowboy c on c.cowboyid=t.header where c.lastname='Head" + tag + "'");
                // The ride-in team is numbered after the two teams already entered.
                Assert.Equal(3, Count("select teamorder from teams where teamid=" + rider));
                Assert.Contains(rider, GridTeams(perform));

                // in demo mode, no ride-in past the cap
                for (int i = 3; i < AppInfo.maxDemoTeams; i++) AddTeam(AppInfo.roping.id, "Cap" + i, 0, i + 1);
                // The added teams were written in SQL, so the roping reloads them before the next
                // ride-in.
                program.OnUi(() => AppInfo.roping.LoadTeams());
                int seen = program.Messages.Count;
                Invoke(perform, "btnRideIn_Click");
                Assert.Contains(program.Messages.Skip(seen), m => m.Contains("demo mode and have reached the maximum"));
                // At the cap the ride-in only shows the message and never opens a signup form.
                Assert.Empty(program.OpenForms<formSignupEntry>());
            }
            finally { ClosePerform(); }
        }

        [Fact]
        public void PerformShowsTheStatsTheTimeSheetAndTheCurrentPayoff()
        {
            List<int> ids = NewRoping("Stats", EventInfo.TYPE_NUMBER, 2);
            formPerform perform = OpenPerform();
            try
            {
                // The first team, active when Perform opens, is timed at 8.25.
                TimeActive(perform, "8.25");
                program.OnUi(() => perform.ShowRopingStats());
                var stats = (Control)ProgramFixture.Field(perform, "edRopingStats");
                // With one of the two teams timed, the stats read "Complete: 1 of 2".
                Assert.Contains("Complete: 1 of 2", program.OnUi(() => stats.Text));

                // The time sheet for the round opens in formReport, and ReportText reads its text.
                string sheet = program.WithDialog<formReport, string>(() => Invoke(perform, "btnPrintRound_Click"), ReportText);
                Assert.Contains("8.25", sheet);
                string payoff = program.WithDialog<formReport, string>(() => Invoke(perform, "btnCurrentPayoff_Click"), ReportText);
                Assert.Contains("Average Payoffs", payoff);
                Assert.Contains(TeamName(ids[0]), payoff);
            }
            finally { ClosePerform(); }
        }

        [Fact]
        public void ShortGoTakesOnlyTeamsThatCaughtEveryRoundSlowestFirst()
        {
            List<int> ids = NewRoping("ShortGo", EventInfo.TYPE_NUMBER, 4, v =>
            {
                v.hmRounds = 2;
                v.progressiveAfter = 1;
                // Two rounds, with the second being a short go run slowest first; finalTeams is
                // used as it stands.
                v.finalTeams = -2;
                v.finalRoundOrder = RopingVar.FINAL_ORDER_SLOWEST_FIRST;
            });
            List<int> order = program.OnUi(() =>
            {
                Time(ids[0], 0, 8);
                Time(ids[1], 0, 6);
                // Team 3 is stored as roped with a zero time, so it has no catch in round 1.
                Time(ids[2], 0, 0);
                Time(ids[3], 0, 7);
                var o = new List<int>();
                // The order for round index 1, the short go, is built into the list.
                AppInfo.roping.PrepareRopingTeams(o, 1, 0, false);
                return o;
            });
            // Of the three catches (8, 6 and 7) the two fastest return, and the slower of them, 7
            // (ids[3]), ropes before 6 (ids[1]).
            Assert.Equal(new[] { ids[3], ids[1] }, order);

            // Perform's switch turns the short go to fastest first
            formPerform perform = OpenPerform();
            try
            {
                // Checking the switch writes FASTEST_FIRST into the open roping's settings.
                program.OnUi(() => ((CheckBox)ProgramFixture.Field(perform, "cbSwitchShortgoOrder")).Checked = true);
                Assert.Equal(RopingVar.FINAL_ORDER_FASTEST_FIRST, AppInfo.roping.var.finalRoundOrder);
            }
            finally { ClosePerform(); }
        }

        // ------------------------------------------------------------------ payoffs and reports

        [Fact]
        public void PayoffChecksAreMarkedPayableAndNot()
        {
            List<int> ids = NewRoping("Checks", EventInfo.TYPE_NUMBER, 3, Pays6040);
            // Team 2 at 7 wins first and team 1 at 9 is second; team 3 has no run.
            program.OnUi(() => { Time(ids[0], 0, 9); Time(ids[1], 0, 7); });
            var marks = program.WithDialog<formPayoffChecks, string>(() => program.Click("menuToolsPayoffChecks_Click"), f =>
            {
                var grid = (UltraGrid)ProgramFixture.Field(f, "ugPayouts");
                // All checks are marked not payable, then only the first row is marked payable.
                Invoke(f, "btnMarkAllNo_Click");
                grid.ActiveRow = grid.Rows[0];
                Invoke(f, "btnPayable_Click");
                // Column 3 holds each check's amount and column 4 its payable mark; there is one
                // row for each roper's check.
                return string.Join(",", grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells[3].Text + " " + r.Cells[4].Text));
            });
            // $100 entries x 3 teams x 2 = $600; 60% and 40% of it to the two teams, halved per roper
            Assert.Equal("$180.00 Yes,$180.00 No,$120.00 No,$120.00 No", marks);

            // half the $600 to a round paying two holes, with one team timed: each roper's check
            // holds 60% of both halves, halved, and the empty hole pays no check
            ids = NewRoping("Holes", EventInfo.TYPE_NUMBER, 3, v =>
            {
                Pays6040(v);
                v.payRoundHoles = true;
                // The round gets 50% of the pot, $300, paid 60/40 over two holes; the average
                // keeps the other $300.
                var hole = new RoundPayoff { hmHoles = 2, roundPercent = 50 };
                hole.payoffPercent[0] = 60;
                hole.payoffPercent[1] = 40;
                v.rp.Insert(0, hole);
            });
            program.OnUi(() => Time(ids[0], 0, 9));
            // Team 1 wins both the round and the average: 60% of $300 is $180 for each, $90 a
            // roper, so each check is $90 + $90 = $180.
            Assert.Equal("$180.00,$180.00", CheckAmounts());
        }

        [Fact]
        public void PayoffsSplitTiesAndRoundToTheDollarOrFiveDollars()
        {
            // $35 entries x 3 teams x 2 = $210; places paying 55.5% and 44.5%
            List<int> ids = NewRoping("Rounding", EventInfo.TYPE_NUMBER, 3, v => { Pays6040(v); v.entryFee = v.eventInfo.entryFee = 35; v.payoff[0] = 55.5; v.payoff[1] = 44.5; });
            program.OnUi(() => { Time(ids[0], 0, 9); Time(ids[1], 0, 7); });
            // First gets 55.5% of $210 = $116.55, or $58.275 a roper, shown as $58.28; second gets
            // $93.45, or $46.725 a roper, shown as $46.73.
            Assert.Equal("$58.28,$58.28,$46.73,$46.73", CheckAmounts());
            try
            {
                AppInfo.globalSettings.roundPayoffsToDollar = true;
                // Rounded to the dollar, $58.275 becomes $58 and $46.725 becomes $47.
                Assert.Equal("$58.00,$58.00,$47.00,$47.00", CheckAmounts());
                AppInfo.globalSettings.roundPayoffsToFiveDollar = true;
                // With the five-dollar setting also on, $58.275 becomes $60 and $46.725 becomes
                // $45.
                Assert.Equal("$60.00,$60.00,$45.00,$45.00", CheckAmounts());
            }
            finally
            {
                // Both settings are global and are reset even when an assertion fails.
                AppInfo.globalSettings.roundPayoffsToDollar = false;
                AppInfo.globalSettings.roundPayoffsToFiveDollar = false;
            }

            // a tie for first shares the first two places: (55.5 + 44.5) / 2 of $210 each, halved
            program.OnUi(() => Time(ids[0], 0, 7));
            // The tied teams split first and second: ($116.55 + $93.45) / 2 = $105 a team, $52.50
            // a roper.
            Assert.Equal("$52.50,$52.50,$52.50,$52.50", CheckAmounts());
        }

        [Fact]
        public void EventReportsPreviewAndSave()
        {
            List<int> ids = NewRoping("Reports", EventInfo.TYPE_NUMBER, 2, Pays6040);
            program.OnUi(() => Time(ids[0], 0, 6.5));
            string name = TeamName(ids[0]);
            // Each event-report tree node key is paired with text its preview must contain for
            // this one-team, 6.5-second event.
            var expected = new Dictionary<string, string>
            {
                { "teamlisting", name }, { "timesheet", "6.50" }, { "payoffsummary", "Average Payoffs" },
                { "callbacks", name }, { "singleranking", "6.50" }, { "teamranking", "6.50" },
                { "roperranking", "6.50" }, { "settings", "Entry Fee" }, { "freeruns", "0 free runs" },
            };
            // The "1" answer stays active for any input prompt that any of the report previews
            // opens.
            using (program.AnswerInput("1"))
            {
                foreach (var report in expected)
                {
                    // The tree node is chosen by key, and Single requires exactly one node with
                    // that key.
                    program.OnUi(() => Tree().ActiveNode = Tree().Nodes.Cast<UltraTreeNode>().Single(n => n.Key == report.Key));
                    program.Click("btnPreviewReport_Click");
                    Assert.Contains(report.Value, program.OnUi(() => Preview().Text));
                }
            }

            string file = Path.Combine(program.ProgramFolder, "free-runs-report.rtf");
            // The free-runs report, the last one made active by the loop, is saved to the file
            // given to the save dialog.
            program.WithFileDialog(() => program.Click("btnReportsSaveReportAs_Click"), file);
            Assert.Contains("free runs", File.ReadAllText(file));
        }

        [Fact]
        public void EventReportTitlesAndLegendsShowInThePreviewAndOnEachPrintedPage()
        {
            // enough teams for two printed pages
            List<int> ids = NewRoping("Titled", EventInfo.TYPE_NUMBER, 80, Pays6040);
            // Each team is timed at 5 plus a tenth of its entry index: the first at 5.0, the
            // eightieth at 12.9.
            program.OnUi(() => ids.ForEach(id => Time(id, 0, 5 + ids.IndexOf(id) / 10.0)));
            string[] pages = PrintReport("teamranking");
            // The preview shows the series and event titles, then the report name on the next
            // line.
            Assert.Contains("Titled series Titled event\nTeam Ranking By Times", program.OnUi(() => Preview().Text));
            Assert.True(pages.Length > 1);
            // Every printed page repeats the title block.
            Assert.All(pages, t => Assert.Matches(@"Titled series Titled event\s+Team Ranking By Times", t));
            // every team's row, none lost at a page's foot
            Assert.Equal(80, pages.SelectMany(t => t.Split('\n')).Count(l => l.Length > 0 && char.IsDigit(l[0])));

            // the Time Sheet's legend, its RTF footer: at the end of the preview and at the foot of each
            // printed page, one team a page (the last team's page break makes no page of its own)
            try
            {
                // One team a page, so each page of the time sheet has its own footer; the setting
                // is reset to 0 in finally.
                AppInfo.globalSettings.timeSheetTeamsPerPage = 1;
                pages = PrintReport("timesheet");
            }
            finally
            {
                AppInfo.globalSettings.timeSheetTeamsPerPage = 0;
            }
            Assert.EndsWith("* marks times with penalties, []=free run", program.OnUi(() => Preview().Text).TrimEnd());
            // Each page must show a team row (its number, a Titled name and Header) and end with
            // the legend.
            Assert.All(pages, t => Assert.Matches(@"\n +\d+ +Titled\d+ Header[^$]*\* marks times with penalties, \[\]=free run\s*$", t));
        }

        /// <summary>Prints the event report with the key; gives the text of the printed PDF's pages.</summary>
        private string[] PrintReport(string key)
        {
            // The report node is chosen by key, as in EventReportsPreviewAndSave.
            program.OnUi(() => Tree().ActiveNode = Tree().Nodes.Cast<UltraTreeNode>().Single(n => n.Key == key));
            // the printed PDFs through DeviceJobTests' printer helpers
            var before = (HashSet<string>)program.Call(typeof(DeviceJobTests), "Pdfs");
            using (program.AnswerInput("1"))
                program.Click("btnPrintReport_Click");
            // NewPdfs gives the PDFs that are not in the snapshot; exactly one is expected from
            // this print.
            string pdf = ((List<string>)program.Call(typeof(DeviceJobTests), "NewPdfs", before, 1)).Single();
            // The text is split on form feeds into pages, and blank pages are dropped.
            return ((string)program.Call(typeof(DeviceJobTests), "PdfText", pdf)).Split('\f').Where(t => t.Trim().Length > 0).ToArray();
        }

        // ------------------------------------------------------------------ tools

        [Fact]
        public void CombineEntryMarksHeadersAndHeelersInAndOut()
        {
            List<int> ids = NewRoping("Combine", EventInfo.TYPE_NUMBER, 2);
            program.WithDialog<formCombineEntry, bool>(() => program.Click("menuEventsCombineEntry_Click"), f =>
            {
                var grid = (UltraGrid)ProgramFixture.Field(f, "ugTeams");
                grid.ActiveRow = grid.Rows[0];
                // Header in, then heeler in, then header out on the first team only.
                Invoke(f, "btnHeaderIn_Click");
                Invoke(f, "btnHeelerIn_Click");
                Invoke(f, "btnHeaderOut_Click");
                return true;
            });
            int status = Count("select status from teams where teamid=" + ids[0]);
            // Taking the header out clears only its own flag; the heeler flag set before it stays.
            Assert.False(RopingTeam.StatusIs(status, RopingTeam.STAT_HEADER_IN_COMBINE));
            Assert.True(RopingTeam.StatusIs(status, RopingTeam.STAT_HEELER_IN_COMBINE));
            // The second team's status stays 0, so the buttons touch only the active row.
            Assert.Equal(0, Count("select status from teams where teamid=" + ids[1]));
        }

        [Fact]
        public void AppendToRopingCopiesTeamsAndTimesIntoTheChosenRoping()
        {
            // The target event has one team; the source event goes in the same series so it can be
            // appended to the target.
            List<int> target = NewRoping("AppendTo", EventInfo.TYPE_NUMBER, 1);
            int targetId = AppInfo.roping.id;
            int series = AppInfo.ropingSeries.id;
            List<int> ids = NewRoping("AppendFrom", EventInfo.TYPE_NUMBER, 2, seriesId: series);
            // A run for the first source team, which should be copied with the team.
            program.OnUi(() => Time(ids[0], 0, 8.5));
            program.WithDialog<formSelectRoping, bool>(() => program.Click("menuToolsAppendRoping_Click"), f =>
            {
                var list = (CheckedListBox)ProgramFixture.Field(f, "lbRopings");
                for (int i = 0; i < list.Items.Count; i++)
                    list.SetItemChecked(i, ((StringWithTag)list.Items[i]).tag == targetId);
                Invoke(f, "btnOk_Click");
                return true;
            });
            // The target's one team plus the two appended teams.
            Assert.Equal(3, Count("select count(*) from teams where ropingid=" + targetId));
            // The appended teams keep their team ids and are numbered after the existing team, as
            // 2 and 3.
            Assert.Equal(new[] { 2, 3 }, ids.Select(id => Count("select teamorder from teams where ropingid=" + targetId + " and teamid=" + id)));
            // The timed run is copied into the target event under the same team id.
            Assert.Equal(1, Count("select count(*) from rounds where hasroped='Y' and ropingid=" + targetId + " and teamid=" + ids[0]));
        }

        [Fact]
        public void GenerateTestTeamsAddsTeamsToTheRopingPicked()
        {
            NewRoping("Generate", EventInfo.TYPE_NUMBER, 0);
            int id = AppInfo.roping.id;
            // Ten new cowboys give the generator enough ropers to build four teams.
            for (int i = 0; i < 10; i++) NewCowboy("Gen", "Cowboy" + i, 2);
            program.OnUi(() =>
            {
                // The ropings tree is reloaded so that it holds a node for the new event.
                program.Call(program.Main, "LoadRopingsGrid");
                var tree = (UltraTree)ProgramFixture.Field(program.Main, "utRopings");
                // Nodes are keyed by roping id, and may sit below the top level, so the search
                // walks the whole tree.
                tree.ActiveNode = AllNodes(tree.Nodes.Cast<UltraTreeNode>()).Single(n => n.Key == id.ToString());
            });
            program.WithDialog<formGenerateTeams, bool>(() => program.Click("menuRopingsTestTeams_Click"), f =>
            {
                ((Control)ProgramFixture.Field(f, "edHowMany")).Text = "4";
                Invoke(f, "btnOk_Click");
                return true;
            });
            Assert.Equal(4, Count("select count(*) from teams where ropingid=" + id));
            // Every generated team is stored with STAT_PICK_PERM.
            Assert.Equal(4, Count("select count(*) from teams where ropingid=" + id + " and status=" + RopingTeam.STAT_PICK_PERM));
        }

        // ------------------------------------------------------------------ setup and helpers

        /// <summary>
        /// A new series (or the given one) with one event of the type, $100 entries, no prize
        /// money or stock charge, one round unless set otherwise, and teams of new cowboys entered
        /// in order; arranged teams are numbered 1.. in rotation 1. The event is opened as the
        /// ropings tree opens it. Gives the team ids in entry order.
        /// </summary>
        private List<int> NewRoping(string name, string type, int teams, Action<RopingVar> set = null, bool arranged = true, int seriesId = -1)
        {
            // Runs on the UI thread, because the main-form commands and the model objects are used
            // there.
            return program.OnUi(() =>
            {
                // A seriesId of -1 asks for a new series named after the event.
                if (seriesId == -1)
                {
                    var series = new RopingSeries { title = name + " series" };
                    series.Save();
                    seriesId = series.id;
                }
                program.Call(program.Main, "CmdOpenRopingSeries", seriesId);
                var roping = new GenericRoping { ropingSeriesId = seriesId };
                // The settings start from a copy of a new roping's defaults and are then
                // overridden; v.id after Save is the new event's id.
                RopingVar v = roping.var.MakeCopy();
                v.eventInfo.title = name + " event";
                v.eventInfo.eventTypeId = type;
                v.eventInfo.entryFee = v.entryFee = 100;
                v.prizeMoney = 0;
                v.stockChargePercent = 0;
                v.hmRounds = 1;
                // The caller's changes are applied after the defaults above, so they can override
                // them.
                if (set != null) set(v);
                v.Save();

                var ids = new List<int>();
                for (int i = 0; i < teams; i++)
                    ids.Add(AddTeam(v.id, name + i, 0, arranged ? i + 1 : RopingTeam.NO_ORDER_YET));
                // Opening through the main-form command sets AppInfo.roping to this event.
                program.Call(program.Main, "CmdOpenRoping", v.id);
                // Only an event with arranged teams is marked drawn, so the Arrange and Draw tests
                // start undrawn.
                if (arranged && teams > 0)
                {
                    AppInfo.roping.status.hasBeenDrawn = true;
                    AppInfo.roping.status.Save();
                }
                // The current round and rotation live in AppInfo, so each test resets them to the
                // first round and rotation.
                AppInfo.curRound = 0;
                AppInfo.curRotation = 1;
                return ids;
            });
        }

        /// <summary>A drawpot-style event with ropers entered once to head and once to heel.</summary>
        private void NewDrawpot(string name, string type, int headers, int heelers)
        {
            // The event starts with no teams; only the ropers below are entered.
            NewRoping(name, type, 0, v => v.cnDrawsFromPick = 0);
            program.OnUi(() =>
            {
                for (int i = 0; i < headers + heelers; i++)
                {
                    // The first headers-count ropers head and the rest heel, with ratings cycling
                    // through 2, 3 and 4.
                    bool heads = i < headers;
                    var roper = new Roper(AppInfo.roping.id)
                    {
                        id = NewCowboy(name, (heads ? "Header" : "Heeler") + i, 2 + i % 3),
                        headerCount = heads ? 1 : 0,
                        heelerCount = heads ? 0 : 1,
                        headerRating = 2 + i % 3,
                        heelerRating = 2 + i % 3,
                    };
                    roper.Save();
                }
                // The drawpot's roper list is reloaded so the draw sees the ropers just saved.
                AppInfo.drawpotRoping.LoadRopers();
            });
        }

        private int AddTeam(int ropingId, string name, int status, int order)
        {
            // Each team gets two new cowboys; its description and arranged flag follow the order,
            // and NO_ORDER_YET leaves both empty.
            return program.OnUi(() =>
            {
                var team = new RopingTeam(ropingId)
                {
                    headerId = NewCowboy(name, "Header", 2),
                    heelerId = NewCowboy(name, "Heeler", 3),
                    headerRating = 2,
                    heelerRating = 3,
                    status = status,
                    order = order,
                    desc = order == RopingTeam.NO_ORDER_YET ? "" : order.ToString(),
                    arranged = order == RopingTeam.NO_ORDER_YET ? 0 : 1,
                    rotation = 1,
                };
                team.Save();
                return team.id;
            });
        }

        private int NewCowboy(string first, string last, double rating)
        {
            return program.OnUi(() =>
            {
                // A random six-character suffix keeps names unique when the database keeps rows
                // from earlier runs.
                var c = new Cowboy { firstName = first, lastName = last + Guid.NewGuid().ToString("N").Substring(0, 6), headerRating = rating, heelerRating = rating };
                c.Save();
                return c.id;
            });
        }

        /// <summary>
        /// Two places paid, 60% and 40% of the pot.
        /// </summary>
        private static void Pays6040(RopingVar v)
        {
            v.holesPaid = 2;
            v.payoff[0] = 60;
            v.payoff[1] = 40;
        }

        /// <summary>Stores a run for the team in the round, as Perform does after time entry.</summary>
        private static void Time(int teamId, int round, double time)
        {
            // FindWinners runs after the update, so the placings and payoffs read later include
            // this run.
            AppInfo.roping.master.Update(teamId, new EventTimeInfo { roundTime = time, hasRoped = true }, round, true);
            AppInfo.roping.FindWinners();
        }

        private void Arrange(string order)
        {
            // Picks the arrange order by the option set's value, then confirms the dialog.
            program.WithDialog<formArrangeTeams, bool>(() => program.Click("menuEventsArrange_Click"), f =>
            {
                ((Infragistics.Win.UltraWinEditors.UltraOptionSet)ProgramFixture.Field(f, "uosRopingOrder")).Value = order;
                Invoke(f, "btnOk_Click");
                return true;
            });
        }

        /// <summary>Runs Arrange / Draw and the draw; gives the number of teams drawn.</summary>
        private int Draw()
        {
            // the draw starts once the form has loaded and asked its questions (it then shows the
            // teams expected)
            using (program.Answer<formDrawTeams>(f => { Invoke(f, "btnPerformDraw_Click"); f.Close(); }, f => ((Control)ProgramFixture.Field(f, "labTeamsExpected")).Text != "0"))
                program.Click("menuEventsArrange_Click");
            // This counts every team the event holds, which here are all drawn teams.
            return Count("select count(*) from teams where ropingid=" + AppInfo.roping.id);
        }

        private string CheckAmounts()
        {
            return program.WithDialog<formPayoffChecks, string>(() => program.Click("menuToolsPayoffChecks_Click"), f =>
            {
                // The handler is run before the amounts are read from column 3, one value per
                // check.
                Invoke(f, "cbDontCombineWinnings_CheckedChanged");
                var grid = (UltraGrid)ProgramFixture.Field(f, "ugPayouts");
                return string.Join(",", grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells[3].Text));
            });
        }

        private formPerform OpenPerform()
        {
            // Perform stores its form in AppInfo.performForm, which is returned.
            program.Click("menuEventsPerformEvent_Click");
            return AppInfo.performForm;
        }

        private void ClosePerform()
        {
            program.OnUi(() =>
            {
                // With no form open, only the field is cleared, so the next test opens a new
                // Perform form.
                if (AppInfo.performForm != null)
                    AppInfo.performForm.Close();
                AppInfo.performForm = null;
            });
        }

        private void TimeActive(formPerform perform, string time)
        {
            // The answer enters the time for whichever team is active when Time Team is pressed.
            using (program.Answer<formTimeEntry>(f =>
            {
                ((Control)ProgramFixture.Field(f, "edTime")).Text = time;
                Invoke(f, "btnOk_Click");
            }))
                Invoke(perform, "btnTimeTeam_Click");
        }

        private int ActiveTeam(formPerform perform)
        {
            // Reads the teamid cell of the grid's active row; this fails if no row is active.
            return program.OnUi(() => (int)((UltraGrid)ProgramFixture.Field(perform, "ugTeams")).ActiveRow.Cells["teamid"].Value);
        }

        private void SetActive(formPerform perform, int teamId)
        {
            program.OnUi(() =>
            {
                var grid = (UltraGrid)ProgramFixture.Field(perform, "ugTeams");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().First(r => (int)r.Cells["teamid"].Value == teamId);
            });
        }

        private int NextToRope(formPerform perform)
        {
            return program.OnUi(() =>
            {
                // perform.order lists team ids in roping order, and nextToRope indexes into it.
                return perform.order[perform.nextToRope];
            });
        }

        private List<int> GridTeams(formPerform perform)
        {
            // Team ids in the order the grid shows them for the current round and rotation.
            return program.OnUi(() => ((UltraGrid)ProgramFixture.Field(perform, "ugTeams")).Rows.Cast<UltraGridRow>().Select(r => (int)r.Cells["teamid"].Value).ToList());
        }

        private string ReportText(formReport f)
        {
            // Called from inside WithDialog's callback, so it reads the control directly.
            return ((Control)ProgramFixture.Field(f, "tcReport")).Text;
        }

        private UltraTree Tree()
        {
            return (UltraTree)ProgramFixture.Field(program.Main, "utEventReports");
        }

        private Control Preview()
        {
            return (Control)ProgramFixture.Field(program.Main, "tcReportPreview");
        }

        private static IEnumerable<UltraTreeNode> AllNodes(IEnumerable<UltraTreeNode> nodes)
        {
            foreach (UltraTreeNode n in nodes)
            {
                yield return n;
                foreach (UltraTreeNode c in AllNodes(n.Nodes.Cast<UltraTreeNode>()))
                    yield return c;
            }
        }

        private string TeamName(int teamId)
        {
            // The header's full name, which the reports print for the team.
            return program.OnUi(() => Cowboy.GetCowboy(AppInfo.roping.GetTeam(teamId).headerId).fullName);
        }

        private string Desc(int teamId)
        {
            // Trimmed because the stored description may carry padding.
            return program.OnUi(() => Shared.SQLQueryForString("select teamdesc from teams where teamid=" + teamId).Trim());
        }

        private string Rotations(List<int> ids)
        {
            // Gives the rotations in the order of the ids, joined by commas, for example
            // "1,1,2,2,3".
            return string.Join(",", ids.Select(id => Count("select rotation from teams where teamid=" + id)));
        }

        /// <summary>time|leg penalty|has roped|who missed of the team's stored run.</summary>
        private string Run(int teamId, int round)
        {
            return program.OnUi(() =>
            {
                using (var r = Shared.SQLReader("select ropingtime,penaltyleg,hasroped,whomissed from rounds where teamid=" + teamId + " and round=" + round))
                {
                    // "none" when the team has no stored run in that round.
                    if (!r.Read()) return "none";
                    return r.GetDouble(0) + "|" + r.GetDouble(1) + "|" + r.GetString(2).Trim() + "|" + r.GetString(3).Trim();
                }
            });
        }

        private int Count(string sql)
        {
            // Also used for queries that return one int column, such as teamorder or status.
            return program.OnUi(() => Shared.SQLQueryForInt(sql));
        }

        private static KeyValuePair<string, DialogResult> Rule(string text, DialogResult answer)
        {
            // A message-text fragment and the button that answers it, for program.Answers.
            return new KeyValuePair<string, DialogResult>(text, answer);
        }

        private void Invoke(object target, string method)
        {
            // Passes the form itself as sender with empty args, matching an event handler's
            // (object, EventArgs) signature.
            program.Call(target, method, target, EventArgs.Empty);
        }

        private void Invoke(object target, string method, EventArgs args)
        {
            // For handlers that read their args, such as key presses and cell double-clicks.
            program.Call(target, method, target, args);
        }
    }
}
