namespace IxveNo
{
    partial class formMailingLabels
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnPrintLabels = new Infragistics.Win.Misc.UltraButton();
            this.labPreviewOnly = new Infragistics.Win.Misc.UltraLabel();
            this.btnMakeLabels = new Infragistics.Win.Misc.UltraButton();
            this.labSelectedCowboys = new Infragistics.Win.Misc.UltraLabel();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.btnSelectCowboys = new Infragistics.Win.Misc.UltraButton();
            this.tcLabels = new TXTextControl.TextControl();
            this.statusBar1 = new TXTextControl.StatusBar();
            this.buttonBar1 = new TXTextControl.ButtonBar();
            this.cbExcludePartialAddress = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cbExcludePartialAddress);
            this.panel3.Controls.Add(this.btnPrintLabels);
            this.panel3.Controls.Add(this.labPreviewOnly);
            this.panel3.Controls.Add(this.btnMakeLabels);
            this.panel3.Controls.Add(this.labSelectedCowboys);
            this.panel3.Controls.Add(this.btnClose);
            this.panel3.Controls.Add(this.btnSelectCowboys);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(807, 64);
            this.panel3.TabIndex = 31;
            // 
            // btnPrintLabels
            // 
            this.btnPrintLabels.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnPrintLabels.Enabled = false;
            this.btnPrintLabels.Location = new System.Drawing.Point(560, 12);
            this.btnPrintLabels.Name = "btnPrintLabels";
            this.btnPrintLabels.Size = new System.Drawing.Size(116, 23);
            this.btnPrintLabels.TabIndex = 36;
            this.btnPrintLabels.Text = "&Print Labels";
            this.btnPrintLabels.Click += new System.EventHandler(this.btnPrintLabels_Click);
            // 
            // labPreviewOnly
            // 
            appearance1.ForeColor = System.Drawing.Color.Red;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.labPreviewOnly.Appearance = appearance1;
            this.labPreviewOnly.Location = new System.Drawing.Point(265, 12);
            this.labPreviewOnly.Name = "labPreviewOnly";
            this.labPreviewOnly.Size = new System.Drawing.Size(149, 23);
            this.labPreviewOnly.TabIndex = 35;
            // 
            // btnMakeLabels
            // 
            this.btnMakeLabels.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnMakeLabels.Enabled = false;
            this.btnMakeLabels.Location = new System.Drawing.Point(420, 11);
            this.btnMakeLabels.Name = "btnMakeLabels";
            this.btnMakeLabels.Size = new System.Drawing.Size(116, 23);
            this.btnMakeLabels.TabIndex = 34;
            this.btnMakeLabels.Text = "&Make Labels";
            this.btnMakeLabels.Click += new System.EventHandler(this.btnMakeLabels_Click);
            // 
            // labSelectedCowboys
            // 
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.labSelectedCowboys.Appearance = appearance2;
            this.labSelectedCowboys.Location = new System.Drawing.Point(134, 12);
            this.labSelectedCowboys.Name = "labSelectedCowboys";
            this.labSelectedCowboys.Size = new System.Drawing.Size(125, 23);
            this.labSelectedCowboys.TabIndex = 33;
            this.labSelectedCowboys.Text = "0 selected";
            // 
            // btnClose
            // 
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(711, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnSelectCowboys
            // 
            this.btnSelectCowboys.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnSelectCowboys.Location = new System.Drawing.Point(12, 12);
            this.btnSelectCowboys.Name = "btnSelectCowboys";
            this.btnSelectCowboys.Size = new System.Drawing.Size(116, 23);
            this.btnSelectCowboys.TabIndex = 3;
            this.btnSelectCowboys.Text = "&Select Cowboys";
            this.btnSelectCowboys.Click += new System.EventHandler(this.btnSelectCowboys_Click);
            // 
            // tcLabels
            // 
            this.tcLabels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcLabels.Font = new System.Drawing.Font("Arial", 10F);
            this.tcLabels.HideSelection = false;
            this.tcLabels.Location = new System.Drawing.Point(0, 92);
            this.tcLabels.Margin = new System.Windows.Forms.Padding(0);
            this.tcLabels.Name = "tcLabels";
            this.tcLabels.PageMargins.Bottom = 50;
            this.tcLabels.PageMargins.Left = 22;
            this.tcLabels.PageMargins.Right = 22;
            this.tcLabels.PageMargins.Top = 50;
            this.tcLabels.Size = new System.Drawing.Size(807, 336);
            this.tcLabels.TabIndex = 32;
            this.tcLabels.ViewMode = TXTextControl.ViewMode.PageView;
            this.tcLabels.ZoomFactor = 88;
            // 
            // statusBar1
            // 
            this.statusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusBar1.Location = new System.Drawing.Point(0, 428);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new System.Drawing.Size(807, 19);
            this.statusBar1.TabIndex = 33;
            // 
            // buttonBar1
            // 
            this.buttonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonBar1.Location = new System.Drawing.Point(0, 64);
            this.buttonBar1.Name = "buttonBar1";
            this.buttonBar1.Size = new System.Drawing.Size(807, 28);
            this.buttonBar1.TabIndex = 35;
            this.buttonBar1.Text = "buttonBar1";
            // 
            // cbExcludePartialAddress
            // 
            this.cbExcludePartialAddress.Location = new System.Drawing.Point(12, 41);
            this.cbExcludePartialAddress.Name = "cbExcludePartialAddress";
            this.cbExcludePartialAddress.Size = new System.Drawing.Size(247, 20);
            this.cbExcludePartialAddress.TabIndex = 37;
            this.cbExcludePartialAddress.Text = "Exclude those without full addresses";
            this.cbExcludePartialAddress.CheckedChanged += new System.EventHandler(this.cbExcludePartialAddress_CheckedChanged);
            // 
            // formMailingLabels
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(807, 447);
            this.Controls.Add(this.tcLabels);
            this.Controls.Add(this.buttonBar1);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.panel3);
            this.Name = "formMailingLabels";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mailing Labels";
            this.Load += new System.EventHandler(this.formMailingLabels_Load);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraButton btnClose;
        private Infragistics.Win.Misc.UltraButton btnSelectCowboys;
        private Infragistics.Win.Misc.UltraLabel labSelectedCowboys;
        private TXTextControl.TextControl tcLabels;
        private TXTextControl.StatusBar statusBar1;
        private TXTextControl.ButtonBar buttonBar1;
        private Infragistics.Win.Misc.UltraButton btnMakeLabels;
        private Infragistics.Win.Misc.UltraLabel labPreviewOnly;
        private Infragistics.Win.Misc.UltraButton btnPrintLabels;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbExcludePartialAddress;
    }
}
