namespace IxveNo
{
    partial class formSignupEntry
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AssocId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeadingRating");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeelingRating");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("State");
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("AssocId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HeadingRating");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HeelingRating");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("State");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.edSequence = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labSequence = new Infragistics.Win.Misc.UltraLabel();
            this.cbIncentiveTeam = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cbHeelerInCombine = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.edHeelerGlobalId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labHeelerGlobalId = new Infragistics.Win.Misc.UltraLabel();
            this.edHeelerId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labHeelerId = new Infragistics.Win.Misc.UltraLabel();
            this.edHeelerRating = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.edHeelerName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cbHeaderInCombine = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.edHeaderGlobalId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labHeaderGlobalId = new Infragistics.Win.Misc.UltraLabel();
            this.edHeaderId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labHeaderId = new Infragistics.Win.Misc.UltraLabel();
            this.edHeaderRating = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.edHeaderName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ugCowboys = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udsCowboys = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.labChooseCowboys = new Infragistics.Win.Misc.UltraLabel();
            this.panelLastEntered = new System.Windows.Forms.Panel();
            this.labLastEntered = new Infragistics.Win.Misc.UltraLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edSequence)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edHeelerGlobalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeelerId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeelerRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeelerName)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edHeaderGlobalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeaderId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeaderRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeaderName)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCowboys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udsCowboys)).BeginInit();
            this.panelLastEntered.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 660);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(960, 82);
            this.panel1.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnOk.Location = new System.Drawing.Point(362, 25);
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
            this.btnCancel.Location = new System.Drawing.Point(486, 25);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 35);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.ultraLabel3);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.ultraLabel2);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 40);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(380, 620);
            this.panel2.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.edSequence);
            this.panel6.Controls.Add(this.labSequence);
            this.panel6.Controls.Add(this.cbIncentiveTeam);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 530);
            this.panel6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(380, 90);
            this.panel6.TabIndex = 2;
            // 
            // edSequence
            // 
            this.edSequence.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edSequence.Location = new System.Drawing.Point(117, 49);
            this.edSequence.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edSequence.Name = "edSequence";
            this.edSequence.Size = new System.Drawing.Size(86, 28);
            this.edSequence.TabIndex = 1;
            // 
            // labSequence
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.labSequence.Appearance = appearance1;
            this.labSequence.Location = new System.Drawing.Point(15, 46);
            this.labSequence.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labSequence.Name = "labSequence";
            this.labSequence.Size = new System.Drawing.Size(90, 35);
            this.labSequence.TabIndex = 28;
            this.labSequence.Text = "Sequence";
            // 
            // cbIncentiveTeam
            // 
            this.cbIncentiveTeam.Location = new System.Drawing.Point(18, 9);
            this.cbIncentiveTeam.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbIncentiveTeam.Name = "cbIncentiveTeam";
            this.cbIncentiveTeam.Size = new System.Drawing.Size(282, 31);
            this.cbIncentiveTeam.TabIndex = 0;
            this.cbIncentiveTeam.Text = "This is an incentive team";
            this.cbIncentiveTeam.CheckedChanged += new System.EventHandler(this.cbIncentiveTeam_CheckedChanged);
            // 
            // ultraLabel3
            // 
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 495);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(380, 35);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Team Information";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.cbHeelerInCombine);
            this.panel5.Controls.Add(this.edHeelerGlobalId);
            this.panel5.Controls.Add(this.labHeelerGlobalId);
            this.panel5.Controls.Add(this.edHeelerId);
            this.panel5.Controls.Add(this.labHeelerId);
            this.panel5.Controls.Add(this.edHeelerRating);
            this.panel5.Controls.Add(this.ultraLabel9);
            this.panel5.Controls.Add(this.edHeelerName);
            this.panel5.Controls.Add(this.ultraLabel10);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 284);
            this.panel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(380, 211);
            this.panel5.TabIndex = 1;
            // 
            // cbHeelerInCombine
            // 
            this.cbHeelerInCombine.Checked = true;
            this.cbHeelerInCombine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbHeelerInCombine.Location = new System.Drawing.Point(117, 178);
            this.cbHeelerInCombine.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbHeelerInCombine.Name = "cbHeelerInCombine";
            this.cbHeelerInCombine.Size = new System.Drawing.Size(238, 31);
            this.cbHeelerInCombine.TabIndex = 25;
            this.cbHeelerInCombine.Text = "Paid into Combine Roping";
            // 
            // edHeelerGlobalId
            // 
            this.edHeelerGlobalId.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHeelerGlobalId.Location = new System.Drawing.Point(117, 137);
            this.edHeelerGlobalId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edHeelerGlobalId.Name = "edHeelerGlobalId";
            this.edHeelerGlobalId.Size = new System.Drawing.Size(238, 28);
            this.edHeelerGlobalId.TabIndex = 23;
            // 
            // labHeelerGlobalId
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.labHeelerGlobalId.Appearance = appearance3;
            this.labHeelerGlobalId.Location = new System.Drawing.Point(18, 137);
            this.labHeelerGlobalId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labHeelerGlobalId.Name = "labHeelerGlobalId";
            this.labHeelerGlobalId.Size = new System.Drawing.Size(90, 35);
            this.labHeelerGlobalId.TabIndex = 24;
            this.labHeelerGlobalId.Text = "Global Id";
            // 
            // edHeelerId
            // 
            this.edHeelerId.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHeelerId.Location = new System.Drawing.Point(117, 95);
            this.edHeelerId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edHeelerId.Name = "edHeelerId";
            this.edHeelerId.Size = new System.Drawing.Size(238, 28);
            this.edHeelerId.TabIndex = 2;
            // 
            // labHeelerId
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.labHeelerId.Appearance = appearance4;
            this.labHeelerId.Location = new System.Drawing.Point(18, 95);
            this.labHeelerId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labHeelerId.Name = "labHeelerId";
            this.labHeelerId.Size = new System.Drawing.Size(90, 35);
            this.labHeelerId.TabIndex = 22;
            this.labHeelerId.Text = "Assoc. Id";
            // 
            // edHeelerRating
            // 
            this.edHeelerRating.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHeelerRating.Location = new System.Drawing.Point(117, 54);
            this.edHeelerRating.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edHeelerRating.Name = "edHeelerRating";
            this.edHeelerRating.Size = new System.Drawing.Size(238, 28);
            this.edHeelerRating.TabIndex = 1;
            this.edHeelerRating.ValueChanged += new System.EventHandler(this.edHeelerRating_ValueChanged);
            // 
            // ultraLabel9
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance5;
            this.ultraLabel9.Location = new System.Drawing.Point(18, 54);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(90, 35);
            this.ultraLabel9.TabIndex = 20;
            this.ultraLabel9.Text = "Rating";
            // 
            // edHeelerName
            // 
            this.edHeelerName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHeelerName.Location = new System.Drawing.Point(117, 12);
            this.edHeelerName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edHeelerName.Name = "edHeelerName";
            this.edHeelerName.Size = new System.Drawing.Size(238, 28);
            this.edHeelerName.TabIndex = 0;
            this.edHeelerName.ValueChanged += new System.EventHandler(this.edHeelerName_ValueChanged);
            this.edHeelerName.Enter += new System.EventHandler(this.edHeelerName_Enter);
            this.edHeelerName.Leave += new System.EventHandler(this.edHeelerName_Leave);
            // 
            // ultraLabel10
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance6;
            this.ultraLabel10.Location = new System.Drawing.Point(18, 12);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(90, 35);
            this.ultraLabel10.TabIndex = 18;
            this.ultraLabel10.Text = "Name or id";
            // 
            // ultraLabel2
            // 
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 249);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(380, 35);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Heeler Information";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cbHeaderInCombine);
            this.panel4.Controls.Add(this.edHeaderGlobalId);
            this.panel4.Controls.Add(this.labHeaderGlobalId);
            this.panel4.Controls.Add(this.edHeaderId);
            this.panel4.Controls.Add(this.labHeaderId);
            this.panel4.Controls.Add(this.edHeaderRating);
            this.panel4.Controls.Add(this.ultraLabel6);
            this.panel4.Controls.Add(this.edHeaderName);
            this.panel4.Controls.Add(this.ultraLabel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 35);
            this.panel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(380, 214);
            this.panel4.TabIndex = 0;
            // 
            // cbHeaderInCombine
            // 
            this.cbHeaderInCombine.Checked = true;
            this.cbHeaderInCombine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbHeaderInCombine.Location = new System.Drawing.Point(117, 174);
            this.cbHeaderInCombine.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbHeaderInCombine.Name = "cbHeaderInCombine";
            this.cbHeaderInCombine.Size = new System.Drawing.Size(238, 31);
            this.cbHeaderInCombine.TabIndex = 19;
            this.cbHeaderInCombine.Text = "Paid into Combine Roping";
            // 
            // edHeaderGlobalId
            // 
            this.edHeaderGlobalId.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHeaderGlobalId.Location = new System.Drawing.Point(117, 137);
            this.edHeaderGlobalId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edHeaderGlobalId.Name = "edHeaderGlobalId";
            this.edHeaderGlobalId.Size = new System.Drawing.Size(238, 28);
            this.edHeaderGlobalId.TabIndex = 17;
            // 
            // labHeaderGlobalId
            // 
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.labHeaderGlobalId.Appearance = appearance8;
            this.labHeaderGlobalId.Location = new System.Drawing.Point(18, 137);
            this.labHeaderGlobalId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labHeaderGlobalId.Name = "labHeaderGlobalId";
            this.labHeaderGlobalId.Size = new System.Drawing.Size(90, 35);
            this.labHeaderGlobalId.TabIndex = 18;
            this.labHeaderGlobalId.Text = "Global Id";
            // 
            // edHeaderId
            // 
            this.edHeaderId.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHeaderId.Location = new System.Drawing.Point(117, 95);
            this.edHeaderId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edHeaderId.Name = "edHeaderId";
            this.edHeaderId.Size = new System.Drawing.Size(238, 28);
            this.edHeaderId.TabIndex = 2;
            // 
            // labHeaderId
            // 
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.labHeaderId.Appearance = appearance9;
            this.labHeaderId.Location = new System.Drawing.Point(18, 95);
            this.labHeaderId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labHeaderId.Name = "labHeaderId";
            this.labHeaderId.Size = new System.Drawing.Size(90, 35);
            this.labHeaderId.TabIndex = 16;
            this.labHeaderId.Text = "Assoc. Id";
            // 
            // edHeaderRating
            // 
            this.edHeaderRating.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHeaderRating.Location = new System.Drawing.Point(117, 54);
            this.edHeaderRating.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edHeaderRating.Name = "edHeaderRating";
            this.edHeaderRating.Size = new System.Drawing.Size(238, 28);
            this.edHeaderRating.TabIndex = 1;
            this.edHeaderRating.ValueChanged += new System.EventHandler(this.edHeaderRating_ValueChanged);
            // 
            // ultraLabel6
            // 
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance10;
            this.ultraLabel6.Location = new System.Drawing.Point(18, 54);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(90, 35);
            this.ultraLabel6.TabIndex = 14;
            this.ultraLabel6.Text = "Rating";
            // 
            // edHeaderName
            // 
            this.edHeaderName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.edHeaderName.Location = new System.Drawing.Point(117, 12);
            this.edHeaderName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edHeaderName.Name = "edHeaderName";
            this.edHeaderName.Size = new System.Drawing.Size(238, 28);
            this.edHeaderName.TabIndex = 0;
            this.edHeaderName.ValueChanged += new System.EventHandler(this.edHeaderName_ValueChanged);
            this.edHeaderName.Enter += new System.EventHandler(this.edHeaderName_Enter);
            this.edHeaderName.Leave += new System.EventHandler(this.edHeaderName_Leave);
            // 
            // ultraLabel5
            // 
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance11;
            this.ultraLabel5.Location = new System.Drawing.Point(18, 12);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(90, 35);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "Name or id";
            // 
            // ultraLabel1
            // 
            appearance12.TextHAlignAsString = "Center";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance12;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(380, 35);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Header Information";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ugCowboys);
            this.panel3.Controls.Add(this.labChooseCowboys);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(380, 40);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(580, 620);
            this.panel3.TabIndex = 2;
            // 
            // ugCowboys
            // 
            this.ugCowboys.DataSource = this.udsCowboys;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugCowboys.DisplayLayout.Appearance = appearance13;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 186;
            ultraGridColumn3.Header.Caption = "Id";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 58;
            ultraGridColumn4.Header.Caption = "Head";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 40;
            ultraGridColumn5.Header.Caption = "Heel";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 40;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 50;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.ugCowboys.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugCowboys.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCowboys.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCowboys.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCowboys.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ugCowboys.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCowboys.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ugCowboys.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCowboys.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCowboys.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            this.ugCowboys.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugCowboys.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugCowboys.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugCowboys.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCowboys.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.ugCowboys.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCowboys.DisplayLayout.Override.CellAppearance = appearance19;
            this.ugCowboys.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugCowboys.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCowboys.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            appearance21.TextHAlignAsString = "Left";
            this.ugCowboys.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.ugCowboys.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCowboys.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.ugCowboys.DisplayLayout.Override.RowAppearance = appearance22;
            this.ugCowboys.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugCowboys.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCowboys.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCowboys.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCowboys.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
            this.ugCowboys.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCowboys.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCowboys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCowboys.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugCowboys.Location = new System.Drawing.Point(0, 35);
            this.ugCowboys.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ugCowboys.Name = "ugCowboys";
            this.ugCowboys.Size = new System.Drawing.Size(580, 585);
            this.ugCowboys.TabIndex = 1;
            this.ugCowboys.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugCowboys_InitializeRow);
            this.ugCowboys.DoubleClick += new System.EventHandler(this.ugCowboys_DoubleClick);
            // 
            // udsCowboys
            // 
            this.udsCowboys.AllowAdd = false;
            this.udsCowboys.AllowDelete = false;
            ultraDataColumn1.DataType = typeof(int);
            this.udsCowboys.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // labChooseCowboys
            // 
            appearance24.TextHAlignAsString = "Center";
            appearance24.TextVAlignAsString = "Middle";
            this.labChooseCowboys.Appearance = appearance24;
            this.labChooseCowboys.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.labChooseCowboys.Dock = System.Windows.Forms.DockStyle.Top;
            this.labChooseCowboys.Location = new System.Drawing.Point(0, 0);
            this.labChooseCowboys.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labChooseCowboys.Name = "labChooseCowboys";
            this.labChooseCowboys.Size = new System.Drawing.Size(580, 35);
            this.labChooseCowboys.TabIndex = 0;
            this.labChooseCowboys.Text = "Headers to choose from";
            // 
            // panelLastEntered
            // 
            this.panelLastEntered.Controls.Add(this.labLastEntered);
            this.panelLastEntered.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLastEntered.Location = new System.Drawing.Point(0, 0);
            this.panelLastEntered.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelLastEntered.Name = "panelLastEntered";
            this.panelLastEntered.Size = new System.Drawing.Size(960, 40);
            this.panelLastEntered.TabIndex = 3;
            // 
            // labLastEntered
            // 
            appearance25.ForeColor = System.Drawing.Color.Maroon;
            appearance25.TextHAlignAsString = "Left";
            appearance25.TextVAlignAsString = "Middle";
            this.labLastEntered.Appearance = appearance25;
            this.labLastEntered.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labLastEntered.Location = new System.Drawing.Point(0, 0);
            this.labLastEntered.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labLastEntered.Name = "labLastEntered";
            this.labLastEntered.Size = new System.Drawing.Size(960, 40);
            this.labLastEntered.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // formSignupEntry
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(960, 742);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelLastEntered);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "formSignupEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Team Entry";
            this.Load += new System.EventHandler(this.formSignupEntry_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edSequence)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edHeelerGlobalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeelerId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeelerRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeelerName)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edHeaderGlobalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeaderId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeaderRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edHeaderName)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCowboys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udsCowboys)).EndInit();
            this.panelLastEntered.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.Panel panel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.Misc.UltraLabel labChooseCowboys;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCowboys;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsCowboys;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edHeelerId;
        private Infragistics.Win.Misc.UltraLabel labHeelerId;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edHeelerRating;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edHeelerName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edHeaderId;
        private Infragistics.Win.Misc.UltraLabel labHeaderId;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edHeaderRating;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edHeaderName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.Panel panel6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbIncentiveTeam;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edSequence;
        private Infragistics.Win.Misc.UltraLabel labSequence;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edHeaderGlobalId;
        private Infragistics.Win.Misc.UltraLabel labHeaderGlobalId;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edHeelerGlobalId;
        private Infragistics.Win.Misc.UltraLabel labHeelerGlobalId;
        private System.Windows.Forms.Panel panelLastEntered;
        private Infragistics.Win.Misc.UltraLabel labLastEntered;
        private System.Windows.Forms.Timer timer1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbHeelerInCombine;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbHeaderInCombine;
    }
}
