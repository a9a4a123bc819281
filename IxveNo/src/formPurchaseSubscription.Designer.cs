namespace IxveNo
{
    partial class formPurchaseSubscription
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
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            this.edCCV = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.edCC = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.edCardName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.edExpYear = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.groupSubscriptions = new System.Windows.Forms.GroupBox();
            this.panelOptions = new System.Windows.Forms.Panel();
            this.labelExpiration = new System.Windows.Forms.Label();
            this.labelExpirationDate = new System.Windows.Forms.Label();
            this.lstCCType = new System.Windows.Forms.ComboBox();
            this.edAmount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.edDiscountCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDiscountCode = new Infragistics.Win.Misc.UltraLabel();
            this.btnPurchase = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstExpMonth = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.edPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.edEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.edEmailLabel = new Infragistics.Win.Misc.UltraLabel();
            this.edCountry = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.edCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.edState = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.edLastName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.edAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.edFirstName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.edAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.edZip = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.edCCV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCardName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edExpYear)).BeginInit();
            this.groupSubscriptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDiscountCode)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edZip)).BeginInit();
            this.SuspendLayout();
            // 
            // edCCV
            // 
            this.edCCV.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.edCCV.Location = new System.Drawing.Point(178, 332);
            this.edCCV.Margin = new System.Windows.Forms.Padding(4);
            this.edCCV.Name = "edCCV";
            this.edCCV.Size = new System.Drawing.Size(207, 26);
            this.edCCV.TabIndex = 16;
            // 
            // ultraLabel7
            // 
            appearance19.TextHAlignAsString = "Right";
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance19;
            this.ultraLabel7.Location = new System.Drawing.Point(27, 333);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(143, 28);
            this.ultraLabel7.TabIndex = 15;
            this.ultraLabel7.Text = "CCV2 Code:";
            // 
            // ultraLabel6
            // 
            appearance21.TextHAlignAsString = "Right";
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance21;
            this.ultraLabel6.Location = new System.Drawing.Point(27, 258);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(143, 28);
            this.ultraLabel6.TabIndex = 11;
            this.ultraLabel6.Text = "Expiration Month:";
            // 
            // ultraLabel5
            // 
            appearance22.TextHAlignAsString = "Right";
            appearance22.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance22;
            this.ultraLabel5.Location = new System.Drawing.Point(27, 221);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(143, 28);
            this.ultraLabel5.TabIndex = 9;
            this.ultraLabel5.Text = "Card Type:";
            // 
            // edCC
            // 
            this.edCC.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.edCC.Location = new System.Drawing.Point(178, 182);
            this.edCC.Margin = new System.Windows.Forms.Padding(4);
            this.edCC.Name = "edCC";
            this.edCC.Size = new System.Drawing.Size(207, 26);
            this.edCC.TabIndex = 8;
            // 
            // ultraLabel4
            // 
            appearance23.TextHAlignAsString = "Right";
            appearance23.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance23;
            this.ultraLabel4.Location = new System.Drawing.Point(20, 184);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(150, 28);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "Credit Card Number:";
            // 
            // edCardName
            // 
            this.edCardName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.edCardName.Location = new System.Drawing.Point(178, 145);
            this.edCardName.Margin = new System.Windows.Forms.Padding(4);
            this.edCardName.Name = "edCardName";
            this.edCardName.Size = new System.Drawing.Size(207, 26);
            this.edCardName.TabIndex = 6;
            // 
            // ultraLabel3
            // 
            appearance24.TextHAlignAsString = "Right";
            appearance24.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance24;
            this.ultraLabel3.Location = new System.Drawing.Point(27, 146);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(143, 28);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "Name on card:";
            // 
            // edExpYear
            // 
            this.edExpYear.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.edExpYear.Location = new System.Drawing.Point(178, 294);
            this.edExpYear.Margin = new System.Windows.Forms.Padding(4);
            this.edExpYear.Name = "edExpYear";
            this.edExpYear.Size = new System.Drawing.Size(207, 26);
            this.edExpYear.TabIndex = 14;
            // 
            // ultraLabel2
            // 
            appearance25.TextHAlignAsString = "Right";
            appearance25.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance25;
            this.ultraLabel2.Location = new System.Drawing.Point(27, 296);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(143, 28);
            this.ultraLabel2.TabIndex = 13;
            this.ultraLabel2.Text = "Expiration Year:";
            // 
            // groupSubscriptions
            // 
            this.groupSubscriptions.Controls.Add(this.panelOptions);
            this.groupSubscriptions.Location = new System.Drawing.Point(18, 17);
            this.groupSubscriptions.Margin = new System.Windows.Forms.Padding(4);
            this.groupSubscriptions.Name = "groupSubscriptions";
            this.groupSubscriptions.Padding = new System.Windows.Forms.Padding(4);
            this.groupSubscriptions.Size = new System.Drawing.Size(808, 150);
            this.groupSubscriptions.TabIndex = 0;
            this.groupSubscriptions.TabStop = false;
            this.groupSubscriptions.Text = "Available Subscriptions";
            // 
            // panelOptions
            // 
            this.panelOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelOptions.Location = new System.Drawing.Point(22, 22);
            this.panelOptions.Margin = new System.Windows.Forms.Padding(0);
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.Size = new System.Drawing.Size(762, 109);
            this.panelOptions.TabIndex = 0;
            // 
            // labelExpiration
            // 
            this.labelExpiration.AutoSize = true;
            this.labelExpiration.Location = new System.Drawing.Point(58, 38);
            this.labelExpiration.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExpiration.Name = "labelExpiration";
            this.labelExpiration.Size = new System.Drawing.Size(112, 18);
            this.labelExpiration.TabIndex = 66;
            this.labelExpiration.Text = "Expiration Date:";
            this.labelExpiration.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelExpirationDate
            // 
            this.labelExpirationDate.AutoSize = true;
            this.labelExpirationDate.Location = new System.Drawing.Point(178, 38);
            this.labelExpirationDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExpirationDate.Name = "labelExpirationDate";
            this.labelExpirationDate.Size = new System.Drawing.Size(126, 18);
            this.labelExpirationDate.TabIndex = 67;
            this.labelExpirationDate.Text = "<Expiration Date>";
            // 
            // lstCCType
            // 
            this.lstCCType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstCCType.FormattingEnabled = true;
            this.lstCCType.Location = new System.Drawing.Point(180, 218);
            this.lstCCType.Margin = new System.Windows.Forms.Padding(4);
            this.lstCCType.Name = "lstCCType";
            this.lstCCType.Size = new System.Drawing.Size(204, 26);
            this.lstCCType.TabIndex = 10;
            // 
            // edAmount
            // 
            this.edAmount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.edAmount.Enabled = false;
            this.edAmount.Location = new System.Drawing.Point(178, 70);
            this.edAmount.Margin = new System.Windows.Forms.Padding(4);
            this.edAmount.Name = "edAmount";
            this.edAmount.Size = new System.Drawing.Size(207, 26);
            this.edAmount.TabIndex = 2;
            // 
            // ultraLabel1
            // 
            appearance26.TextHAlignAsString = "Right";
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance26;
            this.ultraLabel1.Location = new System.Drawing.Point(27, 71);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(143, 28);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Amount:";
            // 
            // edDiscountCode
            // 
            this.edDiscountCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.edDiscountCode.Location = new System.Drawing.Point(178, 107);
            this.edDiscountCode.Margin = new System.Windows.Forms.Padding(4);
            this.edDiscountCode.Name = "edDiscountCode";
            this.edDiscountCode.Size = new System.Drawing.Size(207, 26);
            this.edDiscountCode.TabIndex = 4;
            // 
            // lblDiscountCode
            // 
            appearance27.TextHAlignAsString = "Right";
            appearance27.TextVAlignAsString = "Middle";
            this.lblDiscountCode.Appearance = appearance27;
            this.lblDiscountCode.Location = new System.Drawing.Point(27, 109);
            this.lblDiscountCode.Margin = new System.Windows.Forms.Padding(4);
            this.lblDiscountCode.Name = "lblDiscountCode";
            this.lblDiscountCode.Size = new System.Drawing.Size(143, 28);
            this.lblDiscountCode.TabIndex = 3;
            this.lblDiscountCode.Text = "Discount Code:";
            // 
            // btnPurchase
            // 
            this.btnPurchase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPurchase.Location = new System.Drawing.Point(18, 598);
            this.btnPurchase.Margin = new System.Windows.Forms.Padding(4);
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.Size = new System.Drawing.Size(202, 58);
            this.btnPurchase.TabIndex = 17;
            this.btnPurchase.Text = "&Purchase";
            this.btnPurchase.UseVisualStyleBackColor = true;
            this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(270, 598);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(202, 58);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "E&xit";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.lstExpMonth);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.edExpYear);
            this.groupBox1.Controls.Add(this.edDiscountCode);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.lblDiscountCode);
            this.groupBox1.Controls.Add(this.edCardName);
            this.groupBox1.Controls.Add(this.edAmount);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.edCC);
            this.groupBox1.Controls.Add(this.lstCCType);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.labelExpirationDate);
            this.groupBox1.Controls.Add(this.ultraLabel6);
            this.groupBox1.Controls.Add(this.labelExpiration);
            this.groupBox1.Controls.Add(this.ultraLabel7);
            this.groupBox1.Controls.Add(this.edCCV);
            this.groupBox1.Location = new System.Drawing.Point(18, 175);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(400, 415);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Purchase Information";
            // 
            // lstExpMonth
            // 
            this.lstExpMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstExpMonth.FormattingEnabled = true;
            this.lstExpMonth.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.lstExpMonth.Location = new System.Drawing.Point(178, 260);
            this.lstExpMonth.Margin = new System.Windows.Forms.Padding(4);
            this.lstExpMonth.Name = "lstExpMonth";
            this.lstExpMonth.Size = new System.Drawing.Size(204, 26);
            this.lstExpMonth.TabIndex = 68;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.ultraLabel13);
            this.groupBox2.Controls.Add(this.edPhone);
            this.groupBox2.Controls.Add(this.ultraLabel11);
            this.groupBox2.Controls.Add(this.edEmail);
            this.groupBox2.Controls.Add(this.edEmailLabel);
            this.groupBox2.Controls.Add(this.edCountry);
            this.groupBox2.Controls.Add(this.edCity);
            this.groupBox2.Controls.Add(this.ultraLabel8);
            this.groupBox2.Controls.Add(this.edState);
            this.groupBox2.Controls.Add(this.edLastName);
            this.groupBox2.Controls.Add(this.ultraLabel9);
            this.groupBox2.Controls.Add(this.ultraLabel10);
            this.groupBox2.Controls.Add(this.edAddress);
            this.groupBox2.Controls.Add(this.edFirstName);
            this.groupBox2.Controls.Add(this.ultraLabel12);
            this.groupBox2.Controls.Add(this.edAddress2);
            this.groupBox2.Controls.Add(this.ultraLabel14);
            this.groupBox2.Controls.Add(this.ultraLabel15);
            this.groupBox2.Controls.Add(this.edZip);
            this.groupBox2.Location = new System.Drawing.Point(426, 175);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(400, 415);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Contact Information";
            // 
            // ultraLabel13
            // 
            appearance28.TextHAlignAsString = "Right";
            appearance28.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance28;
            this.ultraLabel13.Location = new System.Drawing.Point(31, 296);
            this.ultraLabel13.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(143, 28);
            this.ultraLabel13.TabIndex = 38;
            this.ultraLabel13.Text = "Country:";
            // 
            // edPhone
            // 
            this.edPhone.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.edPhone.Location = new System.Drawing.Point(182, 368);
            this.edPhone.Margin = new System.Windows.Forms.Padding(4);
            this.edPhone.Name = "edPhone";
            this.edPhone.Size = new System.Drawing.Size(207, 26);
            this.edPhone.TabIndex = 37;
            // 
            // ultraLabel11
            // 
            appearance29.TextHAlignAsString = "Right";
            appearance29.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance29;
            this.ultraLabel11.Location = new System.Drawing.Point(31, 368);
            this.ultraLabel11.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(143, 28);
            this.ultraLabel11.TabIndex = 36;
            this.ultraLabel11.Text = "Phone:";
            // 
            // edEmail
            // 
            this.edEmail.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.edEmail.Location = new System.Drawing.Point(182, 332);
            this.edEmail.Margin = new System.Windows.Forms.Padding(4);
            this.edEmail.Name = "edEmail";
            this.edEmail.Size = new System.Drawing.Size(207, 26);
            this.edEmail.TabIndex = 35;
            // 
            // edEmailLabel
            // 
            appearance30.TextHAlignAsString = "Right";
            appearance30.TextVAlignAsString = "Middle";
            this.edEmailLabel.Appearance = appearance30;
            this.edEmailLabel.Location = new System.Drawing.Point(31, 332);
            this.edEmailLabel.Margin = new System.Windows.Forms.Padding(4);
            this.edEmailLabel.Name = "edEmailLabel";
            this.edEmailLabel.Size = new System.Drawing.Size(143, 28);
            this.edEmailLabel.TabIndex = 33;
            this.edEmailLabel.Text = "Email:";
            // 
            // edCountry
            // 
            this.edCountry.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.edCountry.Location = new System.Drawing.Point(182, 294);
            this.edCountry.Margin = new System.Windows.Forms.Padding(4);
            this.edCountry.Name = "edCountry";
            this.edCountry.Size = new System.Drawing.Size(207, 26);
            this.edCountry.TabIndex = 34;
            // 
            // edCity
            // 
            this.edCity.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.edCity.Location = new System.Drawing.Point(182, 180);
            this.edCity.Margin = new System.Windows.Forms.Padding(4);
            this.edCity.Name = "edCity";
            this.edCity.Size = new System.Drawing.Size(207, 26);
            this.edCity.TabIndex = 28;
            // 
            // ultraLabel8
            // 
            appearance31.TextHAlignAsString = "Right";
            appearance31.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance31;
            this.ultraLabel8.Location = new System.Drawing.Point(31, 219);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(143, 28);
            this.ultraLabel8.TabIndex = 29;
            this.ultraLabel8.Text = "State:";
            // 
            // edState
            // 
            this.edState.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.edState.Location = new System.Drawing.Point(182, 217);
            this.edState.Margin = new System.Windows.Forms.Padding(4);
            this.edState.Name = "edState";
            this.edState.Size = new System.Drawing.Size(207, 26);
            this.edState.TabIndex = 30;
            // 
            // edLastName
            // 
            this.edLastName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.edLastName.Location = new System.Drawing.Point(182, 69);
            this.edLastName.Margin = new System.Windows.Forms.Padding(4);
            this.edLastName.Name = "edLastName";
            this.edLastName.Size = new System.Drawing.Size(207, 26);
            this.edLastName.TabIndex = 20;
            // 
            // ultraLabel9
            // 
            appearance32.TextHAlignAsString = "Right";
            appearance32.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance32;
            this.ultraLabel9.Location = new System.Drawing.Point(31, 108);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(143, 28);
            this.ultraLabel9.TabIndex = 21;
            this.ultraLabel9.Text = "Address:";
            // 
            // ultraLabel10
            // 
            appearance33.TextHAlignAsString = "Right";
            appearance33.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance33;
            this.ultraLabel10.Location = new System.Drawing.Point(31, 71);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(143, 28);
            this.ultraLabel10.TabIndex = 19;
            this.ultraLabel10.Text = "Last Name:";
            // 
            // edAddress
            // 
            this.edAddress.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.edAddress.Location = new System.Drawing.Point(182, 107);
            this.edAddress.Margin = new System.Windows.Forms.Padding(4);
            this.edAddress.Name = "edAddress";
            this.edAddress.Size = new System.Drawing.Size(207, 26);
            this.edAddress.TabIndex = 22;
            // 
            // edFirstName
            // 
            this.edFirstName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.edFirstName.Location = new System.Drawing.Point(182, 32);
            this.edFirstName.Margin = new System.Windows.Forms.Padding(4);
            this.edFirstName.Name = "edFirstName";
            this.edFirstName.Size = new System.Drawing.Size(207, 26);
            this.edFirstName.TabIndex = 18;
            // 
            // ultraLabel12
            // 
            appearance34.TextHAlignAsString = "Right";
            appearance34.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance34;
            this.ultraLabel12.Location = new System.Drawing.Point(31, 33);
            this.ultraLabel12.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(143, 28);
            this.ultraLabel12.TabIndex = 17;
            this.ultraLabel12.Text = "First Name:";
            // 
            // edAddress2
            // 
            this.edAddress2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.edAddress2.Location = new System.Drawing.Point(182, 144);
            this.edAddress2.Margin = new System.Windows.Forms.Padding(4);
            this.edAddress2.Name = "edAddress2";
            this.edAddress2.Size = new System.Drawing.Size(207, 26);
            this.edAddress2.TabIndex = 24;
            // 
            // ultraLabel14
            // 
            appearance35.TextHAlignAsString = "Right";
            appearance35.TextVAlignAsString = "Middle";
            this.ultraLabel14.Appearance = appearance35;
            this.ultraLabel14.Location = new System.Drawing.Point(31, 181);
            this.ultraLabel14.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(143, 28);
            this.ultraLabel14.TabIndex = 27;
            this.ultraLabel14.Text = "City:";
            // 
            // ultraLabel15
            // 
            appearance36.TextHAlignAsString = "Right";
            appearance36.TextVAlignAsString = "Middle";
            this.ultraLabel15.Appearance = appearance36;
            this.ultraLabel15.Location = new System.Drawing.Point(31, 256);
            this.ultraLabel15.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(143, 28);
            this.ultraLabel15.TabIndex = 31;
            this.ultraLabel15.Text = "Zip:";
            // 
            // edZip
            // 
            this.edZip.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.edZip.Location = new System.Drawing.Point(182, 255);
            this.edZip.Margin = new System.Windows.Forms.Padding(4);
            this.edZip.Name = "edZip";
            this.edZip.Size = new System.Drawing.Size(207, 26);
            this.edZip.TabIndex = 32;
            // 
            // formPurchaseSubscription
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(845, 669);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPurchase);
            this.Controls.Add(this.groupSubscriptions);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "formPurchaseSubscription";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Purchase Subscription";
            this.Load += new System.EventHandler(this.formPurchaseSubscription_Load);
            ((System.ComponentModel.ISupportInitialize)(this.edCCV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCardName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edExpYear)).EndInit();
            this.groupSubscriptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDiscountCode)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edZip)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor edCCV;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edCC;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edCardName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edExpYear;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.GroupBox groupSubscriptions;
        private System.Windows.Forms.Label labelExpiration;
        private System.Windows.Forms.Label labelExpirationDate;
        private System.Windows.Forms.ComboBox lstCCType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edAmount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel panelOptions;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edDiscountCode;
        private Infragistics.Win.Misc.UltraLabel lblDiscountCode;
        private System.Windows.Forms.Button btnPurchase;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edCity;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edState;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edLastName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edAddress;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edFirstName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edAddress2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edZip;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edEmail;
        private Infragistics.Win.Misc.UltraLabel edEmailLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edCountry;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edPhone;
        private System.Windows.Forms.ComboBox lstExpMonth;
    }
}
