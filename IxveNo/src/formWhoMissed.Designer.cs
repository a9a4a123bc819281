namespace IxveNo
{
    partial class formWhoMissed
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.rbHeader = new System.Windows.Forms.RadioButton();
            this.rbHeeler = new System.Windows.Forms.RadioButton();
            this.rbNA = new System.Windows.Forms.RadioButton();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // ultraLabel5
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance1;
            this.ultraLabel5.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(132, 23);
            this.ultraLabel5.TabIndex = 11;
            this.ultraLabel5.Text = "Who missed the steer?";
            // 
            // rbHeader
            // 
            this.rbHeader.AutoSize = true;
            this.rbHeader.Location = new System.Drawing.Point(161, 14);
            this.rbHeader.Name = "rbHeader";
            this.rbHeader.Size = new System.Drawing.Size(165, 17);
            this.rbHeader.TabIndex = 12;
            this.rbHeader.TabStop = true;
            this.rbHeader.Text = "Header (press 1 to select this)";
            this.rbHeader.UseVisualStyleBackColor = true;
            // 
            // rbHeeler
            // 
            this.rbHeeler.AutoSize = true;
            this.rbHeeler.Location = new System.Drawing.Point(161, 37);
            this.rbHeeler.Name = "rbHeeler";
            this.rbHeeler.Size = new System.Drawing.Size(161, 17);
            this.rbHeeler.TabIndex = 13;
            this.rbHeeler.TabStop = true;
            this.rbHeeler.Text = "Heeler (press 2 to select this)";
            this.rbHeeler.UseVisualStyleBackColor = true;
            // 
            // rbNA
            // 
            this.rbNA.AutoSize = true;
            this.rbNA.Location = new System.Drawing.Point(161, 60);
            this.rbNA.Name = "rbNA";
            this.rbNA.Size = new System.Drawing.Size(186, 17);
            this.rbNA.TabIndex = 14;
            this.rbNA.TabStop = true;
            this.rbNA.Text = "Don't Track (press 3 to select this)";
            this.rbNA.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(161, 104);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 15;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // formWhoMissed
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 139);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.rbNA);
            this.Controls.Add(this.rbHeeler);
            this.Controls.Add(this.rbHeader);
            this.Controls.Add(this.ultraLabel5);
            this.KeyPreview = true;
            this.Name = "formWhoMissed";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Who missed the steer";
            this.Load += new System.EventHandler(this.formWhoMissed_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.formWhoMissed_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.formWhoMissed_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.RadioButton rbHeader;
        private System.Windows.Forms.RadioButton rbHeeler;
        private System.Windows.Forms.RadioButton rbNA;
        private Infragistics.Win.Misc.UltraButton btnClose;
    }
}
