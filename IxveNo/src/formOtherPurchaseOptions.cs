/*
 * Dialog that lets the user choose between the yearly subscription and a one-time 10 day
 * subscription, whose price the caller passes to the constructor. The constructor writes that
 * price into the description label and the one-time radio button, then preselects yearly. OK
 * copies the radio choice into wantsOneTimeOption, which the caller reads after ShowDialog returns
 * OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxveNo
{
    /// <summary>
    /// Offers the one-time 10 day subscription in place of the yearly one. wantsOneTimeOption is
    /// what the user chose when the form closes with OK.
    /// </summary>
    public class formOtherPurchaseOptions : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stays false unless OK is clicked with the one-time option checked; Cancel leaves it
        /// unchanged.
        /// </summary>
        public bool wantsOneTimeOption = false;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel labDescription;
        private System.Windows.Forms.RadioButton rbYearly;
        private System.Windows.Forms.RadioButton rbOneTime;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;

        public formOtherPurchaseOptions(double oneTimePrice)
        {
            InitializeComponent();
            // The "0" format drops the cents and rounds, so a price of 49.99 shows as $50.
            labDescription.Text = string.Format("Instead of a yearly subscription, you can purchase a one time 10 day subscription for ${0}.  It gives full use of the software for 10 days.  After that your data remains intact but the software reverts to demo mode.", oneTimePrice.ToString("0"));
            rbOneTime.Text = string.Format("One time 10 day subscription (${0})", oneTimePrice.ToString("0"));
            // Preselecting yearly means OK without touching the radios leaves wantsOneTimeOption
            // false.
            rbYearly.Checked = true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            wantsOneTimeOption = rbOneTime.Checked;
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
            this.labDescription = new Infragistics.Win.Misc.UltraLabel();
            this.rbYearly = new System.Windows.Forms.RadioButton();
            this.rbOneTime = new System.Windows.Forms.RadioButton();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // labDescription
            // 
            this.labDescription.Location = new System.Drawing.Point(12, 12);
            this.labDescription.Name = "labDescription";
            this.labDescription.Size = new System.Drawing.Size(356, 58);
            this.labDescription.TabIndex = 0;
            // 
            // rbYearly
            // 
            this.rbYearly.AutoSize = true;
            this.rbYearly.Location = new System.Drawing.Point(24, 78);
            this.rbYearly.Name = "rbYearly";
            this.rbYearly.Size = new System.Drawing.Size(140, 17);
            this.rbYearly.TabIndex = 1;
            this.rbYearly.TabStop = true;
            this.rbYearly.Text = "Yearly subscription";
            this.rbYearly.UseVisualStyleBackColor = true;
            // 
            // rbOneTime
            // 
            this.rbOneTime.AutoSize = true;
            this.rbOneTime.Location = new System.Drawing.Point(24, 101);
            this.rbOneTime.Name = "rbOneTime";
            this.rbOneTime.Size = new System.Drawing.Size(220, 17);
            this.rbOneTime.TabIndex = 2;
            this.rbOneTime.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(110, 132);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(193, 132);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            // 
            // formOtherPurchaseOptions
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(380, 167);
            this.Controls.Add(this.labDescription);
            this.Controls.Add(this.rbYearly);
            this.Controls.Add(this.rbOneTime);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formOtherPurchaseOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Other Purchase Options";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
