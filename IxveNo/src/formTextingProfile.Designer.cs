namespace IxveNo
{
    partial class formTextingProfile
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formTextingProfile));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.edFirstName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.edLastName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.edTitle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.edCCNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.edCCV = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.cbMonth = new System.Windows.Forms.ComboBox();
            this.cbYear = new System.Windows.Forms.ComboBox();
            this.edEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.edCellPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.edFirstName)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCCNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCCV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCellPhone)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnOk.Location = new System.Drawing.Point(145, 14);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(228, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Padding = new System.Drawing.Size(10, 10);
            this.ultraLabel3.Size = new System.Drawing.Size(448, 96);
            this.ultraLabel3.TabIndex = 62;
            this.ultraLabel3.Text = resources.GetString("ultraLabel3.Text");
            // 
            // edFirstName
            // 
            this.edFirstName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this.edFirstName.Location = new System.Drawing.Point(153, 129);
            this.edFirstName.Name = "edFirstName";
            this.edFirstName.Size = new System.Drawing.Size(177, 21);
            this.edFirstName.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(25, 127);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(122, 23);
            this.ultraLabel1.TabIndex = 60;
            this.ultraLabel1.Text = "First Name";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnOk);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 339);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(448, 51);
            this.panel3.TabIndex = 59;
            // 
            // edLastName
            // 
            this.edLastName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this.edLastName.Location = new System.Drawing.Point(153, 156);
            this.edLastName.Name = "edLastName";
            this.edLastName.Size = new System.Drawing.Size(177, 21);
            this.edLastName.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Location = new System.Drawing.Point(25, 154);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(122, 23);
            this.ultraLabel2.TabIndex = 64;
            this.ultraLabel2.Text = "Last Name";
            // 
            // edTitle
            // 
            this.edTitle.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this.edTitle.Location = new System.Drawing.Point(153, 102);
            this.edTitle.Name = "edTitle";
            this.edTitle.Size = new System.Drawing.Size(177, 21);
            this.edTitle.TabIndex = 0;
            // 
            // ultraLabel4
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance7;
            this.ultraLabel4.Location = new System.Drawing.Point(25, 100);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(122, 23);
            this.ultraLabel4.TabIndex = 66;
            this.ultraLabel4.Text = "Profile Title";
            // 
            // edCCNum
            // 
            this.edCCNum.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this.edCCNum.Location = new System.Drawing.Point(153, 247);
            this.edCCNum.Name = "edCCNum";
            this.edCCNum.Size = new System.Drawing.Size(177, 21);
            this.edCCNum.TabIndex = 5;
            // 
            // ultraLabel5
            // 
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance8;
            this.ultraLabel5.Location = new System.Drawing.Point(25, 245);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(122, 23);
            this.ultraLabel5.TabIndex = 68;
            this.ultraLabel5.Text = "Credit Card Number";
            // 
            // ultraLabel6
            // 
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance9;
            this.ultraLabel6.Location = new System.Drawing.Point(25, 272);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(122, 23);
            this.ultraLabel6.TabIndex = 70;
            this.ultraLabel6.Text = "Expiration Month";
            // 
            // edCCV
            // 
            this.edCCV.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this.edCCV.Location = new System.Drawing.Point(153, 301);
            this.edCCV.Name = "edCCV";
            this.edCCV.Size = new System.Drawing.Size(177, 21);
            this.edCCV.TabIndex = 8;
            // 
            // ultraLabel7
            // 
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance10;
            this.ultraLabel7.Location = new System.Drawing.Point(25, 299);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(122, 23);
            this.ultraLabel7.TabIndex = 72;
            this.ultraLabel7.Text = "Credit Card CCV Code";
            // 
            // ultraLabel8
            // 
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance11;
            this.ultraLabel8.Location = new System.Drawing.Point(228, 272);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(40, 23);
            this.ultraLabel8.TabIndex = 73;
            this.ultraLabel8.Text = "Year";
            // 
            // cbMonth
            // 
            this.cbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMonth.FormattingEnabled = true;
            this.cbMonth.Location = new System.Drawing.Point(153, 272);
            this.cbMonth.Name = "cbMonth";
            this.cbMonth.Size = new System.Drawing.Size(67, 21);
            this.cbMonth.TabIndex = 6;
            // 
            // cbYear
            // 
            this.cbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYear.FormattingEnabled = true;
            this.cbYear.Location = new System.Drawing.Point(274, 272);
            this.cbYear.Name = "cbYear";
            this.cbYear.Size = new System.Drawing.Size(56, 21);
            this.cbYear.TabIndex = 7;
            // 
            // edEmail
            // 
            this.edEmail.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this.edEmail.Location = new System.Drawing.Point(153, 183);
            this.edEmail.Name = "edEmail";
            this.edEmail.Size = new System.Drawing.Size(177, 21);
            this.edEmail.TabIndex = 3;
            // 
            // ultraLabel9
            // 
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance12;
            this.ultraLabel9.Location = new System.Drawing.Point(25, 181);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(122, 23);
            this.ultraLabel9.TabIndex = 75;
            this.ultraLabel9.Text = "Email";
            // 
            // edCellPhone
            // 
            this.edCellPhone.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this.edCellPhone.Location = new System.Drawing.Point(153, 210);
            this.edCellPhone.Name = "edCellPhone";
            this.edCellPhone.Size = new System.Drawing.Size(177, 21);
            this.edCellPhone.TabIndex = 4;
            // 
            // ultraLabel10
            // 
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance13;
            this.ultraLabel10.Location = new System.Drawing.Point(25, 208);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(122, 23);
            this.ultraLabel10.TabIndex = 77;
            this.ultraLabel10.Text = "Cell Phone";
            // 
            // formTextingProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 390);
            this.Controls.Add(this.edCellPhone);
            this.Controls.Add(this.ultraLabel10);
            this.Controls.Add(this.edEmail);
            this.Controls.Add(this.ultraLabel9);
            this.Controls.Add(this.cbYear);
            this.Controls.Add(this.cbMonth);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.edCCV);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.edCCNum);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.edTitle);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.edLastName);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.edFirstName);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.panel3);
            this.Name = "formTextingProfile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Texting Profile";
            this.Load += new System.EventHandler(this.formTextingProfile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.edFirstName)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCCNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCCV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCellPhone)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edFirstName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edLastName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edTitle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edCCNum;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edCCV;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private System.Windows.Forms.ComboBox cbMonth;
        private System.Windows.Forms.ComboBox cbYear;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edEmail;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edCellPhone;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
    }
}
