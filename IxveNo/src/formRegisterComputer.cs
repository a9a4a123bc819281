/*
 * Dialog that registers this computer under a description the user types, prefilled with the
 * machine name. Register rejects blank input and takes the machine key from Program.RawMachineKey
 * when it parses as a Guid, or makes a new one otherwise. It then calls Program.RegisterComputer
 * with the wait cursor shown and the button disabled. On success it sets DialogResult to OK, which
 * closes the modal dialog; on failure it shows a message and stays open so the user can retry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxveNo
{
    /// <summary>
    /// Registers this computer with the registration server through Program.RegisterComputer,
    /// under a description the user gives it. Closes with OK only when the server registered it.
    /// </summary>
    public class formRegisterComputer : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel labDescription;
        private Infragistics.Win.Misc.UltraLabel labComputerName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edComputerName;
        private Infragistics.Win.Misc.UltraButton btnRegister;
        private Infragistics.Win.Misc.UltraButton btnCancel;

        public formRegisterComputer()
        {
            InitializeComponent();
            edComputerName.Text = Environment.MachineName;
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            string description = edComputerName.Text.Trim();
            // Whitespace-only input trims to empty, so it is refused here before any key is made
            // or the server is contacted.
            if (description.Length < 1)
            {
                MessageBox.Show("Please enter a name that describes this computer");
                edComputerName.Focus();
                return;
            }

            // A key kept from an earlier attempt is used again, so the server sees the same machine.
            Guid rawMachineKey;
            // TryParse fails on null or malformed text, and either case falls back to a fresh
            // random key.
            if (!Guid.TryParse(Program.RawMachineKey, out rawMachineKey))
                rawMachineKey = Guid.NewGuid();

            // Disabling the button blocks a second click during the call. The finally block
            // restores the cursor and button even if RegisterComputer throws; in that case the
            // exception propagates and neither message is shown.
            btnRegister.Enabled = false;
            Cursor oldCursor = Cursor.Current;
            bool registered;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                registered = Program.RegisterComputer(rawMachineKey, description);
            }
            finally
            {
                Cursor.Current = oldCursor;
                btnRegister.Enabled = true;
            }

            if (!registered)
            {
                MessageBox.Show("This computer could not be registered.  Make sure you are connected to the internet and try again later.", "Register Computer");
                return;
            }

            MessageBox.Show("This computer has been registered.", "Register Computer");
            // Setting DialogResult on a modal form closes it, whereas returning early above keeps
            // the dialog open.
            DialogResult = DialogResult.OK;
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.labDescription = new Infragistics.Win.Misc.UltraLabel();
            this.labComputerName = new Infragistics.Win.Misc.UltraLabel();
            this.edComputerName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnRegister = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.edComputerName)).BeginInit();
            this.SuspendLayout();
            // 
            // labDescription
            // 
            this.labDescription.Location = new System.Drawing.Point(12, 12);
            this.labDescription.Name = "labDescription";
            this.labDescription.Size = new System.Drawing.Size(376, 44);
            this.labDescription.TabIndex = 0;
            this.labDescription.Text = "This computer must be registered before a subscription can be purchased for it.  Enter a name that describes this computer and press Register.  An internet connection is required.";
            // 
            // labComputerName
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.labComputerName.Appearance = appearance1;
            this.labComputerName.Location = new System.Drawing.Point(12, 66);
            this.labComputerName.Name = "labComputerName";
            this.labComputerName.Size = new System.Drawing.Size(100, 21);
            this.labComputerName.TabIndex = 1;
            this.labComputerName.Text = "Computer name:";
            // 
            // edComputerName
            // 
            this.edComputerName.Location = new System.Drawing.Point(118, 66);
            this.edComputerName.Name = "edComputerName";
            this.edComputerName.Size = new System.Drawing.Size(270, 21);
            this.edComputerName.TabIndex = 2;
            // 
            // btnRegister
            // 
            this.btnRegister.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnRegister.Location = new System.Drawing.Point(118, 102);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(85, 23);
            this.btnRegister.TabIndex = 3;
            this.btnRegister.Text = "&Register";
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(211, 102);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            // 
            // formRegisterComputer
            // 
            this.AcceptButton = this.btnRegister;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 137);
            this.Controls.Add(this.labDescription);
            this.Controls.Add(this.labComputerName);
            this.Controls.Add(this.edComputerName);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formRegisterComputer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Register Computer";
            ((System.ComponentModel.ISupportInitialize)(this.edComputerName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
