/*
 * Modal prompt that asks the caller to pick head or heel for one named cowboy, by clicking a label
 * or pressing a key. The name given to the constructor is held until Load writes it into the top
 * label. The HEAD and HEEL clicks and the D and L keys all go through Success, which records the
 * choice in isHeader and closes with OK, while Escape closes with Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace IxveNo
{
    /// <summary>
    /// Form that asks whether a cowboy will head or heel
    /// </summary>
    public class formHeaderOrHeeler : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        string m_cowboyName = "";
        public bool isHeader = true;

        public formHeaderOrHeeler(string cowboyName)
        {
            // Stored before InitializeComponent so the Load handler can read it later; an empty
            // name gives the label text "Will ".
            m_cowboyName = cowboyName;
            InitializeComponent();
        }

        private void formHeaderOrHeeler_Load(object sender, EventArgs e)
        {
            this.labCowboyName.Text = "Will " + m_cowboyName;
        }

        /// <summary>
        /// Shared exit for both choices; setting DialogResult before Close makes ShowDialog return
        /// OK, and isHeader keeps its starting value of true unless HEEL is chosen.
        /// </summary>
        private void Success(bool isHeader = true)
        {
            this.isHeader = isHeader;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ultraLabel1_Click(object sender, EventArgs e)
        {
            Success(true);
        }

        private void ultraLabel3_Click(object sender, EventArgs e)
        {
            Success(false);
        }

        private void formHeaderOrHeeler_KeyPress(object sender, KeyPressEventArgs e)
        {
            // These keys reach the form's handler even when a child control has focus, because
            // InitializeComponent sets KeyPreview; any other key is ignored and the dialog stays
            // open.
            if (e.KeyChar == 'd' || e.KeyChar == 'D')
                Success();
            else if (e.KeyChar == 'l' || e.KeyChar == 'L')
                Success(false);
        }

        private void formHeaderOrHeeler_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        #region Windows Form Designer generated code

		private Infragistics.Win.Misc.UltraLabel labInstructions;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel labCowboyName;
				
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.labInstructions = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.labCowboyName = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // labInstructions
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.labInstructions.Appearance = appearance1;
            this.labInstructions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labInstructions.Location = new System.Drawing.Point(0, 143);
            this.labInstructions.Margin = new System.Windows.Forms.Padding(6);
            this.labInstructions.Name = "labInstructions";
            this.labInstructions.Size = new System.Drawing.Size(521, 42);
            this.labInstructions.TabIndex = 1;
            this.labInstructions.Text = "(Press D for Head or L for Heel)";
            // 
            // ultraLabel1
            // 
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.SizeInPoints = 12F;
            appearance2.ForeColor = System.Drawing.Color.Maroon;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(28, 82);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(148, 42);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "HEAD";
            this.ultraLabel1.Click += new System.EventHandler(this.ultraLabel1_Click);
            // 
            // ultraLabel2
            // 
            appearance3.FontData.BoldAsString = "True";
            appearance3.FontData.SizeInPoints = 12F;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(176, 82);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(6);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(156, 42);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "-- OR --";
            // 
            // ultraLabel3
            // 
            appearance4.FontData.BoldAsString = "True";
            appearance4.FontData.SizeInPoints = 12F;
            appearance4.ForeColor = System.Drawing.Color.Maroon;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Location = new System.Drawing.Point(344, 82);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(6);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(133, 42);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "HEEL";
            this.ultraLabel3.Click += new System.EventHandler(this.ultraLabel3_Click);
            // 
            // labCowboyName
            // 
            appearance5.FontData.BoldAsString = "True";
            appearance5.FontData.SizeInPoints = 12F;
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.labCowboyName.Appearance = appearance5;
            this.labCowboyName.Location = new System.Drawing.Point(15, 15);
            this.labCowboyName.Margin = new System.Windows.Forms.Padding(6);
            this.labCowboyName.Name = "labCowboyName";
            this.labCowboyName.Size = new System.Drawing.Size(491, 55);
            this.labCowboyName.TabIndex = 5;
            // 
            // formHeaderOrHeeler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 185);
            this.Controls.Add(this.labCowboyName);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.labInstructions);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formHeaderOrHeeler";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Head or Heel";
            this.Load += new System.EventHandler(this.formHeaderOrHeeler_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.formHeaderOrHeeler_KeyPress);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.formHeaderOrHeeler_PreviewKeyDown);
            this.ResumeLayout(false);

        }
        #endregion

       
    }
}
