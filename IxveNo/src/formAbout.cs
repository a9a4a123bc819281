using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace IxveNo
{
    /// <summary>
    /// About box: the program's name, version and copyright, read from the assembly.
    /// </summary>
    public class formAbout : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel labProduct;
        private Infragistics.Win.Misc.UltraLabel labVersion;
        private Infragistics.Win.Misc.UltraLabel labCopyright;
        private Infragistics.Win.Misc.UltraButton btnOk;

        public formAbout()
        {
            InitializeComponent();

            Assembly assembly = Assembly.GetExecutingAssembly();
            AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute));
            AssemblyCopyrightAttribute copyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute));

            labProduct.Text = product != null ? product.Product : assembly.GetName().Name;
            labVersion.Text = "Version " + assembly.GetName().Version.ToString();
            labCopyright.Text = copyright != null ? copyright.Copyright : "";
            // The caption is built from the label, so it gets the same fallback name.
            Text = "About " + labProduct.Text;
        }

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

        /// <summary>
        /// btnOk is both the AcceptButton and the CancelButton, so Enter and Escape both close the
        /// dialog with OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.labProduct = new Infragistics.Win.Misc.UltraLabel();
            this.labVersion = new Infragistics.Win.Misc.UltraLabel();
            this.labCopyright = new Infragistics.Win.Misc.UltraLabel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // labProduct
            // 
            this.labProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.labProduct.Location = new System.Drawing.Point(12, 12);
            this.labProduct.Name = "labProduct";
            this.labProduct.Size = new System.Drawing.Size(316, 25);
            this.labProduct.TabIndex = 0;
            // 
            // labVersion
            // 
            this.labVersion.Location = new System.Drawing.Point(12, 44);
            this.labVersion.Name = "labVersion";
            this.labVersion.Size = new System.Drawing.Size(316, 21);
            this.labVersion.TabIndex = 1;
            // 
            // labCopyright
            // 
            this.labCopyright.Location = new System.Drawing.Point(12, 68);
            this.labCopyright.Name = "labCopyright";
            this.labCopyright.Size = new System.Drawing.Size(316, 21);
            this.labCopyright.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(133, 100);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "&Ok";
            // 
            // formAbout
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(340, 135);
            this.Controls.Add(this.labProduct);
            this.Controls.Add(this.labVersion);
            this.Controls.Add(this.labCopyright);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);

        }
    }
}
