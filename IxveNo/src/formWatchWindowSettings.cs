/*
 * Dialog that lets a user edit the display options held in a WatchWindowDisplayInfo. The
 * constructor keeps the object, and the Load handler copies each of its values into a checkbox or
 * text editor. The Ok click handler copies the values back, passing the text of each numeric box
 * to classes.Shared.Nzn with a fixed fallback number. Only the Ok handler writes to the object, so
 * closing with Cancel or Escape leaves the stored values as they were. The caller reads the result
 * through the wwdi property after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxveNo
{
    public class formWatchWindowSettings : Form
    {
        /// <summary>
        /// Settings being edited; set once in the constructor and read by Load, Ok and the wwdi
        /// property.
        /// </summary>
        WatchWindowDisplayInfo m_wwdi;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox cbShowCurrentTeam;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private System.Windows.Forms.CheckBox cbShowRoundTimes;
        private System.Windows.Forms.CheckBox cbShowWhosComing;
        private System.Windows.Forms.CheckBox cbShowPrevTeam;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edFontSize;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.CheckBox cbShowAverageTimes;
        private System.Windows.Forms.CheckBox cbShowConsolation;
        private System.Windows.Forms.CheckBox cbSingleWindow;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edSingleWidth;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edSingleHeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edHeadingFontSize;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edDisplayTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edBackgroundColor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edTextColor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private System.Windows.Forms.CheckBox cbShowLastVideo;

        public formWatchWindowSettings(WatchWindowDisplayInfo wwdi)
        {
            m_wwdi = wwdi;

            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form first loads, after InitializeComponent has created every control;
        /// numbers are shown through ToString so the user edits them as text.
        /// </summary>
        private void formWatchWindowSettings_Load(object sender, EventArgs e)
        {
            cbShowAverageTimes.Checked = m_wwdi.showAverageTimes;
            cbShowRoundTimes.Checked = m_wwdi.showRoundTimes;
            cbShowCurrentTeam.Checked = m_wwdi.showCurrentTeam;
            cbShowPrevTeam.Checked = m_wwdi.showPreviousTeam;
            cbShowWhosComing.Checked = m_wwdi.showWhosComingUp;
            cbShowLastVideo.Checked = m_wwdi.showLastRunVideo;
            cbShowConsolation.Checked= m_wwdi.showConsolationTimes;
            edFontSize.Text = m_wwdi.fontSize.ToString();
            edHeadingFontSize.Text = m_wwdi.headingFontSize.ToString();

            edSingleHeight.Text = m_wwdi.singleHeight.ToString();
            edSingleWidth.Text = m_wwdi.singleWidth.ToString();
            cbSingleWindow.Checked = m_wwdi.singleWindow;

            edDisplayTime.Text = m_wwdi.displayTimeInSeconds.ToString();

            // Colors are kept as plain text and pass through unchanged in both directions, with no
            // check of their format.
            edTextColor.Text = m_wwdi.textColor;
            edBackgroundColor.Text = m_wwdi.backgroundColor;
        }

        /// <summary>
        /// Returns the field the dialog edits, so it holds the user's choices only if Ok was
        /// clicked.
        /// </summary>
        public WatchWindowDisplayInfo wwdi { get { return m_wwdi; } }

        /// <summary>
        /// The button also has DialogResult.OK, so the form closes with OK right after this handler
        /// returns.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            m_wwdi.showAverageTimes = cbShowAverageTimes.Checked;
            m_wwdi.showRoundTimes = cbShowRoundTimes.Checked;
            m_wwdi.showCurrentTeam = cbShowCurrentTeam.Checked;
            m_wwdi.showPreviousTeam = cbShowPrevTeam.Checked;
            m_wwdi.showWhosComingUp = cbShowWhosComing.Checked;
            m_wwdi.showLastRunVideo = cbShowLastVideo.Checked;
            m_wwdi.showConsolationTimes = cbShowConsolation.Checked;
            // Each numeric field passes its text and a fallback to Nzn: 20 for font size, 22 for
            // heading size, 280 by 700 for the single window and 10 for display time.
            m_wwdi.fontSize = classes.Shared.Nzn(edFontSize.Text,20);
            m_wwdi.headingFontSize = classes.Shared.Nzn(edHeadingFontSize.Text,22);

            m_wwdi.singleWindow = cbSingleWindow.Checked;
            m_wwdi.singleWidth = classes.Shared.Nzn(edSingleWidth.Text, 280);
            m_wwdi.singleHeight = classes.Shared.Nzn(edSingleHeight.Text, 700);

            m_wwdi.textColor = edTextColor.Text;
            m_wwdi.backgroundColor = edBackgroundColor.Text;

            m_wwdi.displayTimeInSeconds = classes.Shared.Nzn(edDisplayTime.Text, 10);
            // Keeps the display time at one second or more; a result of 0 or -3 becomes 1.
            if (m_wwdi.displayTimeInSeconds < 1) m_wwdi.displayTimeInSeconds = 1;

        }

        /// <summary>
        /// Disposes the designer container, when one exists, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls, hooks up the Load and Ok click handlers, and makes
        /// Cancel the form's CancelButton. The SuspendLayout/ResumeLayout and BeginInit/EndInit
        /// pairs hold back layout and editor setup until every property is assigned.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.cbShowCurrentTeam = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.cbShowRoundTimes = new System.Windows.Forms.CheckBox();
            this.cbShowWhosComing = new System.Windows.Forms.CheckBox();
            this.cbShowPrevTeam = new System.Windows.Forms.CheckBox();
            this.edFontSize = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cbShowAverageTimes = new System.Windows.Forms.CheckBox();
            this.cbShowConsolation = new System.Windows.Forms.CheckBox();
            this.cbSingleWindow = new System.Windows.Forms.CheckBox();
            this.edSingleWidth = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.edSingleHeight = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.edHeadingFontSize = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.edDisplayTime = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.edBackgroundColor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.edTextColor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cbShowLastVideo = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSingleWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSingleHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeadingFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDisplayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBackgroundColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edTextColor)).BeginInit();
            this.SuspendLayout();
            // 
            // cbShowCurrentTeam
            // 
            this.cbShowCurrentTeam.AutoSize = true;
            this.cbShowCurrentTeam.Location = new System.Drawing.Point(28, 25);
            this.cbShowCurrentTeam.Name = "cbShowCurrentTeam";
            this.cbShowCurrentTeam.Size = new System.Drawing.Size(175, 17);
            this.cbShowCurrentTeam.TabIndex = 46;
            this.cbShowCurrentTeam.Text = "Show Current Team Information";
            this.cbShowCurrentTeam.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 246);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(521, 50);
            this.panel1.TabIndex = 47;
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(181, 14);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 21;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(264, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "&Cancel";
            // 
            // cbShowRoundTimes
            // 
            this.cbShowRoundTimes.AutoSize = true;
            this.cbShowRoundTimes.Location = new System.Drawing.Point(314, 25);
            this.cbShowRoundTimes.Name = "cbShowRoundTimes";
            this.cbShowRoundTimes.Size = new System.Drawing.Size(142, 17);
            this.cbShowRoundTimes.TabIndex = 48;
            this.cbShowRoundTimes.Text = "Show Round Fast Times";
            this.cbShowRoundTimes.UseVisualStyleBackColor = true;
            // 
            // cbShowWhosComing
            // 
            this.cbShowWhosComing.AutoSize = true;
            this.cbShowWhosComing.Location = new System.Drawing.Point(28, 71);
            this.cbShowWhosComing.Name = "cbShowWhosComing";
            this.cbShowWhosComing.Size = new System.Drawing.Size(139, 17);
            this.cbShowWhosComing.TabIndex = 49;
            this.cbShowWhosComing.Text = "Show Whos Coming Up";
            this.cbShowWhosComing.UseVisualStyleBackColor = true;
            // 
            // cbShowPrevTeam
            // 
            this.cbShowPrevTeam.AutoSize = true;
            this.cbShowPrevTeam.Location = new System.Drawing.Point(28, 48);
            this.cbShowPrevTeam.Name = "cbShowPrevTeam";
            this.cbShowPrevTeam.Size = new System.Drawing.Size(182, 17);
            this.cbShowPrevTeam.TabIndex = 50;
            this.cbShowPrevTeam.Text = "Show Previous Team Information";
            this.cbShowPrevTeam.UseVisualStyleBackColor = true;
            // 
            // edFontSize
            // 
            this.edFontSize.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edFontSize.Location = new System.Drawing.Point(143, 120);
            this.edFontSize.Name = "edFontSize";
            this.edFontSize.Size = new System.Drawing.Size(44, 21);
            this.edFontSize.TabIndex = 53;
            // 
            // ultraLabel1
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(73, 120);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(64, 23);
            this.ultraLabel1.TabIndex = 52;
            this.ultraLabel1.Text = "Font Size";
            // 
            // cbShowAverageTimes
            // 
            this.cbShowAverageTimes.AutoSize = true;
            this.cbShowAverageTimes.Location = new System.Drawing.Point(314, 48);
            this.cbShowAverageTimes.Name = "cbShowAverageTimes";
            this.cbShowAverageTimes.Size = new System.Drawing.Size(150, 17);
            this.cbShowAverageTimes.TabIndex = 51;
            this.cbShowAverageTimes.Text = "Show Average Fast Times";
            this.cbShowAverageTimes.UseVisualStyleBackColor = true;
            // 
            // cbShowConsolation
            // 
            this.cbShowConsolation.AutoSize = true;
            this.cbShowConsolation.Location = new System.Drawing.Point(314, 71);
            this.cbShowConsolation.Name = "cbShowConsolation";
            this.cbShowConsolation.Size = new System.Drawing.Size(165, 17);
            this.cbShowConsolation.TabIndex = 54;
            this.cbShowConsolation.Text = "Show Consolation Fast Times";
            this.cbShowConsolation.UseVisualStyleBackColor = true;
            // 
            // cbSingleWindow
            // 
            this.cbSingleWindow.AutoSize = true;
            this.cbSingleWindow.Location = new System.Drawing.Point(28, 212);
            this.cbSingleWindow.Name = "cbSingleWindow";
            this.cbSingleWindow.Size = new System.Drawing.Size(175, 17);
            this.cbSingleWindow.TabIndex = 55;
            this.cbSingleWindow.Text = "Show items in single window -->";
            this.cbSingleWindow.UseVisualStyleBackColor = true;
            // 
            // edSingleWidth
            // 
            this.edSingleWidth.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edSingleWidth.Location = new System.Drawing.Point(256, 208);
            this.edSingleWidth.Name = "edSingleWidth";
            this.edSingleWidth.Size = new System.Drawing.Size(45, 21);
            this.edSingleWidth.TabIndex = 57;
            // 
            // ultraLabel2
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(200, 208);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(50, 23);
            this.ultraLabel2.TabIndex = 56;
            this.ultraLabel2.Text = "Width:";
            // 
            // edSingleHeight
            // 
            this.edSingleHeight.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edSingleHeight.Location = new System.Drawing.Point(359, 208);
            this.edSingleHeight.Name = "edSingleHeight";
            this.edSingleHeight.Size = new System.Drawing.Size(45, 21);
            this.edSingleHeight.TabIndex = 59;
            // 
            // ultraLabel3
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(304, 208);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(49, 23);
            this.ultraLabel3.TabIndex = 58;
            this.ultraLabel3.Text = "Height:";
            // 
            // edHeadingFontSize
            // 
            this.edHeadingFontSize.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHeadingFontSize.Location = new System.Drawing.Point(144, 147);
            this.edHeadingFontSize.Name = "edHeadingFontSize";
            this.edHeadingFontSize.Size = new System.Drawing.Size(43, 21);
            this.edHeadingFontSize.TabIndex = 61;
            // 
            // ultraLabel4
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(39, 147);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(99, 23);
            this.ultraLabel4.TabIndex = 60;
            this.ultraLabel4.Text = "Heading Font Size";
            // 
            // edDisplayTime
            // 
            this.edDisplayTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edDisplayTime.Location = new System.Drawing.Point(144, 174);
            this.edDisplayTime.Name = "edDisplayTime";
            this.edDisplayTime.Size = new System.Drawing.Size(44, 21);
            this.edDisplayTime.TabIndex = 63;
            // 
            // ultraLabel5
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Location = new System.Drawing.Point(3, 174);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(135, 23);
            this.ultraLabel5.TabIndex = 62;
            this.ultraLabel5.Text = "Display time (seconds)";
            // 
            // edBackgroundColor
            // 
            this.edBackgroundColor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edBackgroundColor.Location = new System.Drawing.Point(311, 120);
            this.edBackgroundColor.Name = "edBackgroundColor";
            this.edBackgroundColor.Size = new System.Drawing.Size(120, 21);
            this.edBackgroundColor.TabIndex = 65;
            // 
            // ultraLabel6
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance6;
            this.ultraLabel6.Location = new System.Drawing.Point(206, 118);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(99, 23);
            this.ultraLabel6.TabIndex = 64;
            this.ultraLabel6.Text = "Background Color";
            // 
            // edTextColor
            // 
            this.edTextColor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edTextColor.Location = new System.Drawing.Point(312, 147);
            this.edTextColor.Name = "edTextColor";
            this.edTextColor.Size = new System.Drawing.Size(119, 21);
            this.edTextColor.TabIndex = 67;
            // 
            // ultraLabel7
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance7;
            this.ultraLabel7.Location = new System.Drawing.Point(207, 145);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(99, 23);
            this.ultraLabel7.TabIndex = 66;
            this.ultraLabel7.Text = "Text Color";
            // 
            // cbShowLastVideo
            // 
            this.cbShowLastVideo.AutoSize = true;
            this.cbShowLastVideo.Location = new System.Drawing.Point(28, 94);
            this.cbShowLastVideo.Name = "cbShowLastVideo";
            this.cbShowLastVideo.Size = new System.Drawing.Size(129, 17);
            this.cbShowLastVideo.TabIndex = 68;
            this.cbShowLastVideo.Text = "Show Last Run Video";
            this.cbShowLastVideo.UseVisualStyleBackColor = true;
            // 
            // formWatchWindowSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(521, 296);
            this.Controls.Add(this.cbShowLastVideo);
            this.Controls.Add(this.edTextColor);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.edBackgroundColor);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.edDisplayTime);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.edHeadingFontSize);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.edSingleHeight);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.edSingleWidth);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.cbSingleWindow);
            this.Controls.Add(this.cbShowConsolation);
            this.Controls.Add(this.edFontSize);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.cbShowAverageTimes);
            this.Controls.Add(this.cbShowPrevTeam);
            this.Controls.Add(this.cbShowWhosComing);
            this.Controls.Add(this.cbShowRoundTimes);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cbShowCurrentTeam);
            this.Name = "formWatchWindowSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Watch Roping Settings";
            this.Load += new System.EventHandler(this.formWatchWindowSettings_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSingleWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSingleHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeadingFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDisplayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBackgroundColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edTextColor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
