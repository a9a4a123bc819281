/*
 * Shows a small, screen-centered window whose only control is a label filling it with a wait
 * message. InitializeComponent builds the label and lays out the form, and Dispose releases the
 * components container.
 */
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Windows.Forms;
namespace IxveNoUpgrade
{
    public class formMain : System.Windows.Forms.Form
    {
        public formMain()
        {
            // Builds labMessage and sizes the form, so it runs before the form is first shown.
            InitializeComponent();
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.labMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labMessage
            // 
            this.labMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labMessage.Location = new System.Drawing.Point(0, 0);
            this.labMessage.Name = "labMessage";
            this.labMessage.Size = new System.Drawing.Size(327, 71);
            this.labMessage.TabIndex = 0;
            this.labMessage.Text = "Your Roping Assistant Software is being updated.  This could take up to 20 second" +
    "s.  Please wait....";
            this.labMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // formMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 71);
            this.Controls.Add(this.labMessage);
            this.Name = "formMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Upgrading your software";
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.Label labMessage;

        #endregion
    }
}
