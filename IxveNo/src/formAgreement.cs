/*
 * A modal dialog that shows purchase terms in a read-only text box and reports the choice through
 * DialogResult. I Accept closes it with OK, while I Decline or Escape closes it with Cancel,
 * because btnDecline is the CancelButton. The caller goes ahead with the purchase only on OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxveNo
{
    /// <summary>
    /// Shows the purchase terms before a purchase goes ahead. Closes with OK only when the user
    /// accepts them. A null text shows the standard subscription purchase terms.
    /// </summary>
    public class formAgreement : System.Windows.Forms.Form
    {
        /// <summary>
        /// The lines are joined with "\r\n" because a Windows Forms multiline TextBox breaks lines
        /// only on that pair.
        /// </summary>
        private const string PURCHASE_TERMS =
            "Subscription Purchase Terms\r\n\r\n" +
            "1. Your credit card will be charged the amount shown before this agreement when you accept it.\r\n\r\n" +
            "2. The subscription is for this computer.  It gives full use of the software, including the software updates produced during it, until the expiration date shown on the purchase screen.\r\n\r\n" +
            "3. When the subscription expires, your data remains intact but the software returns to demo mode until the subscription is renewed.\r\n\r\n" +
            "4. The subscription is kept on this computer.  The email address and cell phone you gave are used to send you a code should you need to recover it or move it to another computer.\r\n\r\n" +
            "5. The software is provided as is.  You are responsible for checking the results it produces and for keeping backups of your data.";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox edTerms;
        private Infragistics.Win.Misc.UltraButton btnAccept;
        private Infragistics.Win.Misc.UltraButton btnDecline;

        public formAgreement(string agreementText)
        {
            InitializeComponent();
            // Only null falls back to the standard terms; an empty string shows an empty box.
            edTerms.Text = agreementText ?? PURCHASE_TERMS;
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

        /// <summary>
        /// edTerms is not a tab stop, so keyboard focus goes to the buttons rather than to the
        /// read-only text.
        /// </summary>
        private void InitializeComponent()
        {
            this.edTerms = new System.Windows.Forms.TextBox();
            this.btnAccept = new Infragistics.Win.Misc.UltraButton();
            this.btnDecline = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // edTerms
            // 
            this.edTerms.Location = new System.Drawing.Point(12, 12);
            this.edTerms.Multiline = true;
            this.edTerms.Name = "edTerms";
            this.edTerms.ReadOnly = true;
            this.edTerms.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edTerms.Size = new System.Drawing.Size(456, 260);
            this.edTerms.TabIndex = 0;
            this.edTerms.TabStop = false;
            // 
            // btnAccept
            // 
            this.btnAccept.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAccept.Location = new System.Drawing.Point(146, 284);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(90, 23);
            this.btnAccept.TabIndex = 1;
            this.btnAccept.Text = "I &Accept";
            // 
            // btnDecline
            // 
            this.btnDecline.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnDecline.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDecline.Location = new System.Drawing.Point(244, 284);
            this.btnDecline.Name = "btnDecline";
            this.btnDecline.Size = new System.Drawing.Size(90, 23);
            this.btnDecline.TabIndex = 2;
            this.btnDecline.Text = "I &Decline";
            // 
            // formAgreement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnDecline;
            this.ClientSize = new System.Drawing.Size(480, 319);
            this.Controls.Add(this.edTerms);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnDecline);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formAgreement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Purchase Agreement";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
