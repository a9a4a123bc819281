/*
 * Lets the user wipe stored data by choosing among three check boxes and confirming, then issues
 * delete statements through the shared SQL helper and closes. The cowboys box is only usable once
 * the ropings box is checked: the load handler disables it, and the ropings handler keeps its
 * enabled and checked state tied to the ropings box. The click handler first picks one
 * confirmation prompt, or refuses, and only then runs the deletes for every box that is checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxveNo
{
    public class formClearData : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbClearCowboys;
        private Infragistics.Win.Misc.UltraButton btnClearData;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Panel panel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbClearRopings;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbClearTestCowboys;

        public formClearData()
        {
            InitializeComponent();
        }

        private void formClearData_Load(object sender, EventArgs e)
        {
            // Starts disabled because the ropings box starts unchecked;
            // cbClearRopings_CheckedChanged enables it later.
            cbClearCowboys.Enabled = false;
        }

        private void cbClearRopings_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking ropings also clears the cowboys box, so a disabled but still checked
            // cowboys box can never reach the delete step.
            if (cbClearRopings.Checked == false)
                cbClearCowboys.Checked = false;
            cbClearCowboys.Enabled = cbClearRopings.Checked;
        }

        private void btnClearData_Click(object sender, EventArgs e)
        {
            // Only one prompt is shown even when several boxes are checked; for example, ropings
            // plus test cowboys shows the ropings-only prompt, yet both delete blocks below still
            // run.
            if (cbClearRopings.Checked && cbClearCowboys.Checked) {
                DialogResult dr = MessageBox.Show("Are you sure you want to clear all your roping series data and all your cowboy data? (this can not be un-done)",
                "Clear all system data", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                if (dr != DialogResult.Yes) {
                    return;
                }
            }
            else if (cbClearRopings.Checked) {
                DialogResult dr = MessageBox.Show("Are you sure you want to clear all your roping series data (while leaving all your cowboy data intact)?",
                 "Clear just the roping series data", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                if (dr != DialogResult.Yes) {
                    return;
                }
            } else if (cbClearTestCowboys.Checked) {
                DialogResult dr = MessageBox.Show("Are you sure you want to clear all your test generated cowboys?",
                 "Clear the test generated cowboys", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                if (dr != DialogResult.Yes) {
                    return;
                }
            } else {
                // Reached when neither ropings nor test cowboys is checked, including when nothing
                // at all is checked; nothing is deleted.
                IxveNo.classes.Shared.ShowMessage("You can't just clear the cowboys without also clearing the roping data.");
                return;
            }

            // Each block is independent, so the checked boxes combine; declining a prompt has
            // already returned before any of these run.
            if (cbClearRopings.Checked) {
                IxveNo.classes.Shared.SQLUpdate("delete from teams");
                IxveNo.classes.Shared.SQLUpdate("delete from settings");
                IxveNo.classes.Shared.SQLUpdate("delete from rounds");
                IxveNo.classes.Shared.SQLUpdate("delete from ropings");
                IxveNo.classes.Shared.SQLUpdate("delete from enroll");
            }
            if (cbClearCowboys.Checked) {
                IxveNo.classes.Shared.SQLUpdate("delete from cowboy");
            }
            if (cbClearTestCowboys.Checked) {
                // Removes only rows flagged istemporary=1, leaving other cowboys in place.
                IxveNo.classes.Shared.SQLUpdate("delete from cowboy where istemporary=1");
            }
            IxveNo.classes.Shared.ShowMessage("Your data has been cleared.");
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnCancel carries DialogResult.Cancel and is the form's CancelButton, so clicking it or
        /// pressing Escape sets a Cancel result without running the delete handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbClearCowboys = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnClearData = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbClearRopings = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbClearTestCowboys = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbClearCowboys
            // 
            this.cbClearCowboys.Location = new System.Drawing.Point(12, 106);
            this.cbClearCowboys.Name = "cbClearCowboys";
            this.cbClearCowboys.Size = new System.Drawing.Size(359, 20);
            this.cbClearCowboys.TabIndex = 38;
            this.cbClearCowboys.Text = "Clear all cowboys from database (must also clear ropings)";
            // 
            // btnClearData
            // 
            this.btnClearData.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnClearData.Location = new System.Drawing.Point(12, 14);
            this.btnClearData.Name = "btnClearData";
            this.btnClearData.Size = new System.Drawing.Size(75, 23);
            this.btnClearData.TabIndex = 2;
            this.btnClearData.Text = "Clear &Data";
            this.btnClearData.Click += new System.EventHandler(this.btnClearData_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(296, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Close";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Padding = new System.Drawing.Size(5, 5);
            this.ultraLabel1.Size = new System.Drawing.Size(383, 47);
            this.ultraLabel1.TabIndex = 31;
            this.ultraLabel1.Text = "Here you can clear out your database to be able to start over with your cowboys, ropings, etc.  You can not get them back once you do this unless you load a backup of y" +
                "our data.";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnClearData);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 182);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(383, 51);
            this.panel3.TabIndex = 30;
            // 
            // cbClearRopings
            // 
            this.cbClearRopings.Location = new System.Drawing.Point(12, 73);
            this.cbClearRopings.Name = "cbClearRopings";
            this.cbClearRopings.Size = new System.Drawing.Size(359, 20);
            this.cbClearRopings.TabIndex = 39;
            this.cbClearRopings.Text = "Clear all roping series";
            this.cbClearRopings.CheckedChanged += new System.EventHandler(this.cbClearRopings_CheckedChanged);
            // 
            // cbClearTestCowboys
            // 
            this.cbClearTestCowboys.Location = new System.Drawing.Point(12, 142);
            this.cbClearTestCowboys.Name = "cbClearTestCowboys";
            this.cbClearTestCowboys.Size = new System.Drawing.Size(359, 20);
            this.cbClearTestCowboys.TabIndex = 40;
            this.cbClearTestCowboys.Text = "Clear all test generated cowobys";
            // 
            // formClearData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(383, 233);
            this.Controls.Add(this.cbClearTestCowboys);
            this.Controls.Add(this.cbClearRopings);
            this.Controls.Add(this.cbClearCowboys);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.panel3);
            this.Name = "formClearData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Clear Database";
            this.Load += new System.EventHandler(this.formClearData_Load);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
