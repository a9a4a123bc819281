namespace IxveNo
{
	partial class formSubscription
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			this.labSubscriptionDesc = new Infragistics.Win.Misc.UltraLabel();
			this.panelBottom = new System.Windows.Forms.Panel();
			this.btnPurchase = new Infragistics.Win.Misc.UltraButton();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.panelCenter = new System.Windows.Forms.Panel();
			this.edCountry = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.edZip = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.edState = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.edCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.edAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.edDiscountCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.labDiscountCode = new Infragistics.Win.Misc.UltraLabel();
			this.linkLabelWhyCell = new System.Windows.Forms.LinkLabel();
			this.linkLabelWhyEmail = new System.Windows.Forms.LinkLabel();
			this.edCellPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.edEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.cbYear = new System.Windows.Forms.ComboBox();
			this.cbMonth = new System.Windows.Forms.ComboBox();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.edCCV = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.edCCNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.edCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.edLastName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.edFirstName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.btnOtherOptions = new Infragistics.Win.Misc.UltraButton();
			this.panelBottom.SuspendLayout();
			this.panelCenter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edCountry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edZip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edState)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edDiscountCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edCellPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edCCV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edCCNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edLastName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edFirstName)).BeginInit();
			this.SuspendLayout();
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
			this.labSubscriptionDesc.Size = new System.Drawing.Size(920, 128);
			this.labSubscriptionDesc.TabIndex = 50;
			this.labSubscriptionDesc.Text = "Subscription Information";
			// 
			// panelBottom
			// 
			this.panelBottom.Controls.Add(this.btnOtherOptions);
			this.panelBottom.Controls.Add(this.btnPurchase);
			this.panelBottom.Controls.Add(this.btnCancel);
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBottom.Location = new System.Drawing.Point(0, 640);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(920, 75);
			this.panelBottom.TabIndex = 51;
			// 
			// btnPurchase
			// 
			this.btnPurchase.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.btnPurchase.Location = new System.Drawing.Point(275, 18);
			this.btnPurchase.Margin = new System.Windows.Forms.Padding(6);
			this.btnPurchase.Name = "btnPurchase";
			this.btnPurchase.Size = new System.Drawing.Size(138, 42);
			this.btnPurchase.TabIndex = 0;
			this.btnPurchase.Text = "&Purchase";
			this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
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
			this.panelCenter.Controls.Add(this.edCountry);
			this.panelCenter.Controls.Add(this.ultraLabel14);
			this.panelCenter.Controls.Add(this.edZip);
			this.panelCenter.Controls.Add(this.ultraLabel13);
			this.panelCenter.Controls.Add(this.edState);
			this.panelCenter.Controls.Add(this.ultraLabel11);
			this.panelCenter.Controls.Add(this.edCity);
			this.panelCenter.Controls.Add(this.ultraLabel12);
			this.panelCenter.Controls.Add(this.edAddress);
			this.panelCenter.Controls.Add(this.ultraLabel3);
			this.panelCenter.Controls.Add(this.edDiscountCode);
			this.panelCenter.Controls.Add(this.labDiscountCode);
			this.panelCenter.Controls.Add(this.linkLabelWhyCell);
			this.panelCenter.Controls.Add(this.linkLabelWhyEmail);
			this.panelCenter.Controls.Add(this.edCellPhone);
			this.panelCenter.Controls.Add(this.ultraLabel10);
			this.panelCenter.Controls.Add(this.edEmail);
			this.panelCenter.Controls.Add(this.ultraLabel9);
			this.panelCenter.Controls.Add(this.cbYear);
			this.panelCenter.Controls.Add(this.cbMonth);
			this.panelCenter.Controls.Add(this.ultraLabel8);
			this.panelCenter.Controls.Add(this.edCCV);
			this.panelCenter.Controls.Add(this.ultraLabel7);
			this.panelCenter.Controls.Add(this.ultraLabel6);
			this.panelCenter.Controls.Add(this.edCCNum);
			this.panelCenter.Controls.Add(this.ultraLabel5);
			this.panelCenter.Controls.Add(this.edCompany);
			this.panelCenter.Controls.Add(this.ultraLabel4);
			this.panelCenter.Controls.Add(this.edLastName);
			this.panelCenter.Controls.Add(this.ultraLabel2);
			this.panelCenter.Controls.Add(this.edFirstName);
			this.panelCenter.Controls.Add(this.ultraLabel1);
			this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelCenter.Location = new System.Drawing.Point(0, 128);
			this.panelCenter.Name = "panelCenter";
			this.panelCenter.Size = new System.Drawing.Size(920, 512);
			this.panelCenter.TabIndex = 52;
			// 
			// edCountry
			// 
			this.edCountry.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.edCountry.Location = new System.Drawing.Point(275, 218);
			this.edCountry.Margin = new System.Windows.Forms.Padding(6);
			this.edCountry.Name = "edCountry";
			this.edCountry.Size = new System.Drawing.Size(515, 31);
			this.edCountry.TabIndex = 7;
			// 
			// ultraLabel14
			// 
			appearance1.TextHAlignAsString = "Right";
			appearance1.TextVAlignAsString = "Middle";
			this.ultraLabel14.Appearance = appearance1;
			this.ultraLabel14.Location = new System.Drawing.Point(40, 215);
			this.ultraLabel14.Margin = new System.Windows.Forms.Padding(6);
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Size = new System.Drawing.Size(224, 42);
			this.ultraLabel14.TabIndex = 109;
			this.ultraLabel14.Text = "Country";
			// 
			// edZip
			// 
			this.edZip.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.edZip.Location = new System.Drawing.Point(716, 177);
			this.edZip.Margin = new System.Windows.Forms.Padding(6);
			this.edZip.Name = "edZip";
			this.edZip.Size = new System.Drawing.Size(74, 31);
			this.edZip.TabIndex = 6;
			// 
			// ultraLabel13
			// 
			appearance2.TextHAlignAsString = "Right";
			appearance2.TextVAlignAsString = "Middle";
			this.ultraLabel13.Appearance = appearance2;
			this.ultraLabel13.Location = new System.Drawing.Point(643, 172);
			this.ultraLabel13.Margin = new System.Windows.Forms.Padding(6);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(61, 42);
			this.ultraLabel13.TabIndex = 107;
			this.ultraLabel13.Text = "Zip";
			// 
			// edState
			// 
			this.edState.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.edState.Location = new System.Drawing.Point(546, 175);
			this.edState.Margin = new System.Windows.Forms.Padding(6);
			this.edState.Name = "edState";
			this.edState.Size = new System.Drawing.Size(74, 31);
			this.edState.TabIndex = 5;
			// 
			// ultraLabel11
			// 
			appearance3.TextHAlignAsString = "Right";
			appearance3.TextVAlignAsString = "Middle";
			this.ultraLabel11.Appearance = appearance3;
			this.ultraLabel11.Location = new System.Drawing.Point(465, 171);
			this.ultraLabel11.Margin = new System.Windows.Forms.Padding(6);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(69, 42);
			this.ultraLabel11.TabIndex = 105;
			this.ultraLabel11.Text = "State";
			// 
			// edCity
			// 
			this.edCity.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.edCity.Location = new System.Drawing.Point(275, 175);
			this.edCity.Margin = new System.Windows.Forms.Padding(6);
			this.edCity.Name = "edCity";
			this.edCity.Size = new System.Drawing.Size(178, 31);
			this.edCity.TabIndex = 4;
			// 
			// ultraLabel12
			// 
			appearance4.TextHAlignAsString = "Right";
			appearance4.TextVAlignAsString = "Middle";
			this.ultraLabel12.Appearance = appearance4;
			this.ultraLabel12.Location = new System.Drawing.Point(40, 171);
			this.ultraLabel12.Margin = new System.Windows.Forms.Padding(6);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(224, 42);
			this.ultraLabel12.TabIndex = 104;
			this.ultraLabel12.Text = "City";
			// 
			// edAddress
			// 
			this.edAddress.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.edAddress.Location = new System.Drawing.Point(275, 132);
			this.edAddress.Margin = new System.Windows.Forms.Padding(6);
			this.edAddress.Name = "edAddress";
			this.edAddress.Size = new System.Drawing.Size(515, 31);
			this.edAddress.TabIndex = 3;
			// 
			// ultraLabel3
			// 
			appearance5.TextHAlignAsString = "Right";
			appearance5.TextVAlignAsString = "Middle";
			this.ultraLabel3.Appearance = appearance5;
			this.ultraLabel3.Location = new System.Drawing.Point(40, 129);
			this.ultraLabel3.Margin = new System.Windows.Forms.Padding(6);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(224, 42);
			this.ultraLabel3.TabIndex = 101;
			this.ultraLabel3.Text = "Address";
			// 
			// edDiscountCode
			// 
			this.edDiscountCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.edDiscountCode.Location = new System.Drawing.Point(275, 343);
			this.edDiscountCode.Margin = new System.Windows.Forms.Padding(6);
			this.edDiscountCode.Name = "edDiscountCode";
			this.edDiscountCode.Size = new System.Drawing.Size(325, 31);
			this.edDiscountCode.TabIndex = 10;
			// 
			// labDiscountCode
			// 
			appearance6.TextHAlignAsString = "Right";
			appearance6.TextVAlignAsString = "Middle";
			this.labDiscountCode.Appearance = appearance6;
			this.labDiscountCode.Location = new System.Drawing.Point(40, 339);
			this.labDiscountCode.Margin = new System.Windows.Forms.Padding(6);
			this.labDiscountCode.Name = "labDiscountCode";
			this.labDiscountCode.Size = new System.Drawing.Size(224, 42);
			this.labDiscountCode.TabIndex = 99;
			this.labDiscountCode.Text = "Discount Code";
			// 
			// linkLabelWhyCell
			// 
			this.linkLabelWhyCell.AutoSize = true;
			this.linkLabelWhyCell.Location = new System.Drawing.Point(609, 306);
			this.linkLabelWhyCell.Name = "linkLabelWhyCell";
			this.linkLabelWhyCell.Size = new System.Drawing.Size(64, 25);
			this.linkLabelWhyCell.TabIndex = 97;
			this.linkLabelWhyCell.TabStop = true;
			this.linkLabelWhyCell.Text = "Why?";
			this.linkLabelWhyCell.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWhyCell_LinkClicked);
			// 
			// linkLabelWhyEmail
			// 
			this.linkLabelWhyEmail.AutoSize = true;
			this.linkLabelWhyEmail.Location = new System.Drawing.Point(609, 263);
			this.linkLabelWhyEmail.Name = "linkLabelWhyEmail";
			this.linkLabelWhyEmail.Size = new System.Drawing.Size(64, 25);
			this.linkLabelWhyEmail.TabIndex = 96;
			this.linkLabelWhyEmail.TabStop = true;
			this.linkLabelWhyEmail.Text = "Why?";
			this.linkLabelWhyEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWhyEmail_LinkClicked);
			// 
			// edCellPhone
			// 
			this.edCellPhone.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.edCellPhone.Location = new System.Drawing.Point(275, 300);
			this.edCellPhone.Margin = new System.Windows.Forms.Padding(6);
			this.edCellPhone.Name = "edCellPhone";
			this.edCellPhone.Size = new System.Drawing.Size(325, 31);
			this.edCellPhone.TabIndex = 9;
			// 
			// ultraLabel10
			// 
			appearance7.TextHAlignAsString = "Right";
			appearance7.TextVAlignAsString = "Middle";
			this.ultraLabel10.Appearance = appearance7;
			this.ultraLabel10.Location = new System.Drawing.Point(40, 296);
			this.ultraLabel10.Margin = new System.Windows.Forms.Padding(6);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(224, 42);
			this.ultraLabel10.TabIndex = 95;
			this.ultraLabel10.Text = "Cell Phone";
			// 
			// edEmail
			// 
			this.edEmail.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.edEmail.Location = new System.Drawing.Point(275, 257);
			this.edEmail.Margin = new System.Windows.Forms.Padding(6);
			this.edEmail.Name = "edEmail";
			this.edEmail.Size = new System.Drawing.Size(325, 31);
			this.edEmail.TabIndex = 8;
			// 
			// ultraLabel9
			// 
			appearance8.TextHAlignAsString = "Right";
			appearance8.TextVAlignAsString = "Middle";
			this.ultraLabel9.Appearance = appearance8;
			this.ultraLabel9.Location = new System.Drawing.Point(40, 253);
			this.ultraLabel9.Margin = new System.Windows.Forms.Padding(6);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(224, 42);
			this.ultraLabel9.TabIndex = 94;
			this.ultraLabel9.Text = "Email";
			// 
			// cbYear
			// 
			this.cbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbYear.FormattingEnabled = true;
			this.cbYear.Location = new System.Drawing.Point(478, 432);
			this.cbYear.Margin = new System.Windows.Forms.Padding(6);
			this.cbYear.Name = "cbYear";
			this.cbYear.Size = new System.Drawing.Size(99, 32);
			this.cbYear.TabIndex = 13;
			// 
			// cbMonth
			// 
			this.cbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMonth.FormattingEnabled = true;
			this.cbMonth.Location = new System.Drawing.Point(275, 432);
			this.cbMonth.Margin = new System.Windows.Forms.Padding(6);
			this.cbMonth.Name = "cbMonth";
			this.cbMonth.Size = new System.Drawing.Size(107, 32);
			this.cbMonth.TabIndex = 12;
			// 
			// ultraLabel8
			// 
			appearance9.TextHAlignAsString = "Right";
			appearance9.TextVAlignAsString = "Middle";
			this.ultraLabel8.Appearance = appearance9;
			this.ultraLabel8.Location = new System.Drawing.Point(394, 432);
			this.ultraLabel8.Margin = new System.Windows.Forms.Padding(6);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(72, 42);
			this.ultraLabel8.TabIndex = 93;
			this.ultraLabel8.Text = "Year";
			// 
			// edCCV
			// 
			this.edCCV.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.edCCV.Location = new System.Drawing.Point(720, 437);
			this.edCCV.Margin = new System.Windows.Forms.Padding(6);
			this.edCCV.Name = "edCCV";
			this.edCCV.Size = new System.Drawing.Size(71, 31);
			this.edCCV.TabIndex = 14;
			// 
			// ultraLabel7
			// 
			appearance10.TextHAlignAsString = "Right";
			appearance10.TextVAlignAsString = "Middle";
			this.ultraLabel7.Appearance = appearance10;
			this.ultraLabel7.Location = new System.Drawing.Point(589, 432);
			this.ultraLabel7.Margin = new System.Windows.Forms.Padding(6);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(119, 42);
			this.ultraLabel7.TabIndex = 92;
			this.ultraLabel7.Text = "CCV Code";
			// 
			// ultraLabel6
			// 
			appearance11.TextHAlignAsString = "Right";
			appearance11.TextVAlignAsString = "Middle";
			this.ultraLabel6.Appearance = appearance11;
			this.ultraLabel6.Location = new System.Drawing.Point(40, 432);
			this.ultraLabel6.Margin = new System.Windows.Forms.Padding(6);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(224, 42);
			this.ultraLabel6.TabIndex = 91;
			this.ultraLabel6.Text = "CC Expiration Month";
			// 
			// edCCNum
			// 
			this.edCCNum.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.edCCNum.Location = new System.Drawing.Point(275, 386);
			this.edCCNum.Margin = new System.Windows.Forms.Padding(6);
			this.edCCNum.Name = "edCCNum";
			this.edCCNum.Size = new System.Drawing.Size(325, 31);
			this.edCCNum.TabIndex = 11;
			// 
			// ultraLabel5
			// 
			appearance12.TextHAlignAsString = "Right";
			appearance12.TextVAlignAsString = "Middle";
			this.ultraLabel5.Appearance = appearance12;
			this.ultraLabel5.Location = new System.Drawing.Point(40, 382);
			this.ultraLabel5.Margin = new System.Windows.Forms.Padding(6);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(224, 42);
			this.ultraLabel5.TabIndex = 90;
			this.ultraLabel5.Text = "Credit Card Number";
			// 
			// edCompany
			// 
			this.edCompany.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.edCompany.Location = new System.Drawing.Point(275, 46);
			this.edCompany.Margin = new System.Windows.Forms.Padding(6);
			this.edCompany.Name = "edCompany";
			this.edCompany.Size = new System.Drawing.Size(515, 31);
			this.edCompany.TabIndex = 0;
			// 
			// ultraLabel4
			// 
			appearance13.TextHAlignAsString = "Right";
			appearance13.TextVAlignAsString = "Middle";
			this.ultraLabel4.Appearance = appearance13;
			this.ultraLabel4.Location = new System.Drawing.Point(40, 43);
			this.ultraLabel4.Margin = new System.Windows.Forms.Padding(6);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(224, 42);
			this.ultraLabel4.TabIndex = 89;
			this.ultraLabel4.Text = "Company Name";
			// 
			// edLastName
			// 
			this.edLastName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.edLastName.Location = new System.Drawing.Point(612, 90);
			this.edLastName.Margin = new System.Windows.Forms.Padding(6);
			this.edLastName.Name = "edLastName";
			this.edLastName.Size = new System.Drawing.Size(178, 31);
			this.edLastName.TabIndex = 2;
			// 
			// ultraLabel2
			// 
			appearance14.TextHAlignAsString = "Right";
			appearance14.TextVAlignAsString = "Middle";
			this.ultraLabel2.Appearance = appearance14;
			this.ultraLabel2.Location = new System.Drawing.Point(471, 85);
			this.ultraLabel2.Margin = new System.Windows.Forms.Padding(6);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(129, 42);
			this.ultraLabel2.TabIndex = 88;
			this.ultraLabel2.Text = "Last Name";
			// 
			// edFirstName
			// 
			this.edFirstName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.edFirstName.Location = new System.Drawing.Point(275, 89);
			this.edFirstName.Margin = new System.Windows.Forms.Padding(6);
			this.edFirstName.Name = "edFirstName";
			this.edFirstName.Size = new System.Drawing.Size(178, 31);
			this.edFirstName.TabIndex = 1;
			// 
			// ultraLabel1
			// 
			appearance15.TextHAlignAsString = "Right";
			appearance15.TextVAlignAsString = "Middle";
			this.ultraLabel1.Appearance = appearance15;
			this.ultraLabel1.Location = new System.Drawing.Point(40, 85);
			this.ultraLabel1.Margin = new System.Windows.Forms.Padding(6);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(224, 42);
			this.ultraLabel1.TabIndex = 87;
			this.ultraLabel1.Text = "First Name";
			// 
			// btnOtherOptions
			// 
			this.btnOtherOptions.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.btnOtherOptions.Location = new System.Drawing.Point(720, 18);
			this.btnOtherOptions.Margin = new System.Windows.Forms.Padding(6);
			this.btnOtherOptions.Name = "btnOtherOptions";
			this.btnOtherOptions.Size = new System.Drawing.Size(185, 42);
			this.btnOtherOptions.TabIndex = 2;
			this.btnOtherOptions.Text = "&Other Options";
			this.btnOtherOptions.Click += new System.EventHandler(this.btnOtherOptions_Click);
			// 
			// formSubscription
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(920, 715);
			this.Controls.Add(this.panelCenter);
			this.Controls.Add(this.panelBottom);
			this.Controls.Add(this.labSubscriptionDesc);
			this.Name = "formSubscription";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Subscription";
			this.Load += new System.EventHandler(this.formSubscription_Load);
			this.panelBottom.ResumeLayout(false);
			this.panelCenter.ResumeLayout(false);
			this.panelCenter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edCountry)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edZip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edState)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edDiscountCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edCellPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edCCV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edCCNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edLastName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edFirstName)).EndInit();
			this.ResumeLayout(false);
		}

		private Infragistics.Win.Misc.UltraLabel labSubscriptionDesc;
		private System.Windows.Forms.Panel panelBottom;
		private System.Windows.Forms.Panel panelCenter;
		private System.Windows.Forms.LinkLabel linkLabelWhyCell;
		private System.Windows.Forms.LinkLabel linkLabelWhyEmail;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edCellPhone;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edEmail;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private System.Windows.Forms.ComboBox cbYear;
		private System.Windows.Forms.ComboBox cbMonth;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edCCV;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edCCNum;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edCompany;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edLastName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edFirstName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edDiscountCode;
		private Infragistics.Win.Misc.UltraLabel labDiscountCode;
		private Infragistics.Win.Misc.UltraButton btnPurchase;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edCountry;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edZip;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edState;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edCity;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor edAddress;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraButton btnOtherOptions;
	}
}
