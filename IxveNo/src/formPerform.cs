/*
 * Drives the live roping screen. It keeps the team order for the current round and rotation, fills
 * the teams grid from each team's master round records, and works out which teams are up next.
 * GotoRoundRotation and the two Refresh methods run the same steps in order: PrepareRopingTeams
 * fills order, BuildTeamListing rebuilds the grid, SetNextToRope picks the next teams with rolled
 * teams pulled in, and ShowWhosUp paints the who's-up panel. Shared state lives in the static
 * AppInfo (current round, rotation and roping) and in nextToRope, lastRoped and m_followRopers,
 * which all hold indexes into order. The stat panes and the cutoff text for the final round are
 * rebuilt from the roping's winner lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO.Compression;
using System.Threading;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinListBar;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinSchedule;

using ICSharpCode.SharpZipLib.Zip;
using FirebirdSql.Data.FirebirdClient;

using IxveNo.classes;

namespace IxveNo
{
    public partial class formPerform : Form
    {
        /// <summary>
        /// Number of follow-up teams SetNextToRope aims for; each of its fill loops checks
        /// m_followRopers against this count.
        /// </summary>
        public const int maxFollowers = 5;
        private IxveNo.classes.WatchInfo m_watchInfo;
        /// <summary>
        /// Created on first read and keyed by the id of the roping loaded at that moment; every
        /// later read returns the same instance.
        /// </summary>
        public IxveNo.classes.WatchInfo watchInfo
        {
            get
            {
                if (m_watchInfo == null)
                {
                    m_watchInfo = new IxveNo.classes.WatchInfo(IxveNo.classes.AppInfo.roping.id);
                }
                return m_watchInfo;
            }
        }
        // The order that the teams are roped
        private List<int> m_order;  // m_order[n] = id of the nth team to be roped
        public List<int> order
        {
            get { return m_order; }
            set { m_order = value; }
        }
        
        /// <summary>
        /// Name text of the current average winner; the getter turns a null value into an empty
        /// string, so callers never see null.
        /// </summary>
        private string m_currentAverageWinner = "";
        private Point m_rightClickPoint = new Point(0, 0);

        public string currentAverageWinner
        {
            get
            {
                if (m_currentAverageWinner != null)
                {
                    return m_currentAverageWinner;
                }
                return "";
            }
            set
            {
                m_currentAverageWinner = value;
            }
        }

        /// <summary>
        /// Consolation cutoff time in seconds, 0.0 until something sets it.
        /// </summary>
        private double m_currentConsolationCutoffTime = 0.0;

        public double currentConsolationCutoffTime
        {
            get
            {
                return m_currentConsolationCutoffTime;
            }
            set
            {
                m_currentConsolationCutoffTime = value;
            }
        }


        /// <summary>
        /// Same null-to-empty rule as currentAverageWinner, applied to the round winner.
        /// </summary>
        private string m_currentRoundWinner = "";

        public string currentRoundWinner
        {
            get
            {
                if (m_currentRoundWinner != null)
                {
                    return m_currentRoundWinner;
                }
                return "";
            }
            set
            {
                m_currentRoundWinner = value;
            }
        }

        /// <summary>
        /// Count of team-and-round runs already roped, set by GotoRoundRotation from CountRuns.
        /// </summary>
        private int m_totalRuns = 0;

        public int totalRuns
        {
            get { return m_totalRuns; }
            set { m_totalRuns = value; }
        }

        /// <summary>
        /// Index into order of the team last roped, or -1 for none; ShowWhosUp reports that team's
        /// time and placement only when it is not -1, and GotoRoundRotation resets it.
        /// </summary>
        private int m_lastRoped = -1;
        
        public int lastRoped
        {
            get { return m_lastRoped; }
            set { m_lastRoped = value; }
        }

        /// <summary>
        /// Index into order where SetNextToRope starts its scan; it is overwritten with the first
        /// follower that scan finds.
        /// </summary>
        private int m_nextToRope = 0;

        public int nextToRope
        {
            get { return m_nextToRope; }
            set { m_nextToRope = value; }
        }

        /// <summary>
        /// When true, only teams marked as buyback for the current round can be next to rope; when
        /// false, only teams not so marked.
        /// </summary>
        private bool m_doingBuybacks = false;

        public bool doingBuybacks
        {
            get { return m_doingBuybacks; }
            set { m_doingBuybacks = value; }
        }

        /// <summary>
        /// True for the whole of GotoRoundRotation, including while it sets cbRounds.SelectedIndex.
        /// </summary>
        private bool m_runningGotoRoundRotationFunction = false;
        /// <summary>
        /// Consolation mode: passed to PrepareRopingTeams and FindRoundWinners, switches ShowWhosUp
        /// to consolation ranks and changes which cbRounds entry the final round selects.
        /// </summary>
        private bool m_runningConsolationRound = false;
        private bool m_rideInWarningHasBeenShown = false;
        private bool m_someoneHasRopedInThisInstance = false;
        
        private List<int> m_followRopers = new List<int>();  // These are indexes into order
                                                             // -1 means no team
        private classes.RotationStatus rs = new IxveNo.classes.RotationStatus();
        /// <summary>
        /// Source of rolled teams; SetNextToRope resets its ready state and pulls ready teams from
        /// it before and between regular teams.
        /// </summary>
        private classes.Roll roll = new classes.Roll();

        private formTimeEntry m_timeEntryForm;
        private System.Windows.Forms.Panel panelMiddle;
        private System.Windows.Forms.Panel panelBottom;
        private UltraTabControl utabTimes;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private UltraDataSource udsTeams;
        private UltraGrid ugTeams;
        private UltraTabPageControl tabTeamInfo;
        private UltraButton btnTimeTeam;
        private UltraComboEditor cbRounds;
        private UltraButton btnRollTeam;
        private UltraButton btnSetTeam;
        private UltraButton btnPreviousRound;
        private UltraButton btnNextRound;
        private UltraButton btnMarkBuyback;
        private UltraButton btnBuybackRound;
        private System.Windows.Forms.Timer timerStatsUpdate;
        private UltraTextEditor edTeamInfo;
        private UltraButton btnRideIn;
        private UltraButton btnPrintRound;
        private UltraTabControl utabStats;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl tabRopingStats;
        private UltraTabPageControl tabRoundStats;
        private UltraTextEditor edRoundStats;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTextEditor edAverageStats;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelWhosUp;
        private System.Windows.Forms.Splitter splitterTop;
        private System.Windows.Forms.Splitter splitterTeams;
        private System.Windows.Forms.Splitter splitterTopBottom;
        private UltraTextEditor edRopingStats;
        private System.Windows.Forms.Panel panelMiddleSettings;
        private System.Windows.Forms.TrackBar trackBarFontSize;
        private UltraButton btnChangeSettings;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTextEditor edSummaryStats;
        private UltraButton btnKeepThisLayout;
        private UltraButton btnRestoreOriginalLayout;
        private UltraLabel labCutoffTime;
        private UltraButton btnCurrentPayoff;
        private UltraTabPageControl ultraTabPageControl7;
        private UltraTabPageControl ultraTabPageControl8;
        private UltraTabPageControl ultraTabPageControl9;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage4;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraTextEditor ultraTextEditor1;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraTextEditor ultraTextEditor2;
        private UltraTabPageControl ultraTabPageControl5;
        private UltraTextEditor ultraTextEditor3;
        private UltraTabPageControl ultraTabPageControl6;
        private UltraTextEditor ultraTextEditor4;
        private UltraTextEditor edRoundStatsBottom;
        private UltraTextEditor edAverageStatsBottom;
        private UltraTextEditor edSummaryStatsBottom;
        private UltraTabPageControl ultraTabPageControl10;
        private UltraTextEditor edRopingStatsBottom;
        private UltraTabPageControl ultraTabPageControl11;
        private UltraTextEditor edTeamInfoTop;
        private UltraCheckEditor cbSwitchShortgoOrder;
        private System.Windows.Forms.Panel panelNetworkRefresh;
        private UltraButton btnAcceptNetworkChanges;
        private UltraLabel ultraLabel3;
        private UltraButton btnIgnoreNetworkChanges;
        private UltraTabPageControl ultraTabPageControl13;
        private UltraTextEditor edConsolationStatsBottom;
        private UltraTabPageControl ultraTabPageControl12;
        private UltraTextEditor edConsolationStats;
        private System.Windows.Forms.ContextMenuStrip gridRightClickMenu;
        private System.Windows.Forms.ToolStripMenuItem miViewVideo;
        private UltraTabPageControl ultraTabPageControl14;
        private UltraTextEditor edPlacementStats;
        private UltraTabPageControl ultraTabPageControl15;
        private UltraTextEditor edPlacementStatsBottom;
        private UltraTabPageControl ultraTabPageControl16;
        private System.Windows.Forms.ListBox lbRollsListBottom;
        private UltraTabPageControl ultraTabPageControl17;
        private System.Windows.Forms.ListBox lbRollsList;
        private UltraLabel labPublishLive;

        /// <summary>
        /// InitializeComponent runs first so the controls exist when DoInit uses them; the Trace
        /// lines mark each startup step.
        /// </summary>
        public formPerform()
        {
            Trace.WriteLine("Perform Window InitializeComponent");
            InitializeComponent();
            Trace.WriteLine("Perform DoInit");
            DoInit();
            Trace.WriteLine("Done with DoInit");
        }

        /// <summary>
        /// Status bitmaps are made once per form from embedded resources; bmpEmpty is a blank 5 by
        /// 5 bitmap.
        /// </summary>
        System.Drawing.Bitmap bmpHand = new System.Drawing.Bitmap(Properties.Resources.HAND);
        System.Drawing.Bitmap bmpRoped = new System.Drawing.Bitmap(Properties.Resources.CHECK);
        System.Drawing.Bitmap bmpBuyback = new System.Drawing.Bitmap(Properties.Resources.BUYBSTAT);
        System.Drawing.Bitmap bmpRolled = new System.Drawing.Bitmap(Properties.Resources.ROLLED);
        System.Drawing.Bitmap bmpEmpty = new System.Drawing.Bitmap(5, 5);

        /// <summary>
        /// Walks the list from GetWinners(0) and returns the team's 1-based position, so a team at
        /// index 2 gives 3. An entry with id -1 ends the walk early, and a team that is not found,
        /// or any exception, gives 0, which BuildTeamListing stores in the averagerank cell.
        /// </summary>
        public int FindAverageRankOfTeam(int teamId)
        {
            try
            {
                WinnerList wl = AppInfo.roping.winners.GetWinners(0);
                for (int i = 0; i < wl.winners.Count; i++)
                {
                    if (wl.winners[i].id == -1)
                    {
                        break;
                    }
                    else if (wl.winners[i].id == teamId)
                    {
                        return i + 1;
                    }
                }
            }
            catch {}
            return 0;
        }

        // BuildTeamListing -- (re)build the ugTeams (the gridview with the teams) in the
        // current roping order
        public void BuildTeamListing()
        {
            IxveNo.classes.RopingTeam rt;
            IxveNo.classes.MasterTeamInfo mti;

            // BeginUpdate suspends grid painting while every row is re-added; the matching
            // EndUpdate sits in finally, so painting resumes even when a row throws partway and
            // the catch swallows the error.
            ugTeams.BeginUpdate();

            try
            {
                // Rows are cleared and rebuilt from order on every call, so grid row i always
                // describes order[i].
                udsTeams.Rows.Clear();

                for (int i = 0; i < order.Count; ++i)
                {
                    rt = AppInfo.roping.GetTeam(order[i]);
                    mti = IxveNo.classes.AppInfo.roping.master.GetMasterTeam(rt.id);
                    UltraDataRow udr = udsTeams.Rows.Add();

                    udr["teamid"] = rt.id;
                    udr["team"] = rt.desc;
                    udr["header"] = IxveNo.classes.Cowboy.FullNameHeader(rt.headerId, true, rt.StatusIs(RopingTeam.STAT_HEADER_FREE_RUN));
                    udr["heeler"] = IxveNo.classes.Cowboy.FullNameHeeler(rt.heelerId, true, rt.StatusIs(RopingTeam.STAT_HEELER_FREE_RUN));

                    // The round time shows once the team has roped this round, or always when
                    // showNTBeforeRoping is set; otherwise the cell is left empty.
                    if (mti.rounds[AppInfo.curRound].hasRoped || AppInfo.globalSettings.showNTBeforeRoping)
                    {
                        udr["time"] = IxveNo.classes.Shared.RTS(mti.rounds[AppInfo.curRound].totalTime);
                    }
                    else
                    {
                        udr["time"] = null;
                    }

                    // The running total follows the same rule, but also shows from the second
                    // round (curRound > 0) on, even before this team has roped in the current
                    // round.
                    if (AppInfo.curRound > 0 || mti.rounds[AppInfo.curRound].hasRoped || AppInfo.globalSettings.showNTBeforeRoping)
                    {
                        udr["total"] = IxveNo.classes.Shared.RTS(mti.totalTime);
                    }
                    else
                    {
                        udr["total"] = null;
                    }

                    // Handicap seconds from the roping are added to the team's total time for this
                    // column.
                    udr["totalwithhandicap"] = IxveNo.classes.Shared.RTS(IxveNo.classes.AppInfo.roping.HandicapSeconds(rt) + mti.totalTime);
                    udr["statimage"] = AppropriateImage(mti.teamId);

                    // Callback position: with slowest-first final order it counts down, so with 12
                    // teams row 0 gets 12 and row 11 gets 1; otherwise row i gets i + 1. The value
                    // is also kept on the team as rt.tag, which ShowWhosUp prints as the callback
                    // number in the last round.
                    rt.tag = AppInfo.roping.@var.finalRoundOrder == RopingVar.FINAL_ORDER_SLOWEST_FIRST
                        ? order.Count - i : 
                          i + 1;

                    udr["callbackpos"] = rt.tag;

                    int rank = FindAverageRankOfTeam(rt.id);
                    udr["averagerank"] = rank;
                }
            }
            catch { }
            finally
            {
                ugTeams.EndUpdate();
            }
        }

        /// <summary>
        /// Asks roll for ready teams at followPos and appends each one's index in order to
        /// m_followRopers. Ids not present in order are skipped, and the loop ends when ReadyTeam
        /// returns -1.
        /// </summary>
        private void GetRolledTeams(int followPos)
        {
            int teamId;

            while (followPos < maxFollowers)
            {
                teamId = roll.ReadyTeam(false, followPos);

                if (teamId == -1)
                {
                    break;
                }

                // Find the index to this team in order
                teamId = order.FindIndex((i) => { return teamId == i; });
                if (teamId != -1)
                {
                    m_followRopers.Add(teamId);
                }
            }
        }

        /// <summary>
        /// Builds the who's-up lines and the watchInfo fields from m_followRopers and lastRoped,
        /// then paints them onto panelWhosUp. Errors are logged with StatLog and not rethrown.
        /// </summary>
        public void ShowWhosUp()
        {
            try
            {
                double cnt = 0;
                double cntAvg = 0;
                int textHeight = 0, textHeightMargin = 3;
                string onDeck = "";
                string lastTeam = "";
                List<string> wu = new List<string>();
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                if (m_followRopers.Count < 1)
                {
                    onDeck = "Round Complete!";
                }
                // nextTeamsUp is rebuilt from scratch with a last-name form of each follower,
                // separate from the full-name lines painted on screen.
                watchInfo.nextTeamsUp.Clear();

                for (int i = 0; i < m_followRopers.Count; ++i)
                {
                    // A -1 entry marks the end of the usable followers, so nothing after it is
                    // shown.
                    if (m_followRopers[i] == -1)
                    {
                        break;
                    }

                    RopingTeam rt = AppInfo.roping.GetTeam(order[m_followRopers[i]]);
                    sb.Length = 0;
                    // In the last round teams are called by callback position (rt.tag, set by
                    // BuildTeamListing) as well as team number.
                    if (AppInfo.curRound == AppInfo.roping.@var.hmRounds - 1)
                    {
                        sb.AppendFormat("Callback {0} (#{1}), {2} / {3}", rt.tag, 
                            rt.desc,
                            Cowboy.GetCowboy(rt.headerId).fullName,
                            Cowboy.GetCowboy(rt.heelerId).fullName);
                    }
                    else
                    {
                        sb.AppendFormat("Team {0}, {1} / {2}", rt.desc,
                            Cowboy.GetCowboy(rt.headerId).fullName,
                            Cowboy.GetCowboy(rt.heelerId).fullName);
                    }

                    if (i == 0)
                    {
                        wu.Add("You're Up: " + sb.ToString());
                    }
                    else
                    {
                        wu.Add(sb.ToString());
                    }

                    string wuwatchinfo = String.Format("Team {0}, {1} / {2}", rt.desc,
                            Cowboy.GetCowboy(rt.headerId).lastName,
                            Cowboy.GetCowboy(rt.heelerId).lastName);

                    watchInfo.nextTeamsUp.Add(wuwatchinfo);

                    sb.Length = 0;
                    // Only the first follower, the team that is up, gets the time-to-beat line.
                    if (i == 0)
                    {
                        sb.Append("(");
                        cnt = AppInfo.roping.TimeForFirst(rt, AppInfo.curRound);

                        if (cnt >= 0)
                        {
                            cntAvg = AppInfo.roping.TimeForAverage(rt, AppInfo.curRound);
                        }

                        // TimeForFirst codes: 0 means first place is out of reach, a negative
                        // value means the team already holds first, 1 means any catch wins, and
                        // any other value is the time to beat. The average part is added only when
                        // cnt is not negative; there a negative cntAvg is the team's current rank,
                        // so -3 prints "You're #3 in the Average".
                        if (cnt == 0)
                        {
                            sb.Append("Can't Take 1st,");
                        }
                        else if (cnt < 0)
                        {
                            sb.Append("You're in 1st,");
                        }
                        else if (cnt == 1)
                        {
                            sb.Append("Just catch for 1st,");
                        }
                        else
                        {
                            sb.AppendFormat("Beat {0} for 1st,", Shared.SecondsStr(cnt));
                        }

                        if (cnt >= 0)
                        {
                            if (cntAvg == 0)
                            {
                                sb.Append(" Can't Place in Average,");
                            }
                            else if (cntAvg < 0)
                            {
                                sb.AppendFormat(" You're #{0} in the Average,", String.Format("{0}", -1 * cntAvg));
                            }
                            else if (cntAvg == 1)
                            {
                                sb.Append(" Just catch to place in the Average,");
                            }
                            else
                            {
                                sb.AppendFormat(" Beat {0} to place in the Average,", Shared.SecondsStr(cntAvg));
                            }
                        }
                        // Every branch ends its phrase with a comma, so the last character is cut
                        // off and the bracket closed: "(You're in 1st," becomes "(You're in 1st)".
                        onDeck = sb.ToString().Substring(0, sb.Length - 1) + ")";

                        // The time-to-beat text goes to watchInfo only in the last round; in other
                        // rounds it is cleared.
                        if (AppInfo.curRound == AppInfo.roping.@var.hmRounds - 1)
                        {
                            watchInfo.timeToBeat = onDeck;
                        }
                        else
                        {
                            watchInfo.timeToBeat = "";
                        }
                    }
                }

                if (lastRoped != -1)
                {
                    int i;
                    RopingTeam rt = AppInfo.roping.GetTeam(order[lastRoped]);
                    MasterTeamInfo mti = IxveNo.classes.AppInfo.roping.master.GetMasterTeam(rt.id);
                    sb.Length = 0;
                    // The last team's total is its time plus handicap seconds, clamped at zero, so
                    // a handicap larger than the time shows 0 rather than a negative total.
                    double h = (double)AppInfo.roping.HandicapSeconds(rt);
                    double total = mti.totalTime + (double)h;
                    if (total < 0) { total = 0; }

                    sb.AppendFormat("Team {0} -- {1} for a total of {2}.  ", rt.desc, Shared.RTS(mti.rounds[AppInfo.curRound].totalTime),
                        Shared.RTS(total));

                    // Consolation rounds report consolation rank and other rounds report average
                    // rank; in both, a rank of 0 means no placement.
                    if (m_runningConsolationRound)
                    {
                        i = AppInfo.roping.ConsolationAverageRank(rt.id);

                        if (i == 0)
                        {
                            sb.Append("No Placement in the Consolation.");
                        }
                        else
                        {
                            sb.AppendFormat("Moved to {0} in the Consolation.", i);
                        }
                    }
                    else
                    {
                        i = AppInfo.roping.AverageRank(rt.id);

                        if (i == 0)
                        {
                            sb.Append("No Placement in the Average.");
                        }
                        else
                        {
                            sb.AppendFormat("Moved to {0} in the Average", i);
                        }
                    }


                    lastTeam = sb.ToString();
                    watchInfo.lastTeamPlacement = lastTeam;
                }

                textHeight = 0;
                // Text is painted straight onto the panel through CreateGraphics on each call, not
                // in a Paint handler; the light gray fill first wipes the previous text.
                Graphics g = panelWhosUp.CreateGraphics();
                Font f = panelWhosUp.Font;
                // Line step is the font height plus a fifth of it, so a 20-pixel font advances 24
                // pixels per line.
                int fh = f.Height + f.Height / 5;

                g.FillRectangle(Brushes.LightGray, panelWhosUp.ClientRectangle);

                for (int i = 0; i < wu.Count; ++i)
                {
                    g.DrawString(wu[i], f, Brushes.Black, new Point(textHeightMargin, textHeight));
                    textHeight += fh;

                    if (i == 0)
                    {
                        // The time-to-beat line is indented by twice the font's point size and
                        // followed by an extra half step, 36 pixels in all with a 24-pixel step.
                        g.DrawString(onDeck, f, Brushes.Maroon, new Point(textHeightMargin + (int)(f.SizeInPoints * 2), textHeight));
                        textHeight += fh + fh / 2;
                    }
                }

                // The last-team line is anchored to the bottom of the panel, however many lines
                // are drawn above it.
                textHeight = panelWhosUp.Height - f.Height - 2;
                g.DrawString("Last Team: " + lastTeam, f, Brushes.Maroon, new Point(textHeightMargin, textHeight));
            }
            catch (Exception e)
            {
                Shared.StatLog("Error in ShowWhosUp: ", e);
            }
        }

        // SetNextToRope -- set the next to rope and the teams that follow it (up to
        // maxFollowers), taking rolled teams that are ready into account
        private bool SetNextToRope(bool fromNetworkRefresh)
        {
            // The follower list is rebuilt on each call; roll's ready state is reset first, and
            // ready rolled teams go to the front of the list.
            m_followRopers.Clear();
            roll.ResetReady();
            GetRolledTeams(m_followRopers.Count);

            if (m_followRopers.Count < maxFollowers)
            {
                // Teams are scanned from nextToRope to the end of order, then from the start up to
                // nextToRope, so the search wraps around: with 10 teams and nextToRope 7 the
                // indexes checked are 7, 8, 9, then 0 to 6.
                for (int i = nextToRope; i < order.Count; ++i)
                {
                    MasterTeamInfo mti = AppInfo.roping.master.GetMasterTeam(order[i]);

                    // A team qualifies when it has not roped this round, its buyback flag matches
                    // doingBuybacks, and roll does not hold it. After each team is added, any
                    // newly ready rolled teams are pulled in right behind it.
                    if (!mti.rounds[AppInfo.curRound].hasRoped &&
                        ((doingBuybacks && mti.rounds[AppInfo.curRound].buyback) ||
                        (!doingBuybacks && !mti.rounds[AppInfo.curRound].buyback)))
                    {
                        if (!roll.ItemExists(mti.teamId))
                        {
                            m_followRopers.Add(i);

                            if (m_followRopers.Count >= maxFollowers)
                            {
                                break;
                            }
                            GetRolledTeams(m_followRopers.Count);

                            if (m_followRopers.Count >= maxFollowers)
                            {
                                break;
                            }
                        }
                    }
                }
            }

            if (m_followRopers.Count < maxFollowers)
            {
                for (int i = 0; i < nextToRope; ++i)
                {
                    MasterTeamInfo mti = IxveNo.classes.AppInfo.roping.master.GetMasterTeam(order[i]);

                    if (!mti.rounds[AppInfo.curRound].hasRoped &&
                        ((doingBuybacks && mti.rounds[AppInfo.curRound].buyback) ||
                        (!doingBuybacks && !mti.rounds[AppInfo.curRound].buyback)))
                    {
                        if (!roll.ItemExists(mti.teamId))
                        {
                            m_followRopers.Add(i);

                            if (m_followRopers.Count >= maxFollowers)
                            {
                                break;
                            }
                            GetRolledTeams(m_followRopers.Count);

                            if (m_followRopers.Count >= maxFollowers)
                            {
                                break;
                            }
                        }
                    }
                }
            }

            int teamId;

            // Once the regular teams run out, any rolled teams still left are taken with
            // ReadyTeam(true, 0) until it returns -1.
            while (m_followRopers.Count < maxFollowers)
            {
                teamId = roll.ReadyTeam(true, 0);

                if (teamId == -1)
                {
                    break;
                }
                
                // Find the index to this team in order
                teamId = order.FindIndex((i) => { return teamId == i; });
                if (teamId != -1)
                {
                    m_followRopers.Add(teamId);
                }
            }

            bool drivers = false;
            // nextToRopeTeamId is reset to 0 and set again only when a follower exists; nextToRope
            // then becomes that follower's index and the grid is positioned on it.
            watchInfo.nextToRopeTeamId = 0;
            if (m_followRopers.Count > 0 && m_followRopers[0] != -1)
            {
                nextToRope = m_followRopers[0];
                watchInfo.nextToRopeTeamId = order[nextToRope];

                PositionAtNextToRope();
                drivers = true;
            }
            else
            {
                // With no team left to rope, the grid selection is cleared; errors while
                // deselecting are ignored.
                try
                {
                    foreach (UltraGridRow ur in ugTeams.Selected.Rows)
                    {
                        ur.Selected = false;
                    }
                }
                catch
                {
                }
            }

            ShowWhosUp();

            // Returns true only when a next team was found and positioned.
            return drivers;
        }

        // CountRuns -- count the teams that have been run
        private int CountRuns(int rotation)
        {
            // Counts every team-and-round pair marked hasRoped across all rounds of the roping,
            // not only the current one, so three teams that roped rounds 0 and 1 give 6. Rounds
            // beyond a team's rounds list are skipped.
            int cnt = 0;

            // In a roping with a single rotation (lastRotation 1) all teams are counted, the same
            // rotation-0 mapping GotoRoundRotation uses for rs.Load.
            if (AppInfo.roping.lastRotation == 1)
            {
                rotation = 0;
            }

            foreach (KeyValuePair<int, MasterTeamInfo> kv in AppInfo.roping.master.teamList)
            {
                if (rotation == 0 || AppInfo.roping.GetTeam(kv.Key).rotation == rotation)
                {
                    for (int rd = 0; rd < AppInfo.roping.@var.hmRounds; ++rd)
                    {
                        if (kv.Value.rounds.Count > rd && kv.Value.rounds[rd].hasRoped)
                        {
                            ++cnt;
                        }
                    }
                }
            }

            return cnt;
        }

        // RefreshFromTimeChange -- something happened that caused the round times and the total
        // times to change (adding a time or removing one, or a timing change).  Reset the localized
        // time lists and build the list.  Don't switch to a new rotation tab (by doing a gotoround)
        // because they may be using the tabs to make checks.
        public void RefreshFromTimeChange()
        {
            // The active row's team id is saved before the rebuild and searched for afterwards so
            // the grid keeps its place; -1 means no row was active.
            int lastRowTeamId = -1;

            try
            {
                if (ugTeams.ActiveRow != null && ugTeams.ActiveRow.Cells != null)
                {
                    lastRowTeamId = (int)ugTeams.ActiveRow.Cells["teamid"].Value;
                }
            }
            catch { }
            
            try
            {
                AppInfo.roping.PrepareRopingTeams(order, AppInfo.curRound, AppInfo.curRotation, m_runningConsolationRound);
                BuildTeamListing();
                SetNextToRope(true);
                // The flag is cleared only after the rebuild steps finish; if any of them throws,
                // the catch leaves it set.
                AppInfo.roping.roundTimesHaveChanged = false;

                if (lastRowTeamId != -1)
                {
                    foreach (UltraGridRow ugr in ugTeams.Rows)
                    {
                        if ((int)ugr.Cells["teamid"].Value == lastRowTeamId)
                        {
                            ugTeams.ActiveRow = ugr;
                        }
                    }
                }
            }
            catch { }
        }

        public void RefreshFromNetworkChange()
        {
            // Does nothing unless the roping's arranged teams are marked dirty; in that case teams
            // are reloaded with LoadTeams before the usual prepare, build and next-team steps.
            if (!AppInfo.roping.arrangedTeamsAreDirty)
            {
                return;
            }

            UltraGridRow ugr = ugTeams.ActiveRow;

            int currentTeamId = 0;
            
            try
            {
                currentTeamId = (int)ugr.Cells["teamid"].Value;
            }
            catch {}
            
            try
            {
                AppInfo.roping.LoadTeams();
                AppInfo.roping.PrepareRopingTeams(order, AppInfo.curRound, AppInfo.curRotation, m_runningConsolationRound);
                BuildTeamListing();
                SetNextToRope(true);
                // A team id of 0 means no active row could be read, so the grid stays where
                // SetNextToRope placed it.
                if (currentTeamId != 0)
                {
                    PositionAtTeamId(currentTeamId);
                }
            }
            catch { }
        }

        // GotoRoundRotation -- switch to the given round and rotation
        public void GotoRoundRotation(int newRound, int newRotation)
        {
            // Per-round state is reset before the switch: no last team, the scan starts at index
            // 0, and regular (non-buyback) teams are up.
            m_runningGotoRoundRotationFunction = true;
            lastRoped = -1;
            nextToRope = 0;
            doingBuybacks = false;

            // The callbackpos column is shown only in the final round, where callback numbers
            // apply.
            if (newRound == AppInfo.roping.@var.hmRounds - 1)
            {
                ugTeams.DisplayLayout.Bands[0].Columns["callbackpos"].Hidden = false;
            }
            else
            {
                ugTeams.DisplayLayout.Bands[0].Columns["callbackpos"].Hidden = true;
            }

            AppInfo.curRound = newRound;
            AppInfo.curRotation = newRotation;

            // order must be prepared for the new round and rotation before BuildTeamListing and
            // SetNextToRope read it.
            AppInfo.roping.PrepareRopingTeams(order, AppInfo.curRound, AppInfo.curRotation, m_runningConsolationRound);

            BuildTeamListing();

            SetNextToRope(false);

            // Maps round and rotation to a cbRounds entry. With one rotation, payConsolationHoles
            // set and hmRounds 3, final round 2 selects entry 3 for the championship and entry 2
            // for the consolation.
            if (AppInfo.roping.lastRotation == 1)
            {
                if (AppInfo.roping.@var.payConsolationHoles)
                {
                    // We stop using time intervals to rope the championship, so we don't account
                    // for the extra holes in the championship round
                    if (AppInfo.curRound == AppInfo.roping.@var.hmRounds - 1)
                    {
                        cbRounds.SelectedIndex = m_runningConsolationRound ? AppInfo.curRound : AppInfo.curRound + 1;
                    }
                    else
                    {
                        cbRounds.SelectedIndex = AppInfo.curRound;
                    }
                }
                else
                {
                    cbRounds.SelectedIndex = AppInfo.curRound;
                }
            }
            else
            {
                // The final round in rotation 0 or in the last rotation, outside consolation,
                // picks the last entry. Otherwise entries run rotation by rotation: with hmRounds
                // 3, rotation 2 round 1 is (2-1)*3+1 = 4 when consolation holes are paid, and
                // (2-1)*2+1 = 3 when not, because each rotation then lists one round fewer.
                if (AppInfo.curRound == AppInfo.roping.@var.hmRounds - 1 &&
                    (AppInfo.curRotation == 0 || AppInfo.curRotation == AppInfo.roping.lastRotation) && !m_runningConsolationRound)
                {
                    cbRounds.SelectedIndex = cbRounds.Items.Count - 1;
                }
                else
                {
                    if (AppInfo.roping.@var.payConsolationHoles)
                    {
                        cbRounds.SelectedIndex = (AppInfo.curRotation - 1) * AppInfo.roping.@var.hmRounds + AppInfo.curRound;
                    }
                    else
                    {
                        cbRounds.SelectedIndex = (AppInfo.curRotation - 1) * (AppInfo.roping.@var.hmRounds - 1) + AppInfo.curRound;
                    }
                }
            }

            lastRoped = -1;
            // The current rotation status is saved before the one for the new rotation is loaded;
            // a single-rotation roping always loads rotation 0.
            rs.Save();

            if (AppInfo.roping.lastRotation == 1)
            {
                newRotation = 0;
            }

            rs.Load(AppInfo.roping.id, newRotation);
            // totalRuns, round winners and stat panes are recomputed after the switch so they
            // reflect the new round.
            totalRuns = CountRuns(AppInfo.curRotation);
            AppInfo.roping.FindRoundWinners(AppInfo.curRound, m_runningConsolationRound);
            UpdateStatWindows();

            // In a short go the checkbox text offers the order opposite to the current
            // finalRoundOrder.
            if (AppInfo.isShortGo)
            {
                cbSwitchShortgoOrder.Visible = true;
                if (AppInfo.roping.@var.finalRoundOrder == RopingVar.FINAL_ORDER_SLOWEST_FIRST)
                {
                    cbSwitchShortgoOrder.Text = "Switch to fastest team back first";
                }
                else
                {
                    cbSwitchShortgoOrder.Text = "Switch to slowest team back first";
                }
            }
            else
            {
                cbSwitchShortgoOrder.Visible = false;
            }
            m_runningGotoRoundRotationFunction = false;
        }

        /// <summary>
        /// Refreshes each stat pane in turn, always in this order.
        /// </summary>
        public void UpdateStatWindows()
        {
            ShowRoundFastest();
            ShowAverageFastest();
            ShowRopingStats();
            ShowPlacementStats();
            ShowRollsList();
            ShowSummaryStats();
        }

        // BuildCutoffString - create the string that says what the average cut off time
        // is to make it into the final round.
        protected string BuildCutoffString()
        {
            // The cutoff text applies only in the round before the final round; other rounds
            // return an empty string.
            if (AppInfo.curRound != AppInfo.roping.@var.hmRounds - 2)
            {
                return "";
            }

            int placeToCashCutoffTime = AppInfo.roping.howManyRopeInFinalRound;

            // When the final round takes as many teams as tOrder holds, or more, every team goes
            // through and no cutoff text is shown.
            if (placeToCashCutoffTime >= AppInfo.roping.tOrder.Count)
            {
                return "";
            }

            string cts = "Just catch";

            WinnerList wl = AppInfo.roping.winners.GetWinners(0);

            // A final-round count below 1 returns a bare "Just catch" without the team count.
            if (placeToCashCutoffTime < 1)
            {
                return cts;
            }
            
            // The cutoff is the time of the 1-based entry placeToCashCutoffTime in GetWinners(0),
            // used only when that entry exists, has a real id and has a fromRound greater than
            // curRound; otherwise "Just catch" stays. With 10 teams going to the final, the result
            // is the 10th entry's time followed by " (top 10 teams)".
            if (wl.winners.Count >= placeToCashCutoffTime && wl.winners[placeToCashCutoffTime - 1].id != -1 &&
                wl.winners[placeToCashCutoffTime - 1].fromRound > AppInfo.curRound)
            {
                cts = Shared.RTS(wl.winners[placeToCashCutoffTime - 1].time);
            }

            return cts + " (top " + placeToCashCutoffTime.ToString() + " teams)";
        }
    }
}
