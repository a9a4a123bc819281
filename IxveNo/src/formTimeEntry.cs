/*
 * Enters one team's run. Load fills the controls from the run passed in and picks each penalty
 * amount from the run or the global settings. When the electric timer is in use, a 250 ms poll
 * copies the newest timer reading into the time box. Ok checks the time and, for a no time, asks
 * who missed. On a run's first save it gives the camera's current run to the run, then writes back
 * the time, penalties, buyback and who missed, and clears the timer's events. Checking No time
 * disables the time and penalty boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using IxveNo.classes;

namespace IxveNo
{
    /// <summary>
    /// Enters one team's run for the current round: the time (typed, or the electric timer's
    /// when one comes in), penalties, no time with who missed, and buyback. Ok writes the run into
    /// the EventTimeInfo passed in, with the camera's run id when video is recorded; Cancel leaves
    /// it untouched.
    /// </summary>
    public class formTimeEntry : System.Windows.Forms.Form
    {
        private RopingTeam m_team;
        /// <summary>
        /// The run being edited. Only Ok writes to it, and its hasRoped value tells whether this is
        /// the run's first save.
        /// </summary>
        private EventTimeInfo m_timeInfo;

        // The penalty each check box adds: the run's own amount when it had one, else the
        // global default.
        private double m_penaltyHeader;
        private double m_penaltyHeeler;
        private double m_penaltyLeg;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel labTeam;
        private Infragistics.Win.Misc.UltraLabel labTime;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edTime;
        private Infragistics.Win.Misc.UltraLabel labTimer;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbNoTime;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPenaltyHeader;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPenaltyHeeler;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPenaltyLeg;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbBuyback;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private System.Windows.Forms.Timer timerFarmtek;

        public formTimeEntry(RopingTeam team, ref EventTimeInfo timeInfo)
        {
            m_team = team;
            m_timeInfo = timeInfo;
            InitializeComponent();
        }

        private void formTimeEntry_Load(object sender, EventArgs e)
        {
            labTeam.Text = "Team " + m_team.desc + ": " + m_team.headerName + " / " + m_team.heelerName;

            // Example: a run saved with a header penalty of 5 shows 5, checked. A run saved with 0
            // shows the global amount, unchecked, so a saved 0 and no penalty are the same state.
            m_penaltyHeader = m_timeInfo.penaltyHeader > 0 ? m_timeInfo.penaltyHeader : AppInfo.globalSettings.penaltyHeader;
            m_penaltyHeeler = m_timeInfo.penaltyHeeler > 0 ? m_timeInfo.penaltyHeeler : AppInfo.globalSettings.penaltyHeeler;
            m_penaltyLeg = m_timeInfo.penaltyLeg > 0 ? m_timeInfo.penaltyLeg : AppInfo.globalSettings.penaltyLeg;
            cbPenaltyHeader.Text = "Header penalty (" + Shared.SecondsStr(m_penaltyHeader) + ")";
            cbPenaltyHeeler.Text = "Heeler penalty (" + Shared.SecondsStr(m_penaltyHeeler) + ")";
            cbPenaltyLeg.Text = "Leg penalty (" + Shared.SecondsStr(m_penaltyLeg) + ")";
            cbPenaltyHeader.Checked = m_timeInfo.penaltyHeader > 0;
            cbPenaltyHeeler.Checked = m_timeInfo.penaltyHeeler > 0;
            cbPenaltyLeg.Checked = m_timeInfo.penaltyLeg > 0;

            // A roped run with no time is how a no time is stored.
            if (m_timeInfo.hasRoped && m_timeInfo.roundTime > 0)
                edTime.Text = Shared.SecondsStr(m_timeInfo.roundTime);
            // A run not yet roped leaves the time box empty and No time unchecked.
            cbNoTime.Checked = m_timeInfo.hasRoped && m_timeInfo.roundTime == 0;

            cbBuyback.Checked = m_timeInfo.buyback;
            // Buyback is hidden when the roping allows no buybacks, but its saved value is still
            // loaded and written back on Ok.
            cbBuyback.Visible = AppInfo.roping.var.allowBuybacks;

            if (AppInfo.globalSettings.useFarmtekTimer)
            {
                labTimer.Text = "Waiting for the timer...";
                // Without the electric timer, labTimer stays blank and the poll never runs.
                timerFarmtek.Enabled = true;
            }
            this.ActiveControl = edTime;
        }

        /// <summary>
        /// Takes the newest time the electric timer has sent; the operator can still type over it.
        /// </summary>
        private void timerFarmtek_Tick(object sender, EventArgs e)
        {
            ElectricTimerEntry latest = null;
            ElectricTimerEntry et;
            // Reads entries until NextTimerEntry returns null and keeps only the last one read, so
            // only the newest time is shown.
            while ((et = FarmtekTimer.NextTimerEntry()) != null)
                latest = et;

            if (latest != null)
            {
                edTime.Text = Shared.SecondsStr(latest.time);
                // A timer reading means the team has a time, so No time is cleared.
                cbNoTime.Checked = false;
                labTimer.Text = "Time from the timer: " + Shared.SecondsStr(latest.time);
            }
            else if (FarmtekTimer.startHappened)
            {
                labTimer.Text = "The timer is running...";
            }
        }

        private void cbNoTime_CheckedChanged(object sender, EventArgs e)
        {
            edTime.Enabled = !cbNoTime.Checked;
            cbPenaltyHeader.Enabled = cbPenaltyHeeler.Enabled = cbPenaltyLeg.Enabled = !cbNoTime.Checked;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            double time = 0;
            if (!cbNoTime.Checked)
            {
                // Any result of zero or below, including the -1 given as the second argument, is
                // rejected. A no time must therefore be entered through the check box.
                time = Shared.StrSeconds(edTime.Text.Trim(), -1);
                if (time <= 0)
                {
                    MessageBox.Show("Please enter the time, or check No Time.", "Time Entry");
                    edTime.Focus();
                    return;
                }
            }

            string whoMissed = EventTimeInfo.NA_MISSED;
            if (cbNoTime.Checked)
            {
                // The dialog starts from the run's previous who-missed value. Its answer is used
                // however the dialog closes.
                formWhoMissed f = new formWhoMissed(m_timeInfo.whoMissed);
                f.ShowDialog();
                whoMissed = f.whoMissed;
                f.Dispose();
            }

            // A first run while the camera records takes the frames stored so far as its video.
            FrameStore store = AppInfo.frameStore;
            // The !hasRoped check limits this to the run's first save. Editing the time later
            // keeps the run's video id and leaves the camera's current run alone.
            if (!m_timeInfo.hasRoped && AppInfo.recordingVideo && store != null)
            {
                // Read before EndRun, so the run gets the id of the camera run being closed.
                m_timeInfo.videoRunId = store.currentRun;
                store.EndRun();
            }

            m_timeInfo.roundTime = time;
            // Set only after the video check above, which needs the old value.
            m_timeInfo.hasRoped = true;
            // A no time saves zero penalties even if boxes are still checked, because checking No
            // time only disables the boxes and does not clear them.
            m_timeInfo.penaltyHeader = (!cbNoTime.Checked && cbPenaltyHeader.Checked) ? m_penaltyHeader : 0;
            m_timeInfo.penaltyHeeler = (!cbNoTime.Checked && cbPenaltyHeeler.Checked) ? m_penaltyHeeler : 0;
            m_timeInfo.penaltyLeg = (!cbNoTime.Checked && cbPenaltyLeg.Checked) ? m_penaltyLeg : 0;
            m_timeInfo.buyback = cbBuyback.Checked;
            m_timeInfo.whoMissed = whoMissed;

            // The timer's readings for this run are used up, so the next team starts clean.
            if (AppInfo.globalSettings.useFarmtekTimer)
            {
                timerFarmtek.Enabled = false;
                FarmtekTimer.ClearTimerEvents();
            }

            this.DialogResult = DialogResult.OK;
        }

        private void formTimeEntry_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the poll on any close, including Cancel, where Ok's cleanup does not run.
            timerFarmtek.Enabled = false;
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.labTeam = new Infragistics.Win.Misc.UltraLabel();
            this.labTime = new Infragistics.Win.Misc.UltraLabel();
            this.edTime = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labTimer = new Infragistics.Win.Misc.UltraLabel();
            this.cbNoTime = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbPenaltyHeader = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbPenaltyHeeler = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbPenaltyLeg = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbBuyback = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.timerFarmtek = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.edTime)).BeginInit();
            this.SuspendLayout();
            // 
            // labTeam
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.labTeam.Appearance = appearance1;
            this.labTeam.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.labTeam.Location = new System.Drawing.Point(12, 12);
            this.labTeam.Name = "labTeam";
            this.labTeam.Size = new System.Drawing.Size(396, 23);
            this.labTeam.TabIndex = 0;
            // 
            // labTime
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.labTime.Appearance = appearance2;
            this.labTime.Location = new System.Drawing.Point(12, 46);
            this.labTime.Name = "labTime";
            this.labTime.Size = new System.Drawing.Size(80, 29);
            this.labTime.TabIndex = 1;
            this.labTime.Text = "Time:";
            // 
            // edTime
            // 
            this.edTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.edTime.Location = new System.Drawing.Point(98, 46);
            this.edTime.Name = "edTime";
            this.edTime.Size = new System.Drawing.Size(120, 29);
            this.edTime.TabIndex = 2;
            // 
            // labTimer
            // 
            this.labTimer.Location = new System.Drawing.Point(226, 52);
            this.labTimer.Name = "labTimer";
            this.labTimer.Size = new System.Drawing.Size(182, 20);
            this.labTimer.TabIndex = 3;
            // 
            // cbNoTime
            // 
            this.cbNoTime.Location = new System.Drawing.Point(98, 84);
            this.cbNoTime.Name = "cbNoTime";
            this.cbNoTime.Size = new System.Drawing.Size(250, 20);
            this.cbNoTime.TabIndex = 4;
            this.cbNoTime.Text = "&No time";
            this.cbNoTime.CheckedChanged += new System.EventHandler(this.cbNoTime_CheckedChanged);
            // 
            // cbPenaltyHeader
            // 
            this.cbPenaltyHeader.Location = new System.Drawing.Point(98, 108);
            this.cbPenaltyHeader.Name = "cbPenaltyHeader";
            this.cbPenaltyHeader.Size = new System.Drawing.Size(250, 20);
            this.cbPenaltyHeader.TabIndex = 5;
            this.cbPenaltyHeader.Text = "Header penalty";
            // 
            // cbPenaltyHeeler
            // 
            this.cbPenaltyHeeler.Location = new System.Drawing.Point(98, 132);
            this.cbPenaltyHeeler.Name = "cbPenaltyHeeler";
            this.cbPenaltyHeeler.Size = new System.Drawing.Size(250, 20);
            this.cbPenaltyHeeler.TabIndex = 6;
            this.cbPenaltyHeeler.Text = "Heeler penalty";
            // 
            // cbPenaltyLeg
            // 
            this.cbPenaltyLeg.Location = new System.Drawing.Point(98, 156);
            this.cbPenaltyLeg.Name = "cbPenaltyLeg";
            this.cbPenaltyLeg.Size = new System.Drawing.Size(250, 20);
            this.cbPenaltyLeg.TabIndex = 7;
            this.cbPenaltyLeg.Text = "Leg penalty";
            // 
            // cbBuyback
            // 
            this.cbBuyback.Location = new System.Drawing.Point(98, 180);
            this.cbBuyback.Name = "cbBuyback";
            this.cbBuyback.Size = new System.Drawing.Size(250, 20);
            this.cbBuyback.TabIndex = 8;
            this.cbBuyback.Text = "&Buyback";
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnOk.Location = new System.Drawing.Point(128, 214);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(211, 214);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "&Cancel";
            // 
            // timerFarmtek
            // 
            this.timerFarmtek.Interval = 250;
            this.timerFarmtek.Tick += new System.EventHandler(this.timerFarmtek_Tick);
            // 
            // formTimeEntry
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 249);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cbBuyback);
            this.Controls.Add(this.cbPenaltyLeg);
            this.Controls.Add(this.cbPenaltyHeeler);
            this.Controls.Add(this.cbPenaltyHeader);
            this.Controls.Add(this.cbNoTime);
            this.Controls.Add(this.labTimer);
            this.Controls.Add(this.edTime);
            this.Controls.Add(this.labTime);
            this.Controls.Add(this.labTeam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formTimeEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enter Time";
            this.Load += new System.EventHandler(this.formTimeEntry_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formTimeEntry_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.edTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
