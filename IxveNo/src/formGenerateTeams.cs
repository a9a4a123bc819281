/*
 * Reads a team count, passes it with the roping id given at construction to
 * RopingTeam.GenerateTeams, and then reloads the teams of AppInfo.roping if that is the same
 * roping, so the open event shows the new teams. The same id also supplies the caption.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using IxveNo.classes;

namespace IxveNo
{
    /// <summary>
    /// Asks how many test teams to make and adds them to the roping from the existing cowboys
    /// (RopingTeam.GenerateTeams).
    /// </summary>
    public class formGenerateTeams : System.Windows.Forms.Form
    {
        private int m_ropingId;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel labHowMany;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edHowMany;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;

        public formGenerateTeams(int ropingId)
        {
            m_ropingId = ropingId;
            InitializeComponent();
            this.Text = "Generate Test Teams - " + GenericRoping.GetRopingTitle(ropingId);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            int howMany = Shared.Nzn(edHowMany.Text, 0);
            // Any count below 1 is refused with a message and focus goes back to the editor. The
            // dialog stays open; the editor starts at 50.
            if (howMany < 1)
            {
                MessageBox.Show("Please enter how many teams to generate.", "Generate Test Teams");
                edHowMany.Focus();
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            int made = RopingTeam.GenerateTeams(howMany, m_ropingId);
            this.Cursor = Cursors.Default;

            // The open roping keeps its teams in memory, so it is reread.
            if (AppInfo.roping != null && AppInfo.roping.id == m_ropingId)
                AppInfo.roping.LoadTeams();

            // The count is reported only when it is positive. DialogResult is set to OK either
            // way, which closes the dialog.
            if (made > 0)
                MessageBox.Show(made + " test teams were added to the roping.", "Generate Test Teams");
            this.DialogResult = DialogResult.OK;
        }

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
            this.labHowMany = new Infragistics.Win.Misc.UltraLabel();
            this.edHowMany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.edHowMany)).BeginInit();
            this.SuspendLayout();
            // 
            // labHowMany
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.labHowMany.Appearance = appearance1;
            this.labHowMany.Location = new System.Drawing.Point(12, 14);
            this.labHowMany.Name = "labHowMany";
            this.labHowMany.Size = new System.Drawing.Size(200, 21);
            this.labHowMany.TabIndex = 0;
            this.labHowMany.Text = "Number of teams to generate:";
            // 
            // edHowMany
            // 
            this.edHowMany.Location = new System.Drawing.Point(218, 14);
            this.edHowMany.Name = "edHowMany";
            this.edHowMany.Size = new System.Drawing.Size(70, 21);
            this.edHowMany.TabIndex = 1;
            this.edHowMany.Text = "50";
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnOk.Location = new System.Drawing.Point(74, 52);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(157, 52);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            // 
            // formGenerateTeams
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(306, 87);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.edHowMany);
            this.Controls.Add(this.labHowMany);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formGenerateTeams";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generate Test Teams";
            ((System.ComponentModel.ISupportInitialize)(this.edHowMany)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
