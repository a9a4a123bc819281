/*
 * Drives the program's own forms as a producer would and checks what they store. Each test clicks
 * a main-menu handler through the shared ProgramFixture, which reaches the modal form that opens.
 * The test fills the form's controls by field name and calls its button handlers. It then reads
 * the result back with SQL against the ropings, cowboy, teams and enroll tables, or by reloading a
 * RopingVar. Rule tests build a GenericRoping directly and set its private m_master by reflection.
 * Steps within a test depend on AppInfo.ropingSeries and AppInfo.roping as earlier steps leave
 * them, so a series must be created before its events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IxveNo.classes;
using Xunit;

namespace IxveNo.Tests
{
    /// <summary>
    /// Setting up a roping as its producer does: series and events (formRopingInfo,
    /// formEventInfo with its payoff, handicap and buyback pages), opening, closing, editing and
    /// deleting them, and signing teams and drawpot ropers up; plus the handicap, buyback and
    /// demo-cap rules these rest on.
    /// </summary>
    [Collection("Program")]
    public class EventSetupTests
    {
        /// <summary>
        /// The fixture xUnit shares across the "Program" collection; every UI access goes through
        /// its OnUi, Click, Call and WithDialog.
        /// </summary>
        private readonly ProgramFixture program;

        /// <summary>
        /// xUnit supplies the collection fixture here, so each test class instance works against
        /// the same running program.
        /// </summary>
        public EventSetupTests(ProgramFixture program)
        {
            this.program = program;
        }

        // ---- jobs ----

        [Fact]
        public void NewSeriesThenNewEventOfEachTypeWithItsVariables()
        {
                        // The new series becomes AppInfo.ropingSeries, and each event created
                        // afterwards is filed under it; the check at the end of the loop compares
                        // parentid with this id.
                        int seriesId = NewSeries("Setup Series " + Guid.NewGuid().ToString("N").Substring(0, 6));
            // A series is a top-level roping, so its parentid is 0.
            Assert.Equal(0, Sql<int>("select parentid from ropings where id=" + seriesId));
            // The name is unique per run, so the template loaded by the later event types is
            // exactly the one the first type saves.
            string template = "Tpl " + Guid.NewGuid().ToString("N").Substring(0, 6);

            foreach (string type in new[] { "Numbered", "Drawpot", "Round Robin", "Pick-N-Draw" })
            {
                // Only the Numbered event defines the handicap tiers and saves them as a template;
                // the other three types load that template. The handicap asserts below passing for
                // every type show the load restores the tier, its seconds and the open handicap.
                bool first = type == "Numbered";
                program.WithDialog<formEventInfo, bool>(() => program.Click("menuFileNewEvent_Click"), f =>
                {
                    Text(f, "edGeneralTitle", type + " event");
                    SetField(f, "uosGeneralEventType", "Value", type);
                    Text(f, "edMoneyRounds", "4");
                    Text(f, "edMoneyEntryFee", "50");
                    Text(f, "edPayoffAverageHoles", "4");
                    // The default breakdown for 4 paid holes is what the check after saving
                    // expects: 40, 30, 20, 10, then 0.
                    program.WithDialog<formPayoffBreakdown, bool>(() => Handler(f, "edPayoffAverageBreakdown_Click"), b =>
                    {
                        Handler(b, "btnDefaultBreakdown_Click");
                        Handler(b, "btnOk_Click");
                        return true;
                    });
                    if (first)
                    {
                        Check(f, "cbHandicapUse", true);
                        Text(f, "edHandicapsRating1", "8");
                        Text(f, "edHandicapSeconds1", "3");
                        Text(f, "edHandicapSecondsOther", "1");
                        // Saving the handicap opens formSelectHandicap to name the template; the
                        // program's confirmation message is checked after the loop.
                        program.WithDialog<formSelectHandicap, bool>(() => Handler(f, "btnHandicapSave_Click"), s =>
                        {
                            Text(s, "cbName", template);
                            Handler(s, "btnOk_Click");
                            return true;
                        });
                    }
                    else
                    {
                        program.WithDialog<formSelectHandicap, bool>(() => Handler(f, "btnHandicapLoad_Click"), s =>
                        {
                            Text(s, "cbName", template);
                            Handler(s, "btnOk_Click");
                            return true;
                        });
                    }
                    Check(f, "cbBuybacksAllowBuybacks", true);
                    Text(f, "edBuybacksThroughRound", "2");
                    Text(f, "edBuybacksFee", "20");
                    Handler(f, "btnOk_Click");
                    return true;
                });

                // After Ok the new event is the open roping, so its id comes from AppInfo.roping.
                int id = program.OnUi(() => AppInfo.roping.id);
                Assert.Equal(type, Sql<string>("select eventtype from ropings where id=" + id));
                Assert.Equal(seriesId, Sql<int>("select parentid from ropings where id=" + id));
                RopingVar saved = program.OnUi(() => new RopingVar(id));
                Assert.Equal(4, saved.hmRounds);
                Assert.Equal(50.0, saved.entryFee);
                Assert.Equal(4, saved.holesPaid);
                // The type is put on both sides so a failing comparison names the event type; the
                // percentages are rounded to 2 places so they compare as text.
                Assert.Equal(type + " 40 30 20 10 0", type + " " + string.Join(" ", saved.average.payoffPercent.Take(5).Select(p => Math.Round(p, 2))));
                Assert.True(saved.aveHandicap.useHandicap, type);
                Assert.Equal(8.0, saved.aveHandicap.h[0].rating);
                Assert.Equal(3.0, saved.aveHandicap.h[0].handicap);
                // The open handicap is the value typed into edHandicapSecondsOther.
                Assert.Equal(1.0, saved.aveHandicap.openHandicap.handicap);
                Assert.True(saved.allowBuybacks);
                Assert.Equal(2, saved.buybackRounds);
                Assert.Equal(20.0, saved.buybackFee);
            }
            Assert.Contains(program.Messages, m => m.Contains("Your handicap settings have been saved"));

            // A fractional entry fee is saved while the culture writes decimals with a comma, and
            // the fields shown and read back untouched keep their values.
            int last = program.OnUi(() => AppInfo.roping.id);
            // Captured before the edit, so the check at the end shows a field the test never
            // touches keeps its value through a load and save under de-DE.
            double stockCharge = program.OnUi(() => new RopingVar(last)).stockChargePercent;
            // The whole dialog, its loading and its Ok, runs inside de-DE. "50.50" is typed with a
            // point and must still be stored as 50.5.
            InCulture("de-DE", () => program.WithDialog<formEventInfo, bool>(() => program.Click("menuEventsVariables_Click"), f =>
            {
                Text(f, "edMoneyEntryFee", "50.50");
                Handler(f, "btnOk_Click");
                return true;
            }));
            Assert.Equal(50.5, program.OnUi(() => new RopingVar(last)).entryFee);
            Assert.Equal(stockCharge, program.OnUi(() => new RopingVar(last)).stockChargePercent);
        }

        [Fact]
        public void SettingListsAndDatesReadBackUnderACommaDecimalCulture()
        {
            string name = "Date " + Guid.NewGuid().ToString("N").Substring(0, 6);
            DateTime fallback = new DateTime(2024, 5, 6);
            var decoded = new List<double>();
            var stored = new List<double>();
            // Assigned inside the culture block and asserted outside it, after the culture has
            // been restored.
            DateTime empty = DateTime.MinValue, saved = DateTime.MinValue;
            InCulture("de-DE", () =>
            {
                // An encode then decode round trip under a comma-decimal culture must give back
                // 1.5 and 2 unchanged.
                Setting.DecodeDoubleList(Setting.EncodeDoubleList(new List<double> { 1.5, 2 }), decoded);
                // A stored list written with a point decimal and a comma separator decodes to 1.5
                // and 2 even while the culture uses the comma as its decimal mark.
                Setting.DecodeDoubleList("1.5,2", stored);
                // An empty stored value read back as a DateTime yields the fallback passed to
                // LoadSetting.
                Setting.SaveSetting(0, name, "");
                empty = Setting.LoadSetting(0, name, fallback);
                Setting.SaveSetting(0, name, new DateTime(2025, 12, 31));
                saved = Setting.LoadSetting(0, name, fallback);
            });
            Assert.Equal(new[] { 1.5, 2 }, decoded);
            Assert.Equal(new[] { 1.5, 2 }, stored);
            Assert.Equal(fallback, empty);
            Assert.Equal(new DateTime(2025, 12, 31), saved);
        }

        [Fact]
        public void SeriesAndEventOpenCloseEditAndDelete()
        {
            int seriesId = NewSeries("Edit Series " + Guid.NewGuid().ToString("N").Substring(0, 6));
            int eventId = NewEvent("Edit Event", "Numbered");
            // Closing the event leaves the series open: AppInfo.roping is closed, while
            // AppInfo.ropingSeries still holds the series id.
            program.Click("menuFileClose_Click");
            Assert.False(program.OnUi(() => AppInfo.roping.isOpen));
            Assert.Equal(seriesId, program.OnUi(() => AppInfo.ropingSeries.id));

            // Open the event from the ropings tree, change its title through Properties.
            SelectNode(eventId);
            // Open acts on the node selected in the main form's ropings tree.
            program.Click("menuFileOpen_Click");
            Assert.Equal(eventId, program.OnUi(() => AppInfo.roping.id));
            program.WithDialog<formEventInfo, bool>(() => program.Click("menuFileProperties_Click"), f =>
            {
                Text(f, "edGeneralTitle", "Edited Event");
                Handler(f, "btnOk_Click");
                return true;
            });
            Assert.Equal("Edited Event", Sql<string>("select title from ropings where id=" + eventId));

            // The series' properties.
            SelectNode(seriesId);
            // With the series node selected, Properties opens formRopingInfo rather than
            // formEventInfo.
            program.WithDialog<formRopingInfo, bool>(() => program.Click("menuFileProperties_Click"), f =>
            {
                Text(f, "edTitle", "Edited Series");
                Handler(f, "btnOk_Click");
                return true;
            });
            Assert.Equal("Edited Series", Sql<string>("select title from ropings where id=" + seriesId));

            // Delete the event, then the series (the answers are Yes).
            SelectNode(eventId);
            // Delete marks the row deleted = 'Y' and keeps it in the table. Its parent series
            // stays 'N', and the open event is closed.
            program.Click("menuFileDelete_Click");
            Assert.Equal("Y", Sql<string>("select deleted from ropings where id=" + eventId));
            Assert.Equal("N", Sql<string>("select deleted from ropings where id=" + seriesId));
            Assert.False(program.OnUi(() => AppInfo.roping.isOpen));
            // A second event is made so that deleting the series can be seen to mark its events as
            // deleted too.
            int other = NewEvent("Other Event", "Drawpot");
            SelectNode(seriesId);
            program.Click("menuFileDelete_Click");
            Assert.Equal("Y", Sql<string>("select deleted from ropings where id=" + other));
            Assert.Equal("Y", Sql<string>("select deleted from ropings where id=" + seriesId));
            Assert.False(program.OnUi(() => AppInfo.ropingSeries.isOpen));
        }

        [Fact]
        public void EventVariablesAreCopiedFromAnotherRoping()
        {
            NewSeries("Copy Series " + Guid.NewGuid().ToString("N").Substring(0, 6));
            // The extra step runs after the title and type are set and before Ok, giving the
            // source a fee of 75 and 5 rounds.
            int source = NewEvent("Copy Source", "Numbered", f =>
            {
                Text(f, "edMoneyEntryFee", "75");
                Text(f, "edMoneyRounds", "5");
            });
            // Created last, the target is the open roping that menuEventsVariables edits.
            int target = NewEvent("Copy Target", "Pick-N-Draw");

            program.WithDialog<formEventInfo, bool>(() => program.Click("menuEventsVariables_Click"), f =>
            {
                // Copy All Settings opens formSelectRopingInSeries, whose utRopings tree is keyed
                // by roping id.
                program.WithDialog<formSelectRopingInSeries, bool>(() => Handler(f, "btnCopyAllSettings_Click"), s =>
                {
                    SelectNode(s, "utRopings", source);
                    Handler(s, "btnOk_Click");
                    return true;
                });
                Handler(f, "btnOk_Click");
                return true;
            });

            RopingVar copied = program.OnUi(() => new RopingVar(target));
            Assert.Equal(75.0, copied.entryFee);
            Assert.Equal(5, copied.hmRounds);
            // The copy brings over the money settings but keeps the target's own title and event
            // type.
            Assert.Equal("Copy Target", Sql<string>("select title from ropings where id=" + target));
            Assert.Equal("Pick-N-Draw", Sql<string>("select eventtype from ropings where id=" + target));
        }

        [Fact]
        public void TeamSignupEntersTeamsChangesOneAndRemovesOne()
        {
            NewSeries("Signup Series " + Guid.NewGuid().ToString("N").Substring(0, 6));
            int eventId = NewEvent("Signup Event", "Numbered");
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);

            program.WithDialog<formTeamSignup, bool>(() => program.Click("menuEventsSignup_Click"), ts =>
            {
                // btnNewTeam opens formSignupEntry once per team, and each step below handles one
                // opening. Forms opened after the two steps run out are cancelled.
                Dialogs<formSignupEntry>(() => Handler(ts, "btnNewTeam_Click"),
                    // Two new cowboys typed in.
                    e => TypeTeam(e, "Hank " + tag, "5", "Walt " + tag, "4"),
                    // A cowboy found by name and picked from the list, with a new partner.
                    e =>
                    {
                        // The second team reuses the cowboy entered in the first by searching the
                        // list. The count check after the dialog shows this made no second Hank
                        // row.
                        Handler(e, "edHeaderName_Enter");
                        Text(e, "edHeaderName", "Hank " + tag);
                        PickFirstRow(e);
                        Handler(e, "edHeelerName_Enter");
                        Text(e, "edHeelerName", "Otis " + tag);
                        Text(e, "edHeelerRating", "3");
                        Handler(e, "btnOk_Click");
                    });
                // Read while the signup form is still open; the label counts the teams entered so
                // far.
                Assert.Equal("2 Teams Entered", Text(ts, "labTeamsEntered"));

                // Team number and incentive through formTeamInfo.
                Activate(ts, "ugTeams", 0);
                program.WithDialog<formTeamInfo, bool>(() => Handler(ts, "btnChangeTeamInfo_Click"), ti =>
                {
                    Text(ti, "edTeamNum", "7");
                    Handler(ti, "btnOk_Click");
                    return true;
                });

                // Removing row 1 leaves the row-0 team, so the one team left has Hank as its
                // header and team number 7.
                Activate(ts, "ugTeams", 1);
                Handler(ts, "btnRemoveTeam_Click");
                Assert.Equal("1 Teams Entered", Text(ts, "labTeamsEntered"));
                return true;
            });

            // The last name is compared upper-cased on both sides, so the stored case of the tag
            // does not matter.
            int hank = Sql<int>("select cowboyid from cowboy where firstname='Hank' and upper(lastname)='" + tag.ToUpper() + "'");
            Assert.Equal(1, Sql<int>("select count(*) from cowboy where firstname='Hank' and upper(lastname)='" + tag.ToUpper() + "'"));
            Assert.Equal(1, Sql<int>("select count(*) from teams where ropingid=" + eventId));
            Assert.Equal(hank, Sql<int>("select header from teams where ropingid=" + eventId));
            // Trimmed so that padding in the stored value does not affect the comparison.
            Assert.Equal("7", Sql<string>("select teamdesc from teams where ropingid=" + eventId).Trim());
        }

        [Fact]
        public void DrawpotSignupEntersRopers()
        {
            NewSeries("Drawpot Series " + Guid.NewGuid().ToString("N").Substring(0, 6));
            int eventId = NewEvent("Drawpot Event", "Drawpot");
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);

            // The dialog returns a string, so the grid's row count and the label are read while
            // the form is still open.
            string count = program.WithDialog<formDrawpotSignup, string>(() => program.Click("menuEventsSignup_Click"), ds =>
            {
                program.WithDialog<formDrawpotEntry, bool>(() => Handler(ds, "btnNewRoper_Click"), e =>
                {
                    Text(e, "edRoperName", "Ray " + tag);
                    Text(e, "edHeaderRating", "4");
                    Text(e, "edHeelerRating", "5");
                    Text(e, "edHeadingEntries", "2");
                    Text(e, "edHeelingEntries", "1");
                    Handler(e, "btnOk_Click");
                    return true;
                });
                return Rows(ds, "ugCowboys") + " rows, " + Text(ds, "labHeadersHeelers");
            });

            int ray = Sql<int>("select cowboyid from cowboy where firstname='Ray' and upper(lastname)='" + tag.ToUpper() + "'");
            Assert.Equal(2, Sql<int>("select heading from enroll where ropingid=" + eventId + " and cowboyid=" + ray));
            Assert.Equal(1, Sql<int>("select heeling from enroll where ropingid=" + eventId + " and cowboyid=" + ray));
            // One roper gives one row, and the label counts the roper's 2 heading and 1 heeling
            // entries.
            Assert.Equal("1 rows, 2 headers and 1 heelers", count);
        }

        // ---- rules ----

        [Fact]
        public void SignupEntryRefusals()
        {
            NewSeries("Refusal Series " + Guid.NewGuid().ToString("N").Substring(0, 6));
            // These limits set up every refusal below: 1 entry per cowboy and a team rating of at
            // most 9.
            int eventId = NewEvent("Refusal Event", "Numbered", f =>
            {
                Text(f, "edMoneyMaxEntries", "1");
                Text(f, "edControlsMaxTeamRating", "9");
                SetField(f, "cbControlsGender", "SelectedIndex", 1);   // males only
            });
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // The ratings are chosen for the sums below: Al 5 with Bo 4 makes 9, Cy 5 with Ed 5
            // makes 10. Di, rated 3, has no gender set.
            int a = NewCowboy("Al", tag, 5, "M"), b = NewCowboy("Bo", tag, 4, "M"), c = NewCowboy("Cy", tag, 5, "M");
            int ed = NewCowboy("Ed", tag, 5, "M"), d = NewCowboy("Di", tag, 3, "");
            var refused = new List<string>();

            // A No answer rule is placed ahead of the fixture's other answer rules for the length
            // of the signup, then removed.
            WithAnswers(DialogResult.No, () =>
                program.WithDialog<formTeamSignup, bool>(() => program.Click("menuEventsSignup_Click"), ts =>
                {
                    // Each PickTeam clicks Ok on the same entry form, so refused picks are retried
                    // on that form. The first form takes a refusal and then the accepted Al and Bo
                    // team; the second form gets three more attempts.
                    Dialogs<formSignupEntry>(() => Handler(ts, "btnNewTeam_Click"),
                        e =>
                        {
                            PickTeam(e, a, a);        // the same cowboy on both ends: refused
                            PickTeam(e, a, b);        // accepted: 5 + 4 = 9, at the limit
                        },
                        e =>
                        {
                            PickTeam(e, a, c);        // Al's second entry, only 1 allowed
                            PickTeam(e, c, ed);       // 5 + 5 = 10 > 9
                            // Di has no gender, so the heeler check opens formGetGenderAndBDate.
                            // The name it shows is recorded, Male is chosen, and the final checks
                            // show that choice is saved to Di's cowboy row.
                            program.WithDialog<formGetGenderAndBDate, bool>(() => PickTeam(e, c, d), g =>
                            {
                                refused.Add(Text(g, "labName"));
                                SetField(g, "cbGender", "SelectedIndex", 0);   // Male
                                Handler(g, "btnOk_Click");
                                return true;
                            });
                        });
                    return true;
                }));

            // Only the Al and Bo team from the first form is stored.
            Assert.Equal(1, Sql<int>("select count(*) from teams where ropingid=" + eventId));
            Assert.Equal(b, Sql<int>("select heeler from teams where ropingid=" + eventId));
            string[] said = program.Messages.ToArray();
            Assert.Contains(said, m => m.Contains("can't head and heel at the same time"));
            Assert.Contains(said, m => m.Contains("header for this team has already entered 1 times"));
            Assert.Contains(said, m => m.Contains("This team has a rating of 10") && m.Contains("max team rating you allow is 9"));
            Assert.Contains(said, m => m.Contains("gender of the heeler hasn't been set"));
            Assert.Equal(new[] { "Di " + tag }, refused);
            Assert.Equal("M", Sql<string>("select gender from cowboy where cowboyid=" + d).Trim());
        }

        [Fact]
        public void HandicapSecondsByTeamRating()
        {
            // The table as formEventInfo's Ok leaves it: sorted, openAfter = the highest rating.
            var roping = new GenericRoping();
            // The tier list pairs rating 8 with 3 seconds and rating 10 with 2 seconds, with an
            // open handicap of 1 above rating 10. A team rating is the header rating plus the
            // heeler rating: 4 + 4 gives 8, which takes 3 seconds.
            roping.var.aveHandicap = new HandicapData("<hd><uh>Y</uh><uf>N</uf><oa>10</oa><oh>1</oh><hl> 8:3 10:2</hl></hd>");
            Assert.Equal(3.0, roping.HandicapSeconds(Team(4, 4)));      // at a tier's rating: that tier
            // Worked out: 4.5 + 4 gives 8.5, above the 8 tier and up to 10, so 2 seconds.
            Assert.Equal(2.0, roping.HandicapSeconds(Team(4.5, 4)));    // just above it: the next tier
            Assert.Equal(2.0, roping.HandicapSeconds(Team(5, 5)));      // at openAfter: still the last tier
            Assert.Equal(1.0, roping.HandicapSeconds(Team(5.5, 5)));    // above openAfter: open handicap

            // With openAfter above every tier, a team between them falls back to the open handicap.
            roping.var.aveHandicap = new HandicapData("<hd><uh>Y</uh><uf>N</uf><oa>12</oa><oh>1.5</oh><hl> 8:3 10:2</hl></hd>");
            Assert.Equal(1.5, roping.HandicapSeconds(Team(6, 5)));

            // Handicaps off: none.
            roping.var.aveHandicap.useHandicap = false;
            Assert.Equal(0.0, roping.HandicapSeconds(Team(4, 4)));

            // The average: a team that missed a round gets its handicap only with
            // "use handicaps when falling back".
            roping.var.aveHandicap = new HandicapData("<hd><uh>Y</uh><uf>N</uf><oa>10</oa><oh>1</oh><hl> 8:3 10:2</hl></hd>");
            // Both teams are rated 8 (3 seconds) with a total of 20. Team 1 caught every round and
            // gets 20 + 3 = 23. Team 2 missed a round and stays at 20 until the fallback flag is
            // set, after which both show 23.
            Assert.Equal(new[] { 23.0, 20.0 }, AverageTimes(roping));
            roping.var.aveHandicap.useHandicapOnFallback = true;
            Assert.Equal(new[] { 23.0, 23.0 }, AverageTimes(roping));
        }

        [Fact]
        public void BuybackMoneyCountsRoundsThroughTheBuybackRound()
        {
            var roping = new GenericRoping();
            roping.var.hmRounds = 3;
            roping.var.allowBuybacks = true;
            roping.var.buybackRounds = 2;
            roping.var.buybackFee = 20;
            // One RoundPayoff is added per round, so rp has an entry for each of the 3 rounds.
            while (roping.var.rp.Count < 3)
                roping.var.rp.Add(new RoundPayoff());
            // A fresh MasterTeam is put into the private field so that roping.master exists for a
            // roping never loaded from the database.
            typeof(GenericRoping).GetField("m_master", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(roping, new MasterTeam(roping));
            // Teams 100, 101 and 102 each buy back in a different round, 0 to 2.
            foreach (int round in new[] { 0, 1, 2 })
            {
                MasterTeamInfo mti = roping.master.GetMasterTeam(100 + round);
                mti.rounds[round].buyback = true;
            }

            Money money = new Money();
            roping.SummarizeMoney(ref money, null);
            // Worked out: buyback rounds is 2, so the buybacks in rounds 0 and 1 count, giving 2 ×
            // 20 = 40.
            Assert.Equal(40.0, money.buyback);    // rounds 1 and 2 count, round 3 is past the buyback round

            roping.var.allowBuybacks = false;
            money = new Money();
            roping.SummarizeMoney(ref money, null);
            Assert.Equal(0.0, money.buyback);
        }

        [Fact]
        public void DemoModeCapsSignupAtTenTeams()
        {
            NewSeries("Demo Series " + Guid.NewGuid().ToString("N").Substring(0, 6));
            // A per-cowboy limit of 20 keeps the same header's 12 entries from being refused for
            // that reason.
            int eventId = NewEvent("Demo Event", "Numbered", f => Text(f, "edMoneyMaxEntries", "20"));
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // One header is used for every team, each with a new heeler, so no pair repeats.
            int header = NewCowboy("Cap", tag, 3, "");
            program.OnUi(() =>
            {
                // The first maxDemoTeams - 1 teams are saved straight to the database, and
                // LoadTeams reloads them into the open roping. This leaves the grid at 9 rows when
                // the signup form opens.
                for (int i = 0; i < AppInfo.maxDemoTeams - 1; i++)
                {
                    var t = new RopingTeam(eventId) { headerId = header, heelerId = NewCowboy("Heel" + i, tag, 3, ""), headerRating = 3, heelerRating = 3 };
                    t.Save();
                }
                AppInfo.roping.LoadTeams("teamorder");
            });
            Assert.True(program.OnUi(() => AppInfo.isDemoMode));

            // Counts the program's messages that offer a subscription. The difference from
            // `before` gives the offers made during this test only.
            Func<int> offers = () => program.Messages.Count(m => m.Contains("purchase a subscription"));
            int before = offers();
            var seen = new List<int>();    // rows listed and purchase offers so far, after each entry
            // The outer Dialogs call counts formSubscription windows shown during the signup; when
            // there are none, the program only reports the offer as a message.
            int subscriptionForms = Dialogs<formSubscription>(() =>
                program.WithDialog<formTeamSignup, bool>(() => program.Click("menuEventsSignup_Click"), ts =>
                {
                    // Before each entry, the current grid rows and the offers made so far are
                    // recorded as a pair, so `seen` alternates rows and offers.
                    Action<formSignupEntry, string> enter = (e, heeler) =>
                    {
                        seen.Add(Rows(ts, "ugTeams"));
                        seen.Add(offers() - before);
                        TypeTeam(e, "Cap " + tag, "3", heeler + " " + tag, "3");
                    };
                    Dialogs<formSignupEntry>(() => Handler(ts, "btnNewTeam_Click"),
                        e => enter(e, "Tenth"), e => enter(e, "Eleventh"), e => enter(e, "Twelfth"));
                    // A final pair, taken after the last entry, completes the four pairs compared
                    // below.
                    seen.Add(Rows(ts, "ugTeams"));
                    seen.Add(offers() - before);
                    return true;
                }));

            // Ten teams list freely; the eleventh is listed and the purchase is offered (no
            // internet here, so it says so; with a connection formSubscription opens); later
            // teams are no longer listed.
            Assert.Equal(new[] { 9, 0, 10, 0, 11, 1, 11, 2 }, seen.Select((n, i) => i % 2 == 1 && subscriptionForms > 0 ? Math.Min(n, 2) : n));
            // All 12 teams reach the database (9 saved directly plus 3 typed in), while reloading
            // lists only 11 of them.
            Assert.Equal(AppInfo.maxDemoTeams + 2, Sql<int>("select count(*) from teams where ropingid=" + eventId));
            Assert.Equal(AppInfo.maxDemoTeams + 1, program.OnUi(() => { AppInfo.roping.LoadTeams("teamorder"); return AppInfo.roping.teams.Count; }));
            Assert.True(program.OnUi(() => AppInfo.isDemoMode));
            Assert.Contains("DEMO MODE", program.OnUi(() => program.Main.Text));
        }

        // ---- helpers ----

        /// <summary>
        /// Runs a on the program's UI thread in the given culture, then restores it. Both are done
        /// in one call to the UI thread, as a culture set in one call is gone in the next.
        /// </summary>
        private void InCulture(string culture, Action a)
        {
            // The culture is set and restored inside the same UI call as a, so the code in a sees
            // the culture.
            program.OnUi(() =>
            {
                var was = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(culture);
                try { a(); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = was; }
            });
        }

        /// <summary>
        /// Creates a series through the File menu's formRopingInfo. It returns the id the program
        /// leaves in AppInfo.ropingSeries once the stored title is confirmed, and later events are
        /// filed under that series.
        /// </summary>
        private int NewSeries(string title)
        {
            program.WithDialog<formRopingInfo, bool>(() => program.Click("menuFileNewRopingSeries_Click"), f =>
            {
                Text(f, "edTitle", title);
                Handler(f, "btnOk_Click");
                return true;
            });
            int id = program.OnUi(() => AppInfo.ropingSeries.id);
            Assert.Equal(title, Sql<string>("select title from ropings where id=" + id));
            return id;
        }

        /// <summary>
        /// Creates an event under the open series. The optional step fills further fields after the
        /// title and type and before Ok. The id comes from AppInfo.roping, which is the new event
        /// after Ok.
        /// </summary>
        private int NewEvent(string title, string type, Action<formEventInfo> more = null)
        {
            program.WithDialog<formEventInfo, bool>(() => program.Click("menuFileNewEvent_Click"), f =>
            {
                Text(f, "edGeneralTitle", title);
                SetField(f, "uosGeneralEventType", "Value", type);
                more?.Invoke(f);
                Handler(f, "btnOk_Click");
                return true;
            });
            int id = program.OnUi(() => AppInfo.roping.id);
            Assert.Equal(title, Sql<string>("select title from ropings where id=" + id));
            return id;
        }

        /// <summary>
        /// Saves a cowboy with the same rating for heading and heeling. The gender is written by a
        /// separate SQL update only when one is given; an empty gender leaves it unset, which is
        /// what triggers the gender prompt in SignupEntryRefusals.
        /// </summary>
        private int NewCowboy(string first, string last, double rating, string gender)
        {
            return program.OnUi(() =>
            {
                var c = new Cowboy { firstName = first, lastName = last, headerRating = rating, heelerRating = rating };
                c.Save();
                if (gender.Length > 0)
                    Shared.SQLUpdate("update cowboy set gender='" + gender + "' where cowboyid=" + c.id);
                return c.id;
            });
        }

        /// <summary>
        /// A team that belongs to no roping (id -1); only its two ratings feed HandicapSeconds.
        /// </summary>
        private static RopingTeam Team(double header, double heeler)
        {
            return new RopingTeam(-1) { headerRating = header, heelerRating = heeler };
        }

        /// <summary>Average times of a team that caught both rounds and one that missed one, both rated 8.</summary>
        private static double[] AverageTimes(GenericRoping roping)
        {
            roping.var.hmRounds = 2;
            roping.teams.Clear();
            // A new MasterTeam replaces the one left by the previous call, so each call starts
            // from only the two teams set up here.
            typeof(GenericRoping).GetField("m_master", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(roping, new MasterTeam(roping));
            foreach (int id in new[] { 1, 2 })
            {
                roping.teams[id] = new RopingTeam(-1, id) { headerRating = 4, heelerRating = 4 };
                MasterTeamInfo m = roping.master.GetMasterTeam(id);
                m.roundsCaught = 1;
                m.totalTime = 20.0;
                // Both teams share roundsCaught 1 and totalTime 20. Only team 1 is marked as
                // having caught each round, which is the difference the handicap fallback rule
                // reacts to.
                m.caughtEachRound = id == 1;
            }
            roping.FindWinners();
            // Winners with id -1 are skipped, and the rest are ordered by id so that team 1's time
            // comes first.
            return roping.winners.GetWinners(Winners.WIN_AVERAGE).winners.Where(w => w.id != -1)
                .OrderBy(w => w.id).Select(w => Math.Round(w.time, 2)).ToArray();
        }

        /// <summary>
        /// Types both names and ratings and clicks Ok. Names not found in the list create new
        /// cowboys, as in the first signup team.
        /// </summary>
        private void TypeTeam(formSignupEntry e, string header, string headerRating, string heeler, string heelerRating)
        {
            Text(e, "edHeaderName", header);
            Text(e, "edHeaderRating", headerRating);
            Text(e, "edHeelerName", heeler);
            Text(e, "edHeelerRating", heelerRating);
            Handler(e, "btnOk_Click");
        }

        /// <summary>Picks two known cowboys as the list's double-click does, then Ok.</summary>
        private void PickTeam(formSignupEntry e, int header, int heeler)
        {
            // The form's private team is filled directly with the ids and the stored ratings, the
            // way the list pick fills it. This bypasses typing names.
            var team = (RopingTeam)ProgramFixture.Field(e, "m_ropingTeam");
            team.headerId = header;
            team.headerRating = Cowboy.GetCowboy(header).headerRating;
            team.heelerId = heeler;
            team.heelerRating = Cowboy.GetCowboy(heeler).heelerRating;
            program.Call(e, "ShowCowboyInfo", true);
            program.Call(e, "ShowCowboyInfo", false);
            Handler(e, "btnOk_Click");
        }

        private void PickFirstRow(formSignupEntry e)
        {
            // The active row is the one the grid's double-click handler picks.
            Activate(e, "ugCowboys", 0);
            Handler(e, "ugCowboys_DoubleClick");
        }

        private void Activate(Form f, string grid, int row)
        {
            program.OnUi(() =>
            {
                // The grids are Infragistics UltraGrid controls, found by their private field
                // name.
                var g = (Infragistics.Win.UltraWinGrid.UltraGrid)ProgramFixture.Field(f, grid);
                g.Rows[row].Activate();
            });
        }

        private int Rows(Form f, string grid)
        {
            return program.OnUi(() => ((Infragistics.Win.UltraWinGrid.UltraGrid)ProgramFixture.Field(f, grid)).Rows.Count);
        }

        /// <summary>
        /// Runs open; each TForm it shows (a loop may show several in turn) gets the next step,
        /// and is closed after it unless the step closed it. Forms shown after the steps run out
        /// are cancelled. Gives back how many were shown.
        /// </summary>
        private int Dialogs<TForm>(Action open, params Action<TForm>[] steps) where TForm : Form
        {
            var seen = new HashSet<Form>();
            // The timer is created on the UI thread, so its Tick runs there during the modal loop
            // that `open` starts.
            var timer = program.OnUi(() => new Timer { Interval = 100 });
            timer.Tick += delegate
            {
                // Only a visible form of the type not seen before counts. This way each new
                // instance a loop opens is handed the next step once.
                TForm form = Application.OpenForms.OfType<TForm>().FirstOrDefault(x => x.Visible && !seen.Contains(x));
                if (form == null)
                    return;
                seen.Add(form);
                // Stopped while a step runs, so a step that opens its own dialog is not entered
                // again by the timer.
                timer.Stop();
                try
                {
                    // Forms beyond the supplied steps get no step and are closed by the finally
                    // block below, which cancels them.
                    if (seen.Count <= steps.Length)
                        steps[seen.Count - 1](form);
                }
                finally
                {
                    // Closed only if the step left it open with no DialogResult set, so a form the
                    // step already finished is not closed twice.
                    if (!form.IsDisposed && form.Visible && form.DialogResult == DialogResult.None)
                        form.Close();
                    timer.Start();
                }
            };
            program.OnUi(() => timer.Start());
            // Blocks until the dialogs `open` shows have all been closed; the count of forms seen
            // is then final.
            program.OnUi(open);
            program.OnUi(() => timer.Dispose());
            return seen.Count;
        }

        private void WithAnswers(DialogResult answer, Action a)
        {
            // Inserted first, so this answer takes precedence over the fixture's other rules. The
            // finally block removes the same pair again even if `a` throws.
            var rule = new KeyValuePair<string, DialogResult>("", answer);
            program.Answers.Insert(0, rule);
            try { a(); }
            finally { program.Answers.Remove(rule); }
        }

        private void SelectNode(int id)
        {
            SelectNode(program.Main, "utRopings", id);
        }

        private void SelectNode(Form form, string control, int id)
        {
            program.OnUi(() =>
            {
                var tree = (TreeView)ProgramFixture.Field(form, control);
                // Tree nodes are keyed by roping id as text, searched through all levels. First
                // throws if no node has that key.
                tree.SelectedNode = tree.Nodes.Find(id.ToString(), true).First();
            });
        }

        private T Sql<T>(string sql)
        {
            return program.OnUi(() =>
            {
                // Only int and string results are supported; any other T goes through the string
                // query and is cast from that.
                object o = typeof(T) == typeof(int) ? (object)Shared.SQLQueryForInt(sql) : Shared.SQLQueryForString(sql);
                return (T)o;
            });
        }

        private void Handler(object form, string name)
        {
            // Calls the named handler with the form itself as sender and empty event args, as a
            // click would.
            program.Call(form, name, form, EventArgs.Empty);
        }

        private string Text(object form, string control)
        {
            // Reads the control's Text on the UI thread, found through the form's private field of
            // that name.
            return program.OnUi(() => ((Control)ProgramFixture.Field(form, control)).Text);
        }

        private void Text(object form, string control, string text)
        {
            program.OnUi(() => { ((Control)ProgramFixture.Field(form, control)).Text = text; });
        }

        private void Check(object form, string control, bool value)
        {
            SetField(form, control, "Checked", value);
        }

        private void SetField(object form, string control, string property, object value)
        {
            program.OnUi(() =>
            {
                object c = ProgramFixture.Field(form, control);
                // The property is found by name on the control's runtime type, so the same helper
                // sets Checked, SelectedIndex or an Infragistics Value.
                c.GetType().GetProperty(property).SetValue(c, value);
            });
        }
    }
}
