/*
 * Collects contact details for a subscription in a dialog: company name, first and last name,
 * email and cell phone. The caller shows the form and checks the result. Continue validates the
 * entries, copies trimmed text into the public fields and sets DialogResult to OK. Cancel returns
 * Cancel through its button's DialogResult, leaving the fields untouched.
 */
using System;
using System.Windows.Forms;

namespace IxveNo
{
    public class formSubscriptionInfo : Form
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edCellPhone;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edEmail;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edLastName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edFirstName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton btnPurchase;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Panel panelCenter;
        private Panel panelBottom;
        private Infragistics.Win.Misc.UltraLabel labSubscriptionDesc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edCompanyName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;

        /// <summary>
        /// These stay empty strings unless Continue passes validation, so read them only after an
        /// OK result.
        /// </summary>
        public string companyName = "";
        public string firstName = "";
        public string lastName = "";
        public string email = "";
        public string cellPhone = "";

        public formSubscriptionInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks required fields in tab order and stops at the first blank one, showing a message
        /// and focusing it. Whitespace-only text counts as blank. Company name is optional and may
        /// come back empty.
        /// </summary>
        private void btnPurchase_Click(object sender, EventArgs e)
        {
            if (edFirstName.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please enter your first name");
                edFirstName.Focus();
                return;
            }

            if (edLastName.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please enter your last name");
                edLastName.Focus();
                return;
            }

            if (edEmail.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please enter your email address.");
                edEmail.Focus();
                return;
            }

            if (edCellPhone.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please enter your cell phone.");
                edCellPhone.Focus();
                return;
            }

            companyName = edCompanyName.Text.Trim();
            firstName = edFirstName.Text.Trim();
            lastName = edLastName.Text.Trim();
            email = edEmail.Text.Trim();
            cellPhone = edCellPhone.Text.Trim();
            // Setting DialogResult closes a modally shown form and returns OK to the caller.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The description is docked top, the buttons bottom, and the field panel fills the space
        /// between them.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            this.edCellPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.edEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.edLastName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.edFirstName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnPurchase = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.edCompanyName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.labSubscriptionDesc = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.edCellPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFirstName)).BeginInit();
            this.panelCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edCompanyName)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // edCellPhone
            // 
            this.edCellPhone.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edCellPhone.Location = new System.Drawing.Point(275, 226);
            this.edCellPhone.Margin = new System.Windows.Forms.Padding(6);
            this.edCellPhone.Name = "edCellPhone";
            this.edCellPhone.Size = new System.Drawing.Size(325, 31);
            this.edCellPhone.TabIndex = 4;
            // 
            // ultraLabel10
            // 
            appearance140.TextHAlignAsString = "Right";
            appearance140.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance140;
            this.ultraLabel10.Location = new System.Drawing.Point(40, 222);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(6);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(224, 42);
            this.ultraLabel10.TabIndex = 95;
            this.ultraLabel10.Text = "Cell Phone";
            // 
            // edEmail
            // 
            this.edEmail.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edEmail.Location = new System.Drawing.Point(275, 176);
            this.edEmail.Margin = new System.Windows.Forms.Padding(6);
            this.edEmail.Name = "edEmail";
            this.edEmail.Size = new System.Drawing.Size(325, 31);
            this.edEmail.TabIndex = 3;
            // 
            // ultraLabel9
            // 
            appearance141.TextHAlignAsString = "Right";
            appearance141.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance141;
            this.ultraLabel9.Location = new System.Drawing.Point(40, 172);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(6);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(224, 42);
            this.ultraLabel9.TabIndex = 94;
            this.ultraLabel9.Text = "Email";
            // 
            // edLastName
            // 
            this.edLastName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edLastName.Location = new System.Drawing.Point(275, 126);
            this.edLastName.Margin = new System.Windows.Forms.Padding(6);
            this.edLastName.Name = "edLastName";
            this.edLastName.Size = new System.Drawing.Size(325, 31);
            this.edLastName.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            appearance142.TextHAlignAsString = "Right";
            appearance142.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance142;
            this.ultraLabel2.Location = new System.Drawing.Point(40, 122);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(6);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(224, 42);
            this.ultraLabel2.TabIndex = 88;
            this.ultraLabel2.Text = "Last Name";
            // 
            // edFirstName
            // 
            this.edFirstName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edFirstName.Location = new System.Drawing.Point(275, 76);
            this.edFirstName.Margin = new System.Windows.Forms.Padding(6);
            this.edFirstName.Name = "edFirstName";
            this.edFirstName.Size = new System.Drawing.Size(325, 31);
            this.edFirstName.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            appearance143.TextHAlignAsString = "Right";
            appearance143.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance143;
            this.ultraLabel1.Location = new System.Drawing.Point(40, 72);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(224, 42);
            this.ultraLabel1.TabIndex = 87;
            this.ultraLabel1.Text = "First Name";
            // 
            // btnPurchase
            // 
            this.btnPurchase.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnPurchase.Location = new System.Drawing.Point(275, 18);
            this.btnPurchase.Margin = new System.Windows.Forms.Padding(6);
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.Size = new System.Drawing.Size(138, 42);
            this.btnPurchase.TabIndex = 0;
            this.btnPurchase.Text = "C&ontinue";
            this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(427, 18);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(138, 42);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.edCompanyName);
            this.panelCenter.Controls.Add(this.ultraLabel3);
            this.panelCenter.Controls.Add(this.edCellPhone);
            this.panelCenter.Controls.Add(this.ultraLabel10);
            this.panelCenter.Controls.Add(this.edEmail);
            this.panelCenter.Controls.Add(this.ultraLabel9);
            this.panelCenter.Controls.Add(this.edLastName);
            this.panelCenter.Controls.Add(this.ultraLabel2);
            this.panelCenter.Controls.Add(this.edFirstName);
            this.panelCenter.Controls.Add(this.ultraLabel1);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 137);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(763, 303);
            this.panelCenter.TabIndex = 55;
            // 
            // edCompanyName
            // 
            this.edCompanyName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edCompanyName.Location = new System.Drawing.Point(275, 33);
            this.edCompanyName.Margin = new System.Windows.Forms.Padding(6);
            this.edCompanyName.Name = "edCompanyName";
            this.edCompanyName.Size = new System.Drawing.Size(325, 31);
            this.edCompanyName.TabIndex = 0;
            // 
            // ultraLabel3
            // 
            appearance144.TextHAlignAsString = "Right";
            appearance144.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance144;
            this.ultraLabel3.Location = new System.Drawing.Point(40, 29);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(6);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(224, 42);
            this.ultraLabel3.TabIndex = 97;
            this.ultraLabel3.Text = "Company Name";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnPurchase);
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 440);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(763, 75);
            this.panelBottom.TabIndex = 54;
            // 
            // labSubscriptionDesc
            // 
            this.labSubscriptionDesc.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.labSubscriptionDesc.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.labSubscriptionDesc.Dock = System.Windows.Forms.DockStyle.Top;
            this.labSubscriptionDesc.Location = new System.Drawing.Point(0, 0);
            this.labSubscriptionDesc.Margin = new System.Windows.Forms.Padding(6);
            this.labSubscriptionDesc.Name = "labSubscriptionDesc";
            this.labSubscriptionDesc.Padding = new System.Drawing.Size(5, 5);
            this.labSubscriptionDesc.Size = new System.Drawing.Size(763, 137);
            this.labSubscriptionDesc.TabIndex = 53;
            this.labSubscriptionDesc.Text = "We need your contact information so if you need to attach your subscription to a" +
    " different machine, you will be able to recieve the attachment code through tex" +
    "t or email.";
            // 
            // formSubscriptionInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 515);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.labSubscriptionDesc);
            this.Name = "formSubscriptionInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Subscription Information";
            ((System.ComponentModel.ISupportInitialize)(this.edCellPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFirstName)).EndInit();
            this.panelCenter.ResumeLayout(false);
            this.panelCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edCompanyName)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
