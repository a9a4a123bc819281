namespace IxveNo
{
    partial class formEditCowboy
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
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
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
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.dtBirthDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cbGender = new System.Windows.Forms.ComboBox();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.labCowboyStatus = new Infragistics.Win.Misc.UltraLabel();
            this.cbCarrier = new System.Windows.Forms.ComboBox();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.edData5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.edData4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.edData3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.edData2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.edData1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.edGlobalId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.edHeelerRating = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.edHeaderRating = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.edAssocId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.edEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.edCellPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.edPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.edCountry = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.edZip = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.edState = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.edCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.edAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.edAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.edLastName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.edFirstName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edData5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edData4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edData3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edData2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edData1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edGlobalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeelerRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeaderRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAssocId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCellPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFirstName)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.dtBirthDate);
            this.ultraTabPageControl1.Controls.Add(this.cbGender);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel23);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel22);
            this.ultraTabPageControl1.Controls.Add(this.labCowboyStatus);
            this.ultraTabPageControl1.Controls.Add(this.cbCarrier);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel21);
            this.ultraTabPageControl1.Controls.Add(this.edData5);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel20);
            this.ultraTabPageControl1.Controls.Add(this.edData4);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel19);
            this.ultraTabPageControl1.Controls.Add(this.edData3);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel18);
            this.ultraTabPageControl1.Controls.Add(this.edData2);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel17);
            this.ultraTabPageControl1.Controls.Add(this.edData1);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel16);
            this.ultraTabPageControl1.Controls.Add(this.edGlobalId);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel15);
            this.ultraTabPageControl1.Controls.Add(this.edHeelerRating);
            this.ultraTabPageControl1.Controls.Add(this.edHeaderRating);
            this.ultraTabPageControl1.Controls.Add(this.edAssocId);
            this.ultraTabPageControl1.Controls.Add(this.edEmail);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl1.Controls.Add(this.edCellPhone);
            this.ultraTabPageControl1.Controls.Add(this.edPhone);
            this.ultraTabPageControl1.Controls.Add(this.edCountry);
            this.ultraTabPageControl1.Controls.Add(this.edZip);
            this.ultraTabPageControl1.Controls.Add(this.edState);
            this.ultraTabPageControl1.Controls.Add(this.edCity);
            this.ultraTabPageControl1.Controls.Add(this.edAddress2);
            this.ultraTabPageControl1.Controls.Add(this.edAddress);
            this.ultraTabPageControl1.Controls.Add(this.edLastName);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel11);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel13);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel14);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Controls.Add(this.edFirstName);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel9);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 27);
            this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(856, 569);
            // 
            // dtBirthDate
            // 
            this.dtBirthDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtBirthDate.DateButtons.Add(dateButton1);
            this.dtBirthDate.DayOfWeekCaptionStyle = Infragistics.Win.UltraWinSchedule.DayOfWeekCaptionStyle.ShortDescription;
            this.dtBirthDate.Location = new System.Drawing.Point(590, 248);
            this.dtBirthDate.Margin = new System.Windows.Forms.Padding(5);
            this.dtBirthDate.Name = "dtBirthDate";
            this.dtBirthDate.NonAutoSizeHeight = 21;
            this.dtBirthDate.NullDateLabel = "(None)";
            this.dtBirthDate.Size = new System.Drawing.Size(189, 30);
            this.dtBirthDate.SpinButtonIncrement = Infragistics.Win.UltraWinSchedule.SpinIncrementUnit.Years;
            this.dtBirthDate.SpinButtonsVisible = true;
            this.dtBirthDate.TabIndex = 17;
            this.dtBirthDate.Value = "";
            this.dtBirthDate.YearScrollButtonsVisible = Infragistics.Win.DefaultableBoolean.True;
            // 
            // cbGender
            // 
            this.cbGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGender.FormattingEnabled = true;
            this.cbGender.Items.AddRange(new object[] {
            "Male",
            "Female",
            "Undisclosed"});
            this.cbGender.Location = new System.Drawing.Point(590, 206);
            this.cbGender.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbGender.Name = "cbGender";
            this.cbGender.Size = new System.Drawing.Size(135, 28);
            this.cbGender.TabIndex = 16;
            // 
            // ultraLabel23
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel23.Appearance = appearance1;
            this.ultraLabel23.Location = new System.Drawing.Point(440, 245);
            this.ultraLabel23.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(136, 35);
            this.ultraLabel23.TabIndex = 71;
            this.ultraLabel23.Text = "Birth Date";
            // 
            // ultraLabel22
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel22.Appearance = appearance2;
            this.ultraLabel22.Location = new System.Drawing.Point(440, 202);
            this.ultraLabel22.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(136, 35);
            this.ultraLabel22.TabIndex = 69;
            this.ultraLabel22.Text = "Gender";
            // 
            // labCowboyStatus
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.labCowboyStatus.Appearance = appearance3;
            this.labCowboyStatus.Location = new System.Drawing.Point(471, 503);
            this.labCowboyStatus.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labCowboyStatus.Name = "labCowboyStatus";
            this.labCowboyStatus.Size = new System.Drawing.Size(254, 35);
            this.labCowboyStatus.TabIndex = 67;
            // 
            // cbCarrier
            // 
            this.cbCarrier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCarrier.FormattingEnabled = true;
            this.cbCarrier.Location = new System.Drawing.Point(195, 460);
            this.cbCarrier.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbCarrier.Name = "cbCarrier";
            this.cbCarrier.Size = new System.Drawing.Size(234, 28);
            this.cbCarrier.TabIndex = 10;
            // 
            // ultraLabel21
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel21.Appearance = appearance4;
            this.ultraLabel21.Location = new System.Drawing.Point(33, 458);
            this.ultraLabel21.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(140, 35);
            this.ultraLabel21.TabIndex = 65;
            this.ultraLabel21.Text = "Service Provider";
            // 
            // edData5
            // 
            this.edData5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edData5.Location = new System.Drawing.Point(590, 458);
            this.edData5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edData5.Name = "edData5";
            this.edData5.Size = new System.Drawing.Size(135, 28);
            this.edData5.TabIndex = 22;
            // 
            // ultraLabel20
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel20.Appearance = appearance5;
            this.ultraLabel20.Location = new System.Drawing.Point(440, 458);
            this.ultraLabel20.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(136, 35);
            this.ultraLabel20.TabIndex = 63;
            this.ultraLabel20.Text = "Data 5";
            // 
            // edData4
            // 
            this.edData4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edData4.Location = new System.Drawing.Point(590, 416);
            this.edData4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edData4.Name = "edData4";
            this.edData4.Size = new System.Drawing.Size(135, 28);
            this.edData4.TabIndex = 21;
            // 
            // ultraLabel19
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel19.Appearance = appearance6;
            this.ultraLabel19.Location = new System.Drawing.Point(440, 416);
            this.ultraLabel19.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(136, 35);
            this.ultraLabel19.TabIndex = 61;
            this.ultraLabel19.Text = "Data 4";
            // 
            // edData3
            // 
            this.edData3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edData3.Location = new System.Drawing.Point(590, 375);
            this.edData3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edData3.Name = "edData3";
            this.edData3.Size = new System.Drawing.Size(135, 28);
            this.edData3.TabIndex = 20;
            // 
            // ultraLabel18
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel18.Appearance = appearance7;
            this.ultraLabel18.Location = new System.Drawing.Point(440, 375);
            this.ultraLabel18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(136, 35);
            this.ultraLabel18.TabIndex = 59;
            this.ultraLabel18.Text = "Data 3";
            // 
            // edData2
            // 
            this.edData2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edData2.Location = new System.Drawing.Point(590, 333);
            this.edData2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edData2.Name = "edData2";
            this.edData2.Size = new System.Drawing.Size(135, 28);
            this.edData2.TabIndex = 19;
            // 
            // ultraLabel17
            // 
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel17.Appearance = appearance8;
            this.ultraLabel17.Location = new System.Drawing.Point(440, 333);
            this.ultraLabel17.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(136, 35);
            this.ultraLabel17.TabIndex = 57;
            this.ultraLabel17.Text = "Data 2";
            // 
            // edData1
            // 
            this.edData1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edData1.Location = new System.Drawing.Point(590, 292);
            this.edData1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edData1.Name = "edData1";
            this.edData1.Size = new System.Drawing.Size(135, 28);
            this.edData1.TabIndex = 18;
            // 
            // ultraLabel16
            // 
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance9;
            this.ultraLabel16.Location = new System.Drawing.Point(440, 292);
            this.ultraLabel16.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(136, 35);
            this.ultraLabel16.TabIndex = 55;
            this.ultraLabel16.Text = "Data 1";
            // 
            // edGlobalId
            // 
            this.edGlobalId.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edGlobalId.Location = new System.Drawing.Point(590, 160);
            this.edGlobalId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edGlobalId.Name = "edGlobalId";
            this.edGlobalId.Size = new System.Drawing.Size(135, 28);
            this.edGlobalId.TabIndex = 15;
            // 
            // ultraLabel15
            // 
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel15.Appearance = appearance10;
            this.ultraLabel15.Location = new System.Drawing.Point(440, 160);
            this.ultraLabel15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(136, 35);
            this.ultraLabel15.TabIndex = 53;
            this.ultraLabel15.Text = "EDGE Id";
            // 
            // edHeelerRating
            // 
            this.edHeelerRating.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHeelerRating.Location = new System.Drawing.Point(590, 118);
            this.edHeelerRating.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edHeelerRating.Name = "edHeelerRating";
            this.edHeelerRating.Size = new System.Drawing.Size(135, 28);
            this.edHeelerRating.TabIndex = 14;
            // 
            // edHeaderRating
            // 
            this.edHeaderRating.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHeaderRating.Location = new System.Drawing.Point(590, 77);
            this.edHeaderRating.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edHeaderRating.Name = "edHeaderRating";
            this.edHeaderRating.Size = new System.Drawing.Size(135, 28);
            this.edHeaderRating.TabIndex = 13;
            // 
            // edAssocId
            // 
            this.edAssocId.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edAssocId.Location = new System.Drawing.Point(590, 32);
            this.edAssocId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edAssocId.Name = "edAssocId";
            this.edAssocId.Size = new System.Drawing.Size(135, 28);
            this.edAssocId.TabIndex = 12;
            // 
            // edEmail
            // 
            this.edEmail.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edEmail.Location = new System.Drawing.Point(195, 506);
            this.edEmail.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edEmail.Name = "edEmail";
            this.edEmail.Size = new System.Drawing.Size(236, 28);
            this.edEmail.TabIndex = 11;
            // 
            // ultraLabel10
            // 
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance11;
            this.ultraLabel10.Location = new System.Drawing.Point(33, 503);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(140, 35);
            this.ultraLabel10.TabIndex = 48;
            this.ultraLabel10.Text = "Email";
            // 
            // edCellPhone
            // 
            this.edCellPhone.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edCellPhone.Location = new System.Drawing.Point(195, 417);
            this.edCellPhone.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edCellPhone.Name = "edCellPhone";
            this.edCellPhone.Size = new System.Drawing.Size(236, 28);
            this.edCellPhone.TabIndex = 9;
            // 
            // edPhone
            // 
            this.edPhone.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edPhone.Location = new System.Drawing.Point(195, 374);
            this.edPhone.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edPhone.Name = "edPhone";
            this.edPhone.Size = new System.Drawing.Size(236, 28);
            this.edPhone.TabIndex = 8;
            // 
            // edCountry
            // 
            this.edCountry.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edCountry.Location = new System.Drawing.Point(195, 331);
            this.edCountry.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edCountry.Name = "edCountry";
            this.edCountry.Size = new System.Drawing.Size(236, 28);
            this.edCountry.TabIndex = 7;
            // 
            // edZip
            // 
            this.edZip.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edZip.Location = new System.Drawing.Point(195, 288);
            this.edZip.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edZip.Name = "edZip";
            this.edZip.Size = new System.Drawing.Size(236, 28);
            this.edZip.TabIndex = 6;
            // 
            // edState
            // 
            this.edState.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edState.Location = new System.Drawing.Point(195, 245);
            this.edState.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edState.Name = "edState";
            this.edState.Size = new System.Drawing.Size(236, 28);
            this.edState.TabIndex = 5;
            // 
            // edCity
            // 
            this.edCity.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edCity.Location = new System.Drawing.Point(195, 202);
            this.edCity.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edCity.Name = "edCity";
            this.edCity.Size = new System.Drawing.Size(236, 28);
            this.edCity.TabIndex = 4;
            // 
            // edAddress2
            // 
            this.edAddress2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edAddress2.Location = new System.Drawing.Point(195, 158);
            this.edAddress2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edAddress2.Name = "edAddress2";
            this.edAddress2.Size = new System.Drawing.Size(236, 28);
            this.edAddress2.TabIndex = 3;
            // 
            // edAddress
            // 
            this.edAddress.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edAddress.Location = new System.Drawing.Point(195, 115);
            this.edAddress.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edAddress.Name = "edAddress";
            this.edAddress.Size = new System.Drawing.Size(236, 28);
            this.edAddress.TabIndex = 2;
            // 
            // edLastName
            // 
            this.edLastName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edLastName.Location = new System.Drawing.Point(195, 72);
            this.edLastName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edLastName.Name = "edLastName";
            this.edLastName.Size = new System.Drawing.Size(236, 28);
            this.edLastName.TabIndex = 1;
            // 
            // ultraLabel11
            // 
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance12;
            this.ultraLabel11.Location = new System.Drawing.Point(440, 118);
            this.ultraLabel11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(136, 35);
            this.ultraLabel11.TabIndex = 38;
            this.ultraLabel11.Text = "Heeler Rating";
            // 
            // ultraLabel12
            // 
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance13;
            this.ultraLabel12.Location = new System.Drawing.Point(440, 74);
            this.ultraLabel12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(136, 35);
            this.ultraLabel12.TabIndex = 37;
            this.ultraLabel12.Text = "Header Rating";
            // 
            // ultraLabel13
            // 
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance14;
            this.ultraLabel13.Location = new System.Drawing.Point(440, 29);
            this.ultraLabel13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(136, 35);
            this.ultraLabel13.TabIndex = 36;
            this.ultraLabel13.Text = "Association Id";
            // 
            // ultraLabel14
            // 
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel14.Appearance = appearance15;
            this.ultraLabel14.Location = new System.Drawing.Point(33, 414);
            this.ultraLabel14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(140, 35);
            this.ultraLabel14.TabIndex = 35;
            this.ultraLabel14.Text = "Cell Phone";
            // 
            // ultraLabel6
            // 
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance16;
            this.ultraLabel6.Location = new System.Drawing.Point(33, 371);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(140, 35);
            this.ultraLabel6.TabIndex = 34;
            this.ultraLabel6.Text = "Phone";
            // 
            // ultraLabel7
            // 
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance17;
            this.ultraLabel7.Location = new System.Drawing.Point(33, 328);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(140, 35);
            this.ultraLabel7.TabIndex = 33;
            this.ultraLabel7.Text = "Country";
            // 
            // ultraLabel8
            // 
            appearance18.TextHAlignAsString = "Right";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance18;
            this.ultraLabel8.Location = new System.Drawing.Point(33, 285);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(140, 35);
            this.ultraLabel8.TabIndex = 32;
            this.ultraLabel8.Text = "Zip";
            // 
            // ultraLabel3
            // 
            appearance19.TextHAlignAsString = "Right";
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance19;
            this.ultraLabel3.Location = new System.Drawing.Point(33, 242);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(140, 35);
            this.ultraLabel3.TabIndex = 31;
            this.ultraLabel3.Text = "State";
            // 
            // ultraLabel4
            // 
            appearance20.TextHAlignAsString = "Right";
            appearance20.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance20;
            this.ultraLabel4.Location = new System.Drawing.Point(33, 198);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(140, 35);
            this.ultraLabel4.TabIndex = 30;
            this.ultraLabel4.Text = "City";
            // 
            // ultraLabel5
            // 
            appearance21.TextHAlignAsString = "Right";
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance21;
            this.ultraLabel5.Location = new System.Drawing.Point(33, 155);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(140, 35);
            this.ultraLabel5.TabIndex = 29;
            this.ultraLabel5.Text = "Address 2";
            // 
            // ultraLabel2
            // 
            appearance22.TextHAlignAsString = "Right";
            appearance22.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance22;
            this.ultraLabel2.Location = new System.Drawing.Point(33, 112);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(140, 35);
            this.ultraLabel2.TabIndex = 28;
            this.ultraLabel2.Text = "Address";
            // 
            // ultraLabel1
            // 
            appearance23.TextHAlignAsString = "Right";
            appearance23.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance23;
            this.ultraLabel1.Location = new System.Drawing.Point(33, 69);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(140, 35);
            this.ultraLabel1.TabIndex = 27;
            this.ultraLabel1.Text = "Last Name";
            // 
            // edFirstName
            // 
            this.edFirstName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edFirstName.Location = new System.Drawing.Point(195, 29);
            this.edFirstName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edFirstName.Name = "edFirstName";
            this.edFirstName.Size = new System.Drawing.Size(236, 28);
            this.edFirstName.TabIndex = 0;
            // 
            // ultraLabel9
            // 
            appearance24.TextHAlignAsString = "Right";
            appearance24.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance24;
            this.ultraLabel9.Location = new System.Drawing.Point(33, 26);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(140, 35);
            this.ultraLabel9.TabIndex = 25;
            this.ultraLabel9.Text = "First Name";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 597);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(858, 77);
            this.panel1.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnOk.Location = new System.Drawing.Point(310, 22);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(112, 35);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(435, 22);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 35);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(858, 597);
            this.ultraTabControl1.TabIndex = 0;
            ultraTab1.Key = "general";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "General";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(856, 569);
            // 
            // formEditCowboy
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(858, 674);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "formEditCowboy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cowboy Information";
            this.Load += new System.EventHandler(this.formEditCowboy_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edData5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edData4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edData3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edData2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edData1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edGlobalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeelerRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeaderRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAssocId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCellPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFirstName)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edFirstName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edCellPhone;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edPhone;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edCountry;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edZip;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edState;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edCity;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edAddress2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edAddress;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edLastName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edEmail;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edHeelerRating;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edHeaderRating;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edAssocId;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edGlobalId;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edData5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edData4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edData3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edData2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edData1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private System.Windows.Forms.ComboBox cbCarrier;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel labCowboyStatus;
        private System.Windows.Forms.ComboBox cbGender;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtBirthDate;
    }
}
