/*
 * Shows a fixed, topmost dialog that asks about one incoming connection, and the caller reads
 * approvalStatus once the dialog closes. Accept and Decline both close it with DialogResult.OK, so
 * only approvalStatus tells them apart.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxveNo
{
    /// <summary>
    /// Asks whether another computer on the network, known by its registration code, may connect
    /// to this computer's data. approvalStatus is "Accepted", "Declined", or "Pending" when the
    /// question is closed unanswered, so it is asked again later.
    /// </summary>
    public class formConnectionApproval : System.Windows.Forms.Form
    {
        /// <summary>
        /// Ask Later, Escape and the title bar close box have no click handler, so any of them
        /// leaves this value as "Pending".
        /// </summary>
        public string approvalStatus = "Pending";

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel labQuestion;
        private Infragistics.Win.Misc.UltraButton btnAccept;
        private Infragistics.Win.Misc.UltraButton btnDecline;
        private Infragistics.Win.Misc.UltraButton btnLater;

        public formConnectionApproval(string registrationCode)
        {
            InitializeComponent();
            // The registration code is placed into the text exactly as the caller passes it.
            labQuestion.Text = "Another computer is asking to connect to the data on this computer over the network.\r\n\r\n" +
                "Its registration code is: " + registrationCode + "\r\n\r\n" +
                "Do you want to allow this computer to connect?";
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // This runs before the dialog closes on its DialogResult.OK, so the caller sees
            // "Accepted".
            approvalStatus = "Accepted";
        }

        private void btnDecline_Click(object sender, EventArgs e)
        {
            approvalStatus = "Declined";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labQuestion = new Infragistics.Win.Misc.UltraLabel();
            this.btnAccept = new Infragistics.Win.Misc.UltraButton();
            this.btnDecline = new Infragistics.Win.Misc.UltraButton();
            this.btnLater = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // labQuestion
            // 
            this.labQuestion.Location = new System.Drawing.Point(12, 12);
            this.labQuestion.Name = "labQuestion";
            this.labQuestion.Size = new System.Drawing.Size(376, 96);
            this.labQuestion.TabIndex = 0;
            // 
            // btnAccept
            // 
            this.btnAccept.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAccept.Location = new System.Drawing.Point(62, 120);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(85, 23);
            this.btnAccept.TabIndex = 1;
            this.btnAccept.Text = "&Accept";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnDecline
            // 
            this.btnDecline.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnDecline.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnDecline.Location = new System.Drawing.Point(155, 120);
            this.btnDecline.Name = "btnDecline";
            this.btnDecline.Size = new System.Drawing.Size(85, 23);
            this.btnDecline.TabIndex = 2;
            this.btnDecline.Text = "&Decline";
            this.btnDecline.Click += new System.EventHandler(this.btnDecline_Click);
            // 
            // btnLater
            // 
            this.btnLater.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnLater.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnLater.Location = new System.Drawing.Point(248, 120);
            this.btnLater.Name = "btnLater";
            this.btnLater.Size = new System.Drawing.Size(85, 23);
            this.btnLater.TabIndex = 3;
            this.btnLater.Text = "Ask &Later";
            // 
            // formConnectionApproval
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnLater;
            this.ClientSize = new System.Drawing.Size(400, 155);
            this.Controls.Add(this.labQuestion);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnDecline);
            this.Controls.Add(this.btnLater);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formConnectionApproval";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Network Connection Request";
            this.TopMost = true;
            this.ResumeLayout(false);

        }
    }
}
