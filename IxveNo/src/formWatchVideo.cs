/*
 * Shows live camera frames in a window and sends manual camera and recording commands from its
 * controls. Each frame arrives as encoded image bytes, either in liveDisplayBuffer for
 * ShowLiveFrame or as the argument of the showLive delegate, which calls ShowLiveFrameBuffer. The
 * bytes are decoded into a Bitmap that replaces the picture box image, and the previous image is
 * then disposed. Button and checkbox handlers forward pan, zoom, preset and recording actions to
 * the shared classes.AppInfo camera and settings.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace IxveNo
{
    /// <summary>
    /// Summary description for formWatchVideo.
    /// </summary>
    public class formWatchVideo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Read only by ShowLiveFrame, so a caller must fill it with a complete encoded image
        /// before calling that method.
        /// </summary>
        public byte[] liveDisplayBuffer;
        public delegate void ShowLiveFrameDelgate(Byte[] frame);
        /// <summary>
        /// Set in the constructor to ShowLiveFrameBuffer, so invoking it with a frame's bytes
        /// displays that frame.
        /// </summary>
        public ShowLiveFrameDelgate showLive;
        private System.ComponentModel.IContainer components;
        private PictureBox pictureVideo;
        private Panel panelTop;
        private TabControl videoTab;
        private TabPage tabPageLive;
        private Button btnPanRight;
        private Button btnPanLeft;
        private Button btnPanDown;
        private Button btnPanUp;
        private Button btnZoomOut;
        private Button btnZoonIn;
        private CheckBox cbFineControl;
        private Button btnSetWide;
        private Button btnSetHome;
        private Button btnGoWide;
        private Button btnGoHome;
        private CheckBox cbRecord;
        private TextBox edRunTracking;
        private Label label1;
        private Button btnViewTurn;
        private Button btnSetTurn;



        public formWatchVideo()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            showLive = new ShowLiveFrameDelgate(ShowLiveFrameBuffer);
        }

        public void ShowLiveFrame()
        {
            // Any failure, such as a null buffer or bytes that do not decode, is swallowed, and
            // the previous image stays on screen.
            try
            {
                // The MemoryStream is left open because a GDI+ Bitmap built from a stream needs
                // that stream for the image's whole lifetime.
                Bitmap image = new Bitmap(new MemoryStream(this.liveDisplayBuffer));
                Image oldImage = pictureVideo.Image;
                pictureVideo.Image = image;
                // The old image is disposed only after the new one is assigned, so the picture box
                // never holds a disposed image.
                if (oldImage != null) oldImage.Dispose();
                // Processes queued window messages, including the repaint for the new image,
                // before returning; ShowLiveFrameBuffer does not do this.
                Application.DoEvents();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same decode, swap and dispose steps as ShowLiveFrame, taking the frame as an argument
        /// instead of from the field.
        /// </summary>
        public void ShowLiveFrameBuffer(Byte[] buf)
        {
            try
            {
                Bitmap image = new Bitmap(new MemoryStream(buf));
                Image oldImage = pictureVideo.Image;
                pictureVideo.Image = image;
                if (oldImage != null) oldImage.Dispose();
            }
            catch
            {

            }
        }

        private void btnPanLeft_Click(object sender, EventArgs e)
        {
            int speed = 1;
            // Fine control sends a step of 1; otherwise the step is multiplied to 10. The other
            // pan handlers use the same rule.
            if (!cbFineControl.Checked)
            {
                speed *= 10;
            }

            classes.AppInfo.camera.PanLeft(speed);
        }

        private void btnPanRight_Click(object sender, EventArgs e)
        {
            int speed = 1;
            if (!cbFineControl.Checked)
            {
                speed *= 10;
            }

            classes.AppInfo.camera.PanRight(speed);
        }

        private void btnPanUp_Click(object sender, EventArgs e)
        {
            int speed = 1;
            if (!cbFineControl.Checked)
            {
                speed *= 10;
            }

            classes.AppInfo.camera.PanUp(speed);
        }

        private void btnPanDown_Click(object sender, EventArgs e)
        {
            int speed = 1;
            if (!cbFineControl.Checked)
            {
                speed *= 10;
            }

            classes.AppInfo.camera.PanDown(speed);
        }

        private void btnZoonIn_Click(object sender, EventArgs e)
        {
            // Zoom uses a larger base: 100 with fine control, 1000 without.
            int speed = 100;
            if (!cbFineControl.Checked)
            {
                speed *= 10;
            }

            classes.AppInfo.camera.ZoomIn(speed);
        }

        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            int speed = 100;
            if (!cbFineControl.Checked)
            {
                speed *= 10;
            }

            classes.AppInfo.camera.ZoomOut(speed);
        }

        private void formWatchVideo_Load(object sender, EventArgs e)
        {
            edRunTracking.Text = classes.AppInfo.runTrackingSequence;
            // If the stored flag differs from the checkbox, setting Checked raises
            // cbRecord_CheckedChanged, which writes the same value back and calls ResetVideo.
            this.cbRecord.Checked = classes.AppInfo.recordingVideo;
        }

        private void btnSetHome_Click(object sender, EventArgs e)
        {
            classes.AppInfo.camera.SetHome();
        }

        private void btnSetWide_Click(object sender, EventArgs e)
        {
            classes.AppInfo.camera.SetWide();
        }

        private void btnGoHome_Click(object sender, EventArgs e)
        {
            // The View buttons stop any panning sequence before moving to a named position; the
            // Set buttons do not stop it.
            classes.AppInfo.camera.StopPanningSequence();
            classes.AppInfo.camera.MoveTo("home");
        }

        private void btnGoWide_Click(object sender, EventArgs e)
        {
            classes.AppInfo.camera.StopPanningSequence();
            classes.AppInfo.camera.MoveTo("wide");
        }

        private void cbRecord_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is stored before ResetVideo is called, so anything reading it during the
            // reset sees the new value.
            classes.AppInfo.recordingVideo = cbRecord.Checked;
            classes.BackgroundProcessing.ResetVideo();
        }

        private void formWatchVideo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling a user close and hiding keeps this instance and its showLive delegate
            // usable, so the window can be shown again with its state intact.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void edRunTracking_TextChanged(object sender, EventArgs e)
        {
            // Every edit copies the whole text into the shared setting; the assignment in
            // formWatchVideo_Load also raises this event.
            classes.AppInfo.runTrackingSequence = edRunTracking.Text;
        }

        private void btnSetTurn_Click(object sender, EventArgs e)
        {
            // Pairs with btnViewTurn_Click, which moves to the position named "turn".
            IxveNo.classes.AppInfo.camera.SetTurn();
        }

        private void btnViewTurn_Click(object sender, EventArgs e)
        {
            classes.AppInfo.camera.StopPanningSequence();
            classes.AppInfo.camera.MoveTo("turn");
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing is true; the base class then
            // finishes its own cleanup.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureVideo = new System.Windows.Forms.PictureBox();
            this.panelTop = new System.Windows.Forms.Panel();
            this.videoTab = new System.Windows.Forms.TabControl();
            this.tabPageLive = new System.Windows.Forms.TabPage();
            this.btnViewTurn = new System.Windows.Forms.Button();
            this.btnSetTurn = new System.Windows.Forms.Button();
            this.edRunTracking = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbRecord = new System.Windows.Forms.CheckBox();
            this.btnGoWide = new System.Windows.Forms.Button();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.btnSetWide = new System.Windows.Forms.Button();
            this.btnSetHome = new System.Windows.Forms.Button();
            this.cbFineControl = new System.Windows.Forms.CheckBox();
            this.btnZoomOut = new System.Windows.Forms.Button();
            this.btnZoonIn = new System.Windows.Forms.Button();
            this.btnPanDown = new System.Windows.Forms.Button();
            this.btnPanUp = new System.Windows.Forms.Button();
            this.btnPanRight = new System.Windows.Forms.Button();
            this.btnPanLeft = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureVideo)).BeginInit();
            this.panelTop.SuspendLayout();
            this.videoTab.SuspendLayout();
            this.tabPageLive.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureVideo
            // 
            this.pictureVideo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureVideo.Location = new System.Drawing.Point(0, 119);
            this.pictureVideo.Name = "pictureVideo";
            this.pictureVideo.Size = new System.Drawing.Size(770, 472);
            this.pictureVideo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureVideo.TabIndex = 1;
            this.pictureVideo.TabStop = false;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.videoTab);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(770, 119);
            this.panelTop.TabIndex = 2;
            // 
            // videoTab
            // 
            this.videoTab.Controls.Add(this.tabPageLive);
            this.videoTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoTab.Location = new System.Drawing.Point(0, 0);
            this.videoTab.Name = "videoTab";
            this.videoTab.SelectedIndex = 0;
            this.videoTab.Size = new System.Drawing.Size(770, 119);
            this.videoTab.TabIndex = 0;
            // 
            // tabPageLive
            // 
            this.tabPageLive.Controls.Add(this.btnViewTurn);
            this.tabPageLive.Controls.Add(this.btnSetTurn);
            this.tabPageLive.Controls.Add(this.edRunTracking);
            this.tabPageLive.Controls.Add(this.label1);
            this.tabPageLive.Controls.Add(this.cbRecord);
            this.tabPageLive.Controls.Add(this.btnGoWide);
            this.tabPageLive.Controls.Add(this.btnGoHome);
            this.tabPageLive.Controls.Add(this.btnSetWide);
            this.tabPageLive.Controls.Add(this.btnSetHome);
            this.tabPageLive.Controls.Add(this.cbFineControl);
            this.tabPageLive.Controls.Add(this.btnZoomOut);
            this.tabPageLive.Controls.Add(this.btnZoonIn);
            this.tabPageLive.Controls.Add(this.btnPanDown);
            this.tabPageLive.Controls.Add(this.btnPanUp);
            this.tabPageLive.Controls.Add(this.btnPanRight);
            this.tabPageLive.Controls.Add(this.btnPanLeft);
            this.tabPageLive.Location = new System.Drawing.Point(4, 22);
            this.tabPageLive.Name = "tabPageLive";
            this.tabPageLive.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLive.Size = new System.Drawing.Size(762, 93);
            this.tabPageLive.TabIndex = 0;
            this.tabPageLive.Tag = "live";
            this.tabPageLive.Text = "Live Feed";
            this.tabPageLive.UseVisualStyleBackColor = true;
            // 
            // btnViewTurn
            // 
            this.btnViewTurn.Location = new System.Drawing.Point(91, 33);
            this.btnViewTurn.Name = "btnViewTurn";
            this.btnViewTurn.Size = new System.Drawing.Size(75, 23);
            this.btnViewTurn.TabIndex = 25;
            this.btnViewTurn.Text = "View Turn";
            this.btnViewTurn.UseVisualStyleBackColor = true;
            this.btnViewTurn.Click += new System.EventHandler(this.btnViewTurn_Click);
            // 
            // btnSetTurn
            // 
            this.btnSetTurn.Location = new System.Drawing.Point(10, 33);
            this.btnSetTurn.Name = "btnSetTurn";
            this.btnSetTurn.Size = new System.Drawing.Size(75, 23);
            this.btnSetTurn.TabIndex = 24;
            this.btnSetTurn.Text = "Set Turn";
            this.btnSetTurn.UseVisualStyleBackColor = true;
            this.btnSetTurn.Click += new System.EventHandler(this.btnSetTurn_Click);
            // 
            // edRunTracking
            // 
            this.edRunTracking.Location = new System.Drawing.Point(417, 11);
            this.edRunTracking.Name = "edRunTracking";
            this.edRunTracking.Size = new System.Drawing.Size(167, 20);
            this.edRunTracking.TabIndex = 23;
            this.edRunTracking.TextChanged += new System.EventHandler(this.edRunTracking_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(339, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Run Tracking";
            // 
            // cbRecord
            // 
            this.cbRecord.AutoSize = true;
            this.cbRecord.Location = new System.Drawing.Point(533, 68);
            this.cbRecord.Name = "cbRecord";
            this.cbRecord.Size = new System.Drawing.Size(61, 17);
            this.cbRecord.TabIndex = 21;
            this.cbRecord.Text = "Record";
            this.cbRecord.UseVisualStyleBackColor = true;
            this.cbRecord.CheckedChanged += new System.EventHandler(this.cbRecord_CheckedChanged);
            // 
            // btnGoWide
            // 
            this.btnGoWide.Location = new System.Drawing.Point(91, 62);
            this.btnGoWide.Name = "btnGoWide";
            this.btnGoWide.Size = new System.Drawing.Size(75, 23);
            this.btnGoWide.TabIndex = 20;
            this.btnGoWide.Text = "View Wide";
            this.btnGoWide.UseVisualStyleBackColor = true;
            this.btnGoWide.Click += new System.EventHandler(this.btnGoWide_Click);
            // 
            // btnGoHome
            // 
            this.btnGoHome.Location = new System.Drawing.Point(91, 4);
            this.btnGoHome.Name = "btnGoHome";
            this.btnGoHome.Size = new System.Drawing.Size(75, 23);
            this.btnGoHome.TabIndex = 19;
            this.btnGoHome.Text = "View Home";
            this.btnGoHome.UseVisualStyleBackColor = true;
            this.btnGoHome.Click += new System.EventHandler(this.btnGoHome_Click);
            // 
            // btnSetWide
            // 
            this.btnSetWide.Location = new System.Drawing.Point(10, 62);
            this.btnSetWide.Name = "btnSetWide";
            this.btnSetWide.Size = new System.Drawing.Size(75, 23);
            this.btnSetWide.TabIndex = 18;
            this.btnSetWide.Text = "Set Wide";
            this.btnSetWide.UseVisualStyleBackColor = true;
            this.btnSetWide.Click += new System.EventHandler(this.btnSetWide_Click);
            // 
            // btnSetHome
            // 
            this.btnSetHome.Location = new System.Drawing.Point(10, 4);
            this.btnSetHome.Name = "btnSetHome";
            this.btnSetHome.Size = new System.Drawing.Size(75, 23);
            this.btnSetHome.TabIndex = 17;
            this.btnSetHome.Text = "Set Home";
            this.btnSetHome.UseVisualStyleBackColor = true;
            this.btnSetHome.Click += new System.EventHandler(this.btnSetHome_Click);
            // 
            // cbFineControl
            // 
            this.cbFineControl.AutoSize = true;
            this.cbFineControl.Location = new System.Drawing.Point(441, 68);
            this.cbFineControl.Name = "cbFineControl";
            this.cbFineControl.Size = new System.Drawing.Size(82, 17);
            this.cbFineControl.TabIndex = 16;
            this.cbFineControl.Text = "Fine Control";
            this.cbFineControl.UseVisualStyleBackColor = true;
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.Location = new System.Drawing.Point(336, 64);
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.Size = new System.Drawing.Size(75, 23);
            this.btnZoomOut.TabIndex = 15;
            this.btnZoomOut.Text = "Zoom Out";
            this.btnZoomOut.UseVisualStyleBackColor = true;
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // btnZoonIn
            // 
            this.btnZoonIn.Location = new System.Drawing.Point(336, 35);
            this.btnZoonIn.Name = "btnZoonIn";
            this.btnZoonIn.Size = new System.Drawing.Size(75, 23);
            this.btnZoonIn.TabIndex = 14;
            this.btnZoonIn.Text = "Zoom In";
            this.btnZoonIn.UseVisualStyleBackColor = true;
            this.btnZoonIn.Click += new System.EventHandler(this.btnZoonIn_Click);
            // 
            // btnPanDown
            // 
            this.btnPanDown.Location = new System.Drawing.Point(236, 62);
            this.btnPanDown.Name = "btnPanDown";
            this.btnPanDown.Size = new System.Drawing.Size(44, 23);
            this.btnPanDown.TabIndex = 13;
            this.btnPanDown.Text = "Down";
            this.btnPanDown.UseVisualStyleBackColor = true;
            this.btnPanDown.Click += new System.EventHandler(this.btnPanDown_Click);
            // 
            // btnPanUp
            // 
            this.btnPanUp.Location = new System.Drawing.Point(235, 5);
            this.btnPanUp.Name = "btnPanUp";
            this.btnPanUp.Size = new System.Drawing.Size(44, 23);
            this.btnPanUp.TabIndex = 12;
            this.btnPanUp.Text = "Up";
            this.btnPanUp.UseVisualStyleBackColor = true;
            this.btnPanUp.Click += new System.EventHandler(this.btnPanUp_Click);
            // 
            // btnPanRight
            // 
            this.btnPanRight.Location = new System.Drawing.Point(262, 33);
            this.btnPanRight.Name = "btnPanRight";
            this.btnPanRight.Size = new System.Drawing.Size(44, 23);
            this.btnPanRight.TabIndex = 9;
            this.btnPanRight.Text = "Right";
            this.btnPanRight.UseVisualStyleBackColor = true;
            this.btnPanRight.Click += new System.EventHandler(this.btnPanRight_Click);
            // 
            // btnPanLeft
            // 
            this.btnPanLeft.Location = new System.Drawing.Point(212, 34);
            this.btnPanLeft.Name = "btnPanLeft";
            this.btnPanLeft.Size = new System.Drawing.Size(44, 23);
            this.btnPanLeft.TabIndex = 8;
            this.btnPanLeft.Text = "Left";
            this.btnPanLeft.UseVisualStyleBackColor = true;
            this.btnPanLeft.Click += new System.EventHandler(this.btnPanLeft_Click);
            // 
            // formWatchVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 591);
            this.Controls.Add(this.pictureVideo);
            this.Controls.Add(this.panelTop);
            this.Name = "formWatchVideo";
            this.Text = "Live Video Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formWatchVideo_FormClosing);
            this.Load += new System.EventHandler(this.formWatchVideo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureVideo)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.videoTab.ResumeLayout(false);
            this.tabPageLive.ResumeLayout(false);
            this.tabPageLive.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
