/*
 * Reads one run's frames and frame rate from the open roping's video file, shows the first frame
 * and starts playing. If there are no frames or the read fails, it shows a message and disables
 * the controls. A form timer steps the track bar one frame per tick, using an interval from the
 * frame rate that is four times longer in slow motion, and stops at the last frame. Dragging the
 * track bar pauses playback and shows the chosen frame.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using IxveNo.classes;

namespace IxveNo
{
    /// <summary>
    /// Plays back the camera frames of one run, read from the roping's .arv file (FrameStore).
    /// </summary>
    public class formVideoPlayback : System.Windows.Forms.Form
    {
        private int m_ropingId;
        private int m_videoRunId;
        /// <summary>
        /// Each entry is one encoded frame, and list index i is track bar value i.
        /// </summary>
        private List<byte[]> m_frames = new List<byte[]>();
        /// <summary>
        /// Kept when the file gives no positive rate.
        /// </summary>
        private int m_fps = 10;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pbFrame;
        private System.Windows.Forms.Panel panelControls;
        private System.Windows.Forms.TrackBar tbPosition;
        private Infragistics.Win.Misc.UltraButton btnPlay;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbSlowMotion;
        private Infragistics.Win.Misc.UltraLabel labStatus;
        private Infragistics.Win.Misc.UltraButton btnClose;
        private System.Windows.Forms.Timer timerPlay;

        public formVideoPlayback(int ropingId, int videoRunId)
        {
            m_ropingId = ropingId;
            m_videoRunId = videoRunId;
            InitializeComponent();
        }

        private void formVideoPlayback_Load(object sender, EventArgs e)
        {
            // The video file is named by the open roping, which every caller plays from.
            string filename = "";
            // A run from any other roping leaves filename empty, so nothing is read and the
            // no-video message is shown.
            if (AppInfo.roping != null && AppInfo.roping.id == m_ropingId)
                filename = AppInfo.videoFilename;

            try
            {
                if (m_videoRunId > 0 && filename.Length > 0)
                {
                    // If the read throws, m_frames keeps its empty list, so the check below still
                    // catches it.
                    m_frames = FrameStore.ReadRun(filename, m_videoRunId);
                    int fps = FrameStore.ReadFps(filename);
                    if (fps > 0) m_fps = fps;
                }
            }
            catch (Exception ex)
            {
                Shared.StatLog("Error reading run video", ex);
            }

            if (m_frames.Count < 1)
            {
                labStatus.Text = "No video was recorded for this run.";
                btnPlay.Enabled = false;
                tbPosition.Enabled = false;
                return;
            }

            // Maximum is Count - 1, so track bar values are frame indexes: 50 frames give 0 to 49.
            tbPosition.Maximum = m_frames.Count - 1;
            ShowFrame(0);
            StartPlaying();
        }

        private void ShowFrame(int index)
        {
            ShowFrameIn(pbFrame, m_frames[index]);
            if (tbPosition.Value != index)
                tbPosition.Value = index;
            labStatus.Text = "Frame " + (index + 1) + " of " + m_frames.Count;
        }

        /// <summary>Shows a recorded JPEG frame in the picture box; a damaged frame is skipped.</summary>
        internal static void ShowFrameIn(PictureBox box, byte[] frame)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream(frame))
                using (Image img = Image.FromStream(ms))
                {
                    Image old = box.Image;
                    // Copied into a new Bitmap because img and its stream are disposed when the
                    // using blocks end. The old image is disposed only after the box holds the new
                    // one.
                    box.Image = new Bitmap(img);
                    if (old != null) old.Dispose();
                }
            }
            catch
            {
                // A damaged frame is skipped.
            }
        }

        private void StartPlaying()
        {
            // Pressing play on the last frame restarts from the first.
            if (tbPosition.Value >= m_frames.Count - 1)
                ShowFrame(0);
            // At 10 fps the interval is 1000/10 = 100 ms, or 4000/10 = 400 ms in slow motion.
            // Math.Max keeps it at 1 ms or more when the integer division gives 0.
            timerPlay.Interval = Math.Max(1, (cbSlowMotion.Checked ? 4000 : 1000) / m_fps);
            timerPlay.Enabled = true;
            btnPlay.Text = "&Pause";
        }

        private void StopPlaying()
        {
            timerPlay.Enabled = false;
            btnPlay.Text = "&Play";
        }

        private void timerPlay_Tick(object sender, EventArgs e)
        {
            if (tbPosition.Value >= m_frames.Count - 1)
            {
                StopPlaying();
                return;
            }
            ShowFrame(tbPosition.Value + 1);
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            if (timerPlay.Enabled)
                StopPlaying();
            else
                StartPlaying();
        }

        private void cbSlowMotion_CheckedChanged(object sender, EventArgs e)
        {
            // While playing, calling StartPlaying again only applies the new interval. A paused
            // player stays paused.
            if (timerPlay.Enabled)
                StartPlaying();
        }

        private void tbPosition_Scroll(object sender, EventArgs e)
        {
            // Pauses playback so the timer cannot move the position away from the frame just
            // chosen.
            StopPlaying();
            ShowFrame(tbPosition.Value);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void formVideoPlayback_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerPlay.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the last bitmap that ShowFrameIn put in the picture box.
                if (pbFrame.Image != null)
                    pbFrame.Image.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pbFrame = new System.Windows.Forms.PictureBox();
            this.panelControls = new System.Windows.Forms.Panel();
            this.tbPosition = new System.Windows.Forms.TrackBar();
            this.btnPlay = new Infragistics.Win.Misc.UltraButton();
            this.cbSlowMotion = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.labStatus = new Infragistics.Win.Misc.UltraLabel();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.timerPlay = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPosition)).BeginInit();
            this.panelControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbFrame
            // 
            this.pbFrame.BackColor = System.Drawing.Color.Black;
            this.pbFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbFrame.Location = new System.Drawing.Point(0, 0);
            this.pbFrame.Name = "pbFrame";
            this.pbFrame.Size = new System.Drawing.Size(704, 480);
            this.pbFrame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFrame.TabIndex = 0;
            this.pbFrame.TabStop = false;
            // 
            // panelControls
            // 
            this.panelControls.Controls.Add(this.tbPosition);
            this.panelControls.Controls.Add(this.btnPlay);
            this.panelControls.Controls.Add(this.cbSlowMotion);
            this.panelControls.Controls.Add(this.labStatus);
            this.panelControls.Controls.Add(this.btnClose);
            this.panelControls.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControls.Location = new System.Drawing.Point(0, 480);
            this.panelControls.Name = "panelControls";
            this.panelControls.Size = new System.Drawing.Size(704, 80);
            this.panelControls.TabIndex = 1;
            // 
            // tbPosition
            // 
            this.tbPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPosition.Location = new System.Drawing.Point(6, 4);
            this.tbPosition.Maximum = 0;
            this.tbPosition.Name = "tbPosition";
            this.tbPosition.Size = new System.Drawing.Size(692, 45);
            this.tbPosition.TabIndex = 0;
            this.tbPosition.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbPosition.Scroll += new System.EventHandler(this.tbPosition_Scroll);
            // 
            // btnPlay
            // 
            this.btnPlay.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnPlay.Location = new System.Drawing.Point(12, 48);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(75, 23);
            this.btnPlay.TabIndex = 1;
            this.btnPlay.Text = "&Play";
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // cbSlowMotion
            // 
            this.cbSlowMotion.Location = new System.Drawing.Point(97, 50);
            this.cbSlowMotion.Name = "cbSlowMotion";
            this.cbSlowMotion.Size = new System.Drawing.Size(110, 20);
            this.cbSlowMotion.TabIndex = 2;
            this.cbSlowMotion.Text = "&Slow motion";
            this.cbSlowMotion.CheckedChanged += new System.EventHandler(this.cbSlowMotion_CheckedChanged);
            // 
            // labStatus
            // 
            this.labStatus.Location = new System.Drawing.Point(215, 52);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(390, 20);
            this.labStatus.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnClose.Location = new System.Drawing.Point(617, 48);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // timerPlay
            // 
            this.timerPlay.Tick += new System.EventHandler(this.timerPlay_Tick);
            // 
            // formVideoPlayback
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 560);
            this.Controls.Add(this.pbFrame);
            this.Controls.Add(this.panelControls);
            this.Name = "formVideoPlayback";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Run Video";
            this.Load += new System.EventHandler(this.formVideoPlayback_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formVideoPlayback_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pbFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPosition)).EndInit();
            this.panelControls.ResumeLayout(false);
            this.panelControls.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
