using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNo.classes;

namespace IxveNo
{
    /// <summary>
    /// Shows a roping's live standings: the CurrentWatch snapshot that the perform window saves
    /// after every run (WatchInfo), reread every few seconds, so it follows a roping run on this
    /// or another computer sharing the database. Open windows are kept in
    /// AppInfo.eventsBeingWatched.
    /// </summary>
    public class formWatchRoping : System.Windows.Forms.Form
    {
        private int m_ropingId;
        public int ropingId
        {
            get { return m_ropingId; }
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox edStandings;
        private System.Windows.Forms.Timer timerRefresh;

        public formWatchRoping(int ropingId)
        {
            m_ropingId = ropingId;
            InitializeComponent();
        }

        private void formWatchRoping_Load(object sender, EventArgs e)
        {
            AppInfo.eventsBeingWatched.Add(this);
            RefreshStandings();
            timerRefresh.Enabled = true;
        }

        private void formWatchRoping_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerRefresh.Enabled = false;
            AppInfo.eventsBeingWatched.Remove(this);
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            RefreshStandings();
        }

        private void RefreshStandings()
        {
            WatchInfo wi = new WatchInfo(m_ropingId, true);
            this.Text = "Watching " + (wi.ropingTitle.Length > 0 ? wi.ropingTitle : GenericRoping.GetRopingTitle(m_ropingId));

            StringBuilder s = new StringBuilder();
            if (wi.ropingUniqueId.Length < 1)
            {
                s.Append("No runs have been timed in this roping yet.");
            }
            else
            {
                s.AppendFormat("Round {0}", wi.currentRound);
                if (wi.currentRotation > 0)
                    s.AppendFormat(", rotation {0}", wi.currentRotation);
                if (wi.isShortGo)
                    s.Append(" (short go)");
                s.AppendFormat("\r\nLast update {0}\r\n", wi.snapshotTime.ToString("t"));
                if (wi.ropingIsCompleted)
                    s.Append("The roping is completed.\r\n");
                s.AppendFormat("{0} teams in the roping, {1} in the average, {2} left in the round\r\n", wi.teamsInRoping, wi.teamsInAverage, wi.teamsLeftInRound);
                if (wi.timeToBeat.Length > 0)
                    s.AppendFormat("Time to beat: {0}\r\n", wi.timeToBeat);
                AppendSection(s, "Last team", wi.lastTeamPlacement);
                AppendSection(s, "Next to rope", WatchInfo.CRList(wi.nextToRopeTeamInfo));
                AppendSection(s, "Coming up", WatchInfo.CRList(wi.nextTeamsUp));
                AppendSection(s, "Round winners", WatchInfo.CRList(wi.roundWinners));
                AppendSection(s, "Average", WatchInfo.CRList(wi.averageWinners));
                AppendSection(s, "Consolation", WatchInfo.CRList(wi.consolationWinners));
            }
            edStandings.Text = s.ToString();
        }

        private static void AppendSection(StringBuilder s, string heading, string text)
        {
            if (text.Length < 1) return;
            s.AppendFormat("\r\n{0}:\r\n{1}\r\n", heading, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.edStandings = new System.Windows.Forms.TextBox();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // edStandings
            // 
            this.edStandings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edStandings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.edStandings.Location = new System.Drawing.Point(0, 0);
            this.edStandings.Multiline = true;
            this.edStandings.Name = "edStandings";
            this.edStandings.ReadOnly = true;
            this.edStandings.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edStandings.Size = new System.Drawing.Size(420, 600);
            this.edStandings.TabIndex = 0;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 5000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // formWatchRoping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 600);
            this.Controls.Add(this.edStandings);
            this.Name = "formWatchRoping";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Watch Roping";
            this.Load += new System.EventHandler(this.formWatchRoping_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formWatchRoping_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
