/*
 * Shows a dialog for how a Pick-N-Draw roping is arranged: arrange only the picked teams, finish
 * drawing all teams, or re-draw only the drawpot, with an optional start-over. The caller reads
 * pickedOnly, redoDrawOnly and startOver once the dialog returns OK. Continue runs a chain of
 * Yes/No confirmations, and declining any of them returns before DialogResult is set, so the
 * dialog stays open. Start-over clears teams and rounds in memory and in the teams table, then
 * reloads the teams before the live team list is uploaded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win;
using IxveNo.classes;

namespace IxveNo
{
    public class formArrangePickNDraw : Form
    {
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private RadioButton rbPickedOnly;
        private RadioButton rbFinish;
        private UltraLabel ultraLabel2;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The finish option has no property of its own; callers treat it as the case where both
        /// pickedOnly and redoDrawOnly are false.
        /// </summary>
        public bool pickedOnly { get { return rbPickedOnly.Checked; } }
        public bool redoDrawOnly { get { return rbRedoDrawpotOnly.Checked; } }
        public bool startOver { get { return cbStartOver.Checked; } }
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbStartOver;
        private RadioButton rbRedoDrawpotOnly;

        public formArrangePickNDraw()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A finalized roping can only be fully re-drawn, so start-over is forced on before
            // asking. The checkbox stays checked even if the user answers No.
            if (AppInfo.roping.status.drawHasBeenFinalized && !redoDrawOnly)
            {
                cbStartOver.Checked = true;

                if (System.Windows.Forms.MessageBox.Show("This roping has already been finalized.  If you continue re-drawing the roping, all the teams will change and the roping will start all over as if this was the first time it was being drawn.  Are you sure you want to re-draw the entire roping?", "Re-draw the whole roping", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }
            }

            if(redoDrawOnly)
            {
                if (System.Windows.Forms.MessageBox.Show("You are about to re-draw only the drawpot portion of the Pick-N-Draw roping and leave all the picked teams as they are.  All the drawpot teams will change.  Are you sure you want to re-draw the drawpot entries?", "Re-draw the drawpot portion", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }
            }

            // This branch is reached only by the finish option, which closes the drawpot to new
            // entries.
            if (!pickedOnly && !redoDrawOnly)
            {
                if (MessageBox.Show("You are about to draw and finalize the drawpot portion of the Pick-N-Draw roping.  Once you do this, you will NOT be able to add more entries into the drawpot.  You should only do this once all the draw teams are entered.  Are you sure you want to draw and close the drawpot entries?", "Finalize the draw", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }
            }

            if (startOver)
            {
                // If the roping was never drawn, no prompt is shown and the reset goes ahead.
                if (AppInfo.roping.status.hasBeenDrawn && MessageBox.Show("This will start completely over with the draw as if it were never drawn before.  All the teams and their numbers will change.  Are you absolutely sure you want to do this?", "Start over with the draw", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }

                AppInfo.roping.ClearTeams(-1);
                AppInfo.roping.ClearRounds();

                // Resets every team row of this roping to no order and rotation 1, which matches
                // the in-memory lastRotation set below.
                Shared.SQLUpdate("update teams set sessionId=" + AppInfo.sessionId + ", teamorder=" + RopingTeam.NO_ORDER_YET + ", teamdesc='',arranged=0,rotation=1 where ropingid=" + AppInfo.roping.id);

                AppInfo.roping.lastRotation = 1;
                AppInfo.roping.status.drawHasBeenFinalized = false;
                AppInfo.roping.status.Save();

                // Reloads after the table reset so the in-memory teams match the cleared rows.
                AppInfo.roping.LoadTeams();
            }

            DialogResult = DialogResult.OK;

            // The modal form closes once this handler returns after DialogResult is set, so the
            // upload runs first.
            Live.UploadLiveTeamList(true);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// rbPickedOnly starts checked. btnCancel is also the form's CancelButton, so Escape closes
        /// the dialog with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formArrangePickNDraw));
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbStartOver = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.rbPickedOnly = new System.Windows.Forms.RadioButton();
            this.rbFinish = new System.Windows.Forms.RadioButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.rbRedoDrawpotOnly = new System.Windows.Forms.RadioButton();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cbStartOver);
            this.panel3.Controls.Add(this.btnOk);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 180);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(511, 51);
            this.panel3.TabIndex = 3;
            // 
            // cbStartOver
            // 
            this.cbStartOver.Location = new System.Drawing.Point(12, 18);
            this.cbStartOver.Name = "cbStartOver";
            this.cbStartOver.Size = new System.Drawing.Size(202, 20);
            this.cbStartOver.TabIndex = 29;
            this.cbStartOver.Text = "Start over with the entire draw";
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnOk.Location = new System.Drawing.Point(341, 16);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Continue";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(424, 16);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // rbPickedOnly
            // 
            this.rbPickedOnly.AutoSize = true;
            this.rbPickedOnly.Checked = true;
            this.rbPickedOnly.Location = new System.Drawing.Point(28, 22);
            this.rbPickedOnly.Name = "rbPickedOnly";
            this.rbPickedOnly.Size = new System.Drawing.Size(336, 17);
            this.rbPickedOnly.TabIndex = 4;
            this.rbPickedOnly.TabStop = true;
            this.rbPickedOnly.Text = "I want to arrange ONLY the picked teams to get the roping started";
            this.rbPickedOnly.UseVisualStyleBackColor = true;
            // 
            // rbFinish
            // 
            this.rbFinish.AutoSize = true;
            this.rbFinish.Location = new System.Drawing.Point(28, 98);
            this.rbFinish.Name = "rbFinish";
            this.rbFinish.Size = new System.Drawing.Size(294, 17);
            this.rbFinish.TabIndex = 5;
            this.rbFinish.Text = "I want to finish drawing all the teams and close the roping";
            this.rbFinish.UseVisualStyleBackColor = true;
            // 
            // ultraLabel2
            // 
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(63, 45);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(436, 47);
            this.ultraLabel2.TabIndex = 9;
            this.ultraLabel2.Text = resources.GetString("ultraLabel2.Text");
            // 
            // rbRedoDrawpotOnly
            // 
            this.rbRedoDrawpotOnly.AutoSize = true;
            this.rbRedoDrawpotOnly.Location = new System.Drawing.Point(28, 130);
            this.rbRedoDrawpotOnly.Name = "rbRedoDrawpotOnly";
            this.rbRedoDrawpotOnly.Size = new System.Drawing.Size(364, 17);
            this.rbRedoDrawpotOnly.TabIndex = 10;
            this.rbRedoDrawpotOnly.Text = "I want to re-draw the drawpot portion only (and keep picked teams as is)";
            this.rbRedoDrawpotOnly.UseVisualStyleBackColor = true;
            // 
            // formArrangePickNDraw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(511, 231);
            this.Controls.Add(this.rbRedoDrawpotOnly);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.rbFinish);
            this.Controls.Add(this.rbPickedOnly);
            this.Controls.Add(this.panel3);
            this.Name = "formArrangePickNDraw";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Arrange Pick-N-Draw";
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
