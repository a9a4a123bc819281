namespace IxveNo
    {
    partial class formPurchaseTeams
        {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        #region Windows Form Designer generated code

        private void InitializeComponent()
            {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formPurchaseTeams));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnPurchaseTeams = new Infragistics.Win.Misc.UltraButton();
            this.edExpYear = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.edTeamsToPurchase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.edCardName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.edCC = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.edCCType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.edExpMonth = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.edCCV = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.labReportDesc = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.labCost = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.edExpYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edTeamsToPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCardName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCCType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edExpMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCCV)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(169, 367);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(138, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            // 
            // btnPurchaseTeams
            // 
            this.btnPurchaseTeams.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnPurchaseTeams.Location = new System.Drawing.Point(25, 367);
            this.btnPurchaseTeams.Name = "btnPurchaseTeams";
            this.btnPurchaseTeams.Size = new System.Drawing.Size(138, 23);
            this.btnPurchaseTeams.TabIndex = 3;
            this.btnPurchaseTeams.Text = "&Purchase Teams";
            this.btnPurchaseTeams.Click += new System.EventHandler(this.btnPurchaseTeams_Click);
            // 
            // edExpYear
            // 
            this.edExpYear.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edExpYear.Location = new System.Drawing.Point(142, 292);
            this.edExpYear.Name = "edExpYear";
            this.edExpYear.Size = new System.Drawing.Size(138, 21);
            this.edExpYear.TabIndex = 5;
            this.edExpYear.Text = "2010";
            // 
            // ultraLabel2
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Location = new System.Drawing.Point(16, 293);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 20);
            this.ultraLabel2.TabIndex = 40;
            this.ultraLabel2.Text = "Expiration Year";
            // 
            // edTeamsToPurchase
            // 
            this.edTeamsToPurchase.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edTeamsToPurchase.Location = new System.Drawing.Point(142, 99);
            this.edTeamsToPurchase.Name = "edTeamsToPurchase";
            this.edTeamsToPurchase.Size = new System.Drawing.Size(138, 21);
            this.edTeamsToPurchase.TabIndex = 0;
            this.edTeamsToPurchase.ValueChanged += new System.EventHandler(this.edTeamsToPurchase_ValueChanged);
            // 
            // ultraLabel1
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(16, 100);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 20);
            this.ultraLabel1.TabIndex = 42;
            this.ultraLabel1.Text = "Teams to purchase";
            // 
            // edCardName
            // 
            this.edCardName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edCardName.Location = new System.Drawing.Point(142, 184);
            this.edCardName.Name = "edCardName";
            this.edCardName.Size = new System.Drawing.Size(138, 21);
            this.edCardName.TabIndex = 1;
            this.edCardName.Text = "Card Holder";
            // 
            // ultraLabel3
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(16, 185);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 20);
            this.ultraLabel3.TabIndex = 44;
            this.ultraLabel3.Text = "Name on card";
            // 
            // edCC
            // 
            this.edCC.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edCC.Location = new System.Drawing.Point(142, 211);
            this.edCC.Name = "edCC";
            this.edCC.Size = new System.Drawing.Size(138, 21);
            this.edCC.TabIndex = 2;
            this.edCC.Text = "4111111111111111";
            this.edCC.ValueChanged += new System.EventHandler(this.edCC_ValueChanged);
            // 
            // ultraLabel4
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(16, 212);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 20);
            this.ultraLabel4.TabIndex = 46;
            this.ultraLabel4.Text = "Credit Card Number";
            // 
            // edCCType
            // 
            this.edCCType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edCCType.Location = new System.Drawing.Point(142, 238);
            this.edCCType.Name = "edCCType";
            this.edCCType.ReadOnly = true;
            this.edCCType.Size = new System.Drawing.Size(138, 21);
            this.edCCType.TabIndex = 3;
            this.edCCType.Text = "VISA";
            // 
            // ultraLabel5
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Location = new System.Drawing.Point(16, 239);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(120, 20);
            this.ultraLabel5.TabIndex = 48;
            this.ultraLabel5.Text = "Card Type";
            // 
            // edExpMonth
            // 
            this.edExpMonth.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edExpMonth.Location = new System.Drawing.Point(142, 265);
            this.edExpMonth.Name = "edExpMonth";
            this.edExpMonth.Size = new System.Drawing.Size(138, 21);
            this.edExpMonth.TabIndex = 4;
            this.edExpMonth.Text = "1";
            // 
            // ultraLabel6
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance6;
            this.ultraLabel6.Location = new System.Drawing.Point(16, 266);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(120, 20);
            this.ultraLabel6.TabIndex = 50;
            this.ultraLabel6.Text = "Expiration Month";
            // 
            // edCCV
            // 
            this.edCCV.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edCCV.Location = new System.Drawing.Point(142, 319);
            this.edCCV.Name = "edCCV";
            this.edCCV.Size = new System.Drawing.Size(138, 21);
            this.edCCV.TabIndex = 6;
            this.edCCV.Text = "999";
            // 
            // ultraLabel7
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance7;
            this.ultraLabel7.Location = new System.Drawing.Point(16, 320);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(120, 20);
            this.ultraLabel7.TabIndex = 52;
            this.ultraLabel7.Text = "CCV2 Code";
            // 
            // labReportDesc
            // 
            this.labReportDesc.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.labReportDesc.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.labReportDesc.Dock = System.Windows.Forms.DockStyle.Top;
            this.labReportDesc.Location = new System.Drawing.Point(0, 0);
            this.labReportDesc.Name = "labReportDesc";
            this.labReportDesc.Padding = new System.Drawing.Size(5, 5);
            this.labReportDesc.Size = new System.Drawing.Size(332, 76);
            this.labReportDesc.TabIndex = 53;
            this.labReportDesc.Text = resources.GetString("labReportDesc.Text");
            // 
            // ultraLabel8
            // 
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance8;
            this.ultraLabel8.Location = new System.Drawing.Point(16, 126);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(120, 20);
            this.ultraLabel8.TabIndex = 54;
            this.ultraLabel8.Text = "Cost to purchase";
            // 
            // labCost
            // 
            appearance9.TextVAlignAsString = "Middle";
            this.labCost.Appearance = appearance9;
            this.labCost.Location = new System.Drawing.Point(142, 126);
            this.labCost.Name = "labCost";
            this.labCost.Size = new System.Drawing.Size(138, 20);
            this.labCost.TabIndex = 55;
            this.labCost.Text = "$0.00";
            // 
            // formPurchaseTeams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(332, 405);
            this.Controls.Add(this.labCost);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.labReportDesc);
            this.Controls.Add(this.edCCV);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.edExpMonth);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.edCCType);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.edCC);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.edCardName);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.edTeamsToPurchase);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.edExpYear);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPurchaseTeams);
            this.Name = "formPurchaseTeams";
            this.Text = "Purchase Teams";
            ((System.ComponentModel.ISupportInitialize)(this.edExpYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edTeamsToPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCardName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCCType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edExpMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCCV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnPurchaseTeams;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edExpYear;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edTeamsToPurchase;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edCardName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edCC;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edCCType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edExpMonth;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edCCV;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel labReportDesc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel labCost;
        }
    }
