/*
 * Shows one roping's standings in a window of stacked heading-and-body panels, refreshed from a
 * WatchInfo snapshot. Loading the window registers it in AppInfo.eventsBeingWatched, applies the
 * display settings, fills the panels once and then starts a five-second refresh timer. Closing
 * stops all three timers and unregisters the window. Each refresh rewrites every panel's text, but
 * reloads the last-run frames only when the snapshot's run id changes. A second timer steps
 * through the ticked panels in single-window mode, and a third timer loops the loaded frames in
 * the picture box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxveNo.classes;

namespace IxveNo
{
    /// <summary>
    /// Shows a roping's live standings: the CurrentWatch snapshot that the perform window saves
    /// after every run (WatchInfo), reread every few seconds, so it follows a roping run on this
    /// or another computer sharing the database. Open windows are kept in
    /// AppInfo.eventsBeingWatched. Which panels show, and how, follows the Watch Manager's
    /// WatchWindowDisplayInfo (ApplySettings).
    /// </summary>
    public class formWatchRoping : System.Windows.Forms.Form
    {
        // The panels, numbered as WatchWindowDisplayInfo.HideAllStatsButOne numbers them, and the
        // order they stand in on the window (and turn in, in single-window mode).
        const int ROUND = 0, AVERAGE = 1, CONSOLATION = 2, PREVIOUS = 3, CURRENT = 4, COMINGUP = 5, VIDEO = 6;
        /// <summary>
        /// Both InitializeComponent, when it adds the controls, and ShowPanels, when it turns to
        /// the next panel, walk this order. Position, not panel number, decides what comes next:
        /// after ROUND (position 3) comes AVERAGE, and after VIDEO the walk wraps back to CURRENT.
        /// </summary>
        static readonly int[] PANEL_ORDER = { CURRENT, PREVIOUS, COMINGUP, ROUND, AVERAGE, CONSOLATION, VIDEO };

        private int m_ropingId;
        public int ropingId
        {
            get { return m_ropingId; }
        }

        /// <summary>
        /// This is shared, not copied. ShowPanels works on a CopyThis of it, so HideAllStatsButOne
        /// never alters the Watch Manager's settings.
        /// </summary>
        private WatchWindowDisplayInfo m_wwdi;
        /// <summary>
        /// The panel on screen in single-window mode, or -1 when no panel is on screen. With -1,
        /// ShowPanels starts from the front of PANEL_ORDER.
        /// </summary>
        private int m_panelShown = -1;
        /// <summary>
        /// Starts at -1, so the first refresh loads frames unless the snapshot's own id is also -1.
        /// </summary>
        private int m_videoRunId = -1;
        private List<byte[]> m_frames = new List<byte[]>();
        /// <summary>
        /// The index into m_frames of the next frame to draw. It is reset to 0 whenever m_frames is
        /// replaced, so it never points past a shorter new list.
        /// </summary>
        private int m_frame = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flowPanels;
        private System.Windows.Forms.Label labStatus;
        /// <summary>
        /// Both arrays are indexed by the panel constants, not by PANEL_ORDER.
        /// </summary>
        private System.Windows.Forms.Label[] labHeadings = new System.Windows.Forms.Label[7];
        private System.Windows.Forms.Control[] panelBodies = new System.Windows.Forms.Control[7];
        private System.Windows.Forms.PictureBox pbLastRunVideo;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Timer timerTurn;
        private System.Windows.Forms.Timer timerVideo;

        /// <summary>
        /// wwdi is the Watch Manager's own object, so a change made there is read by ApplySettings.
        /// </summary>
        public formWatchRoping(int ropingId, WatchWindowDisplayInfo wwdi)
        {
            m_ropingId = ropingId;
            m_wwdi = wwdi;
            InitializeComponent();
        }

        private void formWatchRoping_Load(object sender, EventArgs e)
        {
            // The window is registered before the first refresh, so the Watch Manager can find it
            // while it loads.
            AppInfo.eventsBeingWatched.Add(this);
            ApplySettings();
            RefreshStandings();
            timerRefresh.Enabled = true;
        }

        private void formWatchRoping_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerRefresh.Enabled = false;
            timerTurn.Enabled = false;
            timerVideo.Enabled = false;
            AppInfo.eventsBeingWatched.Remove(this);
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            RefreshStandings();
        }

        /// <summary>
        /// Lays the window out as the Watch Manager's settings say: the font and heading sizes,
        /// the text and background colours (by name; a name that is no colour leaves the window's
        /// own), and in single-window mode the window's size and one panel at a time, turning
        /// every displayTimeInSeconds.
        /// </summary>
        public void ApplySettings()
        {
            flowPanels.Font = new Font("Microsoft Sans Serif", m_wwdi.fontSize);
            foreach (Label heading in labHeadings)
                heading.Font = new Font("Microsoft Sans Serif", m_wwdi.headingFontSize, FontStyle.Bold);
            flowPanels.ForeColor = ColorNamed(m_wwdi.textColor, SystemColors.ControlText);
            flowPanels.BackColor = ColorNamed(m_wwdi.backgroundColor, SystemColors.Control);

            // The timer is stopped first, so leaving single-window mode leaves it off.
            // displayTimeInSeconds must be at least 1, because Timer.Interval rejects 0 or less.
            timerTurn.Enabled = false;
            if (m_wwdi.singleWindow)
            {
                this.Size = new Size(m_wwdi.singleWidth, m_wwdi.singleHeight);
                timerTurn.Interval = m_wwdi.displayTimeInSeconds * 1000;
                timerTurn.Enabled = true;
            }
            // Resetting the panel makes the turn restart at the front of PANEL_ORDER after any
            // change of settings.
            m_panelShown = -1;
            ShowPanels();
        }

        private static Color ColorNamed(string name, Color otherwise)
        {
            Color c = Color.FromName(name);
            // Color.FromName does not fail on an unknown name. It gives a colour that is not a
            // known colour, and that is what selects the fallback.
            return c.IsKnownColor ? c : otherwise;
        }

        private static bool Shows(WatchWindowDisplayInfo wwdi, int panel)
        {
            // The entries must stay in the order of the panel constants, because the panel number
            // indexes this array directly.
            bool[] shows = { wwdi.showRoundTimes, wwdi.showAverageTimes, wwdi.showConsolationTimes, wwdi.showPreviousTeam, wwdi.showCurrentTeam, wwdi.showWhosComingUp, wwdi.showLastRunVideo };
            return shows[panel];
        }

        /// <summary>
        /// Shows the ticked panels; in single-window mode only the next ticked one after the one
        /// shown, through HideAllStatsButOne on a copy of the settings.
        /// </summary>
        private void ShowPanels()
        {
            WatchWindowDisplayInfo shown = m_wwdi;
            if (m_wwdi.singleWindow)
            {
                // The loop tries up to all seven positions after the current one. The seventh step
                // returns to the current panel, so a lone ticked panel stays on screen. Example:
                // with m_panelShown at -1, at is -1 and the first candidate is position 0, which
                // is CURRENT.
                int at = Array.IndexOf(PANEL_ORDER, m_panelShown);
                m_panelShown = -1;
                for (int i = 1; i <= PANEL_ORDER.Length && m_panelShown < 0; i++)
                    if (Shows(m_wwdi, PANEL_ORDER[(at + i) % PANEL_ORDER.Length]))
                        m_panelShown = PANEL_ORDER[(at + i) % PANEL_ORDER.Length];
                shown = m_wwdi.CopyThis();
                shown.HideAllStatsButOne(m_panelShown);
            }
            for (int i = 0; i < panelBodies.Length; i++)
                labHeadings[i].Visible = panelBodies[i].Visible = Shows(shown, i);
        }

        private void timerTurn_Tick(object sender, EventArgs e)
        {
            ShowPanels();
        }

        private void flowPanels_Resize(object sender, EventArgs e)
        {
            // The MaximumSize height of 0 sets no height limit, so auto-sized labels wrap at this
            // width and grow downward. With the designer's 420-pixel panel, width is 395, and the
            // picture box is 395 by 395*2/3 = 263, the designer's own size.
            int width = flowPanels.ClientSize.Width - 25;
            foreach (Control c in flowPanels.Controls)
                c.MaximumSize = new Size(width, 0);
            pbLastRunVideo.Size = new Size(width, width * 2 / 3);
        }

        private void RefreshStandings()
        {
            WatchInfo wi = new WatchInfo(m_ropingId, true);
            // When the snapshot has no title, the title is looked up from the roping id.
            this.Text = "Watching " + (wi.ropingTitle.Length > 0 ? wi.ropingTitle : GenericRoping.GetRopingTitle(m_ropingId));

            // An empty ropingUniqueId means no run has been saved yet. When the status text is
            // empty, the label is hidden so that it takes no space.
            labStatus.Text = wi.ropingUniqueId.Length < 1 ? "No runs have been timed in this roping yet." : wi.ropingIsCompleted ? "The roping is completed." : "";
            labStatus.Visible = labStatus.Text.Length > 0;
            // For example, round 2 at rotation 0 gives "Round 2", and rotation 3 of a short go
            // gives "Round 2, rotation 3 (short go)".
            labHeadings[ROUND].Text = "Round " + wi.currentRound + (wi.currentRotation > 0 ? ", rotation " + wi.currentRotation : "") + (wi.isShortGo ? " (short go)" : "");
            panelBodies[ROUND].Text = WatchInfo.CRList(wi.roundWinners);
            labHeadings[AVERAGE].Text = "Average (" + wi.teamsInAverage + " of " + wi.teamsInRoping + " teams)";
            panelBodies[AVERAGE].Text = WatchInfo.CRList(wi.averageWinners);
            panelBodies[CONSOLATION].Text = WatchInfo.CRList(wi.consolationWinners);
            panelBodies[PREVIOUS].Text = wi.lastTeamPlacement;
            panelBodies[CURRENT].Text = WatchInfo.CRList(wi.nextToRopeTeamInfo) + (wi.timeToBeat.Length > 0 ? "\r\nTime to beat: " + wi.timeToBeat : "");
            labHeadings[COMINGUP].Text = "Coming up (" + wi.teamsLeftInRound + " left in the round)";
            panelBodies[COMINGUP].Text = WatchInfo.CRList(wi.nextTeamsUp);
            // Comparing run ids keeps the frames from being reread every five seconds while the
            // same run stays the latest.
            if (wi.lastRunVideoId != m_videoRunId)
            {
                m_videoRunId = wi.lastRunVideoId;
                LoadLastRunVideo();
            }
        }

        /// <summary>
        /// Reads the last run's frames from the roping's video file with FrameStore; the file is
        /// named by the open roping, as formVideoPlayback has it. timerVideo plays them over and
        /// over.
        /// </summary>
        private void LoadLastRunVideo()
        {
            string filename = "";
            // Frames can only be found when the watched roping is the roping open in this program.
            // Otherwise the name stays empty and the panel reads "Last run: no video".
            if (AppInfo.roping != null && AppInfo.roping.id == m_ropingId)
                filename = AppInfo.videoFilename;
            // The list is replaced before the read, so a failed read leaves an empty list and the
            // timer stays off.
            m_frames = new List<byte[]>();
            m_frame = 0;
            try
            {
                if (m_videoRunId > 0 && filename.Length > 0)
                {
                    m_frames = FrameStore.ReadRun(filename, m_videoRunId);
                    int fps = FrameStore.ReadFps(filename);
                    // Example: 15 fps gives 1000/15 = 66 ms between frames. An fps of 0 or less
                    // keeps the previous interval, 100 ms at first.
                    if (fps > 0) timerVideo.Interval = 1000 / fps;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so one bad read does not stop the refresh
                // timer.
                Shared.StatLog("Error reading run video", ex);
            }
            labHeadings[VIDEO].Text = m_frames.Count > 0 ? "Last run" : "Last run: no video";
            timerVideo.Enabled = m_frames.Count > 0;
        }

        private void timerVideo_Tick(object sender, EventArgs e)
        {
            // While the panel is hidden, the frame index does not advance, so playback resumes
            // where it stopped. This tick can never divide by zero, because the timer is enabled
            // only when frames exist.
            if (!pbLastRunVideo.Visible) return;
            formVideoPlayback.ShowFrameIn(pbLastRunVideo, m_frames[m_frame]);
            // With 3 frames, the index runs 0, 1, 2, 0 and so on.
            m_frame = (m_frame + 1) % m_frames.Count;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The heading labels and body controls are built per panel constant. The VIDEO body is the
        /// picture box and is not auto-sized. Each pair is then added to the flow panel in
        /// PANEL_ORDER, so the screen order differs from the array order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowPanels = new System.Windows.Forms.FlowLayoutPanel();
            this.labStatus = new System.Windows.Forms.Label();
            this.pbLastRunVideo = new System.Windows.Forms.PictureBox();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.timerTurn = new System.Windows.Forms.Timer(this.components);
            this.timerVideo = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbLastRunVideo)).BeginInit();
            this.flowPanels.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowPanels: the status line, then a heading and its body for each panel
            // 
            this.flowPanels.AutoScroll = true;
            this.flowPanels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowPanels.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowPanels.WrapContents = false;
            this.flowPanels.Location = new System.Drawing.Point(0, 0);
            this.flowPanels.Name = "flowPanels";
            this.flowPanels.Size = new System.Drawing.Size(420, 600);
            this.flowPanels.TabIndex = 0;
            this.flowPanels.Resize += new System.EventHandler(this.flowPanels_Resize);
            this.labStatus.AutoSize = true;
            this.labStatus.Name = "labStatus";
            this.flowPanels.Controls.Add(this.labStatus);
            string[] headings = { "Round", "Average", "Consolation", "Last team", "Next to rope", "Coming up", "Last run" };
            for (int i = 0; i < headings.Length; i++)
            {
                this.labHeadings[i] = new System.Windows.Forms.Label();
                this.labHeadings[i].AutoSize = true;
                this.labHeadings[i].Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
                this.labHeadings[i].Text = headings[i];
                this.panelBodies[i] = i == VIDEO ? (Control)this.pbLastRunVideo : new System.Windows.Forms.Label();
                this.panelBodies[i].AutoSize = i != VIDEO;
            }
            foreach (int i in PANEL_ORDER)
            {
                this.flowPanels.Controls.Add(this.labHeadings[i]);
                this.flowPanels.Controls.Add(this.panelBodies[i]);
            }
            // 
            // pbLastRunVideo
            // 
            this.pbLastRunVideo.Name = "pbLastRunVideo";
            this.pbLastRunVideo.Size = new System.Drawing.Size(395, 263);
            this.pbLastRunVideo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLastRunVideo.TabStop = false;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 5000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // timerTurn
            // 
            this.timerTurn.Interval = 10000;
            this.timerTurn.Tick += new System.EventHandler(this.timerTurn_Tick);
            // 
            // timerVideo
            // 
            this.timerVideo.Interval = 100;
            this.timerVideo.Tick += new System.EventHandler(this.timerVideo_Tick);
            // 
            // formWatchRoping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 600);
            this.Controls.Add(this.flowPanels);
            this.Name = "formWatchRoping";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Watch Roping";
            this.Load += new System.EventHandler(this.formWatchRoping_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formWatchRoping_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pbLastRunVideo)).EndInit();
            this.flowPanels.ResumeLayout(false);
            this.flowPanels.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
