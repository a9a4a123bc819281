/*
 * A modal dialog for one roping team: Load copies the team's description, rotation and status bits
 * into the controls, and OK writes them back and saves. For a team that was already arranged at
 * load, each edit of the team number rescans the running order to find the team the edited number
 * would sort after. If one is found, a checkbox offers to move the team there. m_teamIdToMoveAfter
 * carries the id found by that scan to the OK handler, which performs the move.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using IxveNo.classes;

namespace IxveNo
    {
    public class formTeamInfo : Form
        {
        /// <summary>
        /// Id of the team being edited, set by the constructor before Load and OK read it.
        /// </summary>
        private int m_teamId = -1;
        private string m_teamToMoveAfter = null;
        /// <summary>
        /// Description at load time; while the text box still holds it, no move is offered.
        /// </summary>
        private string m_origTeamDesc;
        private bool m_alreadyArranged;
        /// <summary>
        /// Stays -1 until FindTeamToMoveAfter finds a predecessor; OK moves the team only when it
        /// is above -1.
        /// </summary>
        private int m_teamIdToMoveAfter = -1;

        private IContainer components = null;
        private Panel panel3;
        private UltraCheckEditor cbIncentiveTeam;
        private UltraCheckEditor cbHeaderFreeRun;
        private UltraButton btnOk;
        private UltraButton btnCancel;
        private UltraCheckEditor cbHeelerFreeRun;
        private UltraTextEditor edTeamNum;
        private UltraLabel ultraLabel1;
        private UltraTextEditor edRotation;
        private UltraLabel ultraLabel2;
        private UltraCheckEditor cbMoveAfter;
        private UltraCheckEditor cbHeaderInCombine;
        private UltraCheckEditor cbHeelerInCombine;

        public formTeamInfo(int teamId)
            {
            m_teamId = teamId;
            InitializeComponent();
            }

        private void btnOk_Click(object sender, EventArgs e)
            {
            RopingTeam team = AppInfo.roping.GetTeam(m_teamId);
            team.desc = edTeamNum.Text;
            team.rotation = Shared.Nzn(edRotation.Text, 1);

            // Each checkbox either ORs its bit in or ANDs with its complement to clear it, leaving
            // all other status bits as loaded.
            if (cbIncentiveTeam.Checked)
                {
                team.status |= RopingTeam.STAT_INCENTIVE;
                }
            else
                {
                team.status &= ~RopingTeam.STAT_INCENTIVE;
                }

            if (cbHeaderFreeRun.Checked)
                {
                team.status |= RopingTeam.STAT_HEADER_FREE_RUN;
                }
            else
                {
                team.status &= ~RopingTeam.STAT_HEADER_FREE_RUN;
                }

            if (cbHeelerFreeRun.Checked)
                {
                team.status |= RopingTeam.STAT_HEELER_FREE_RUN;
                }
            else
                {
                team.status &= ~RopingTeam.STAT_HEELER_FREE_RUN;
                }

            if (cbHeaderInCombine.Checked)
                {
                team.status |= RopingTeam.STAT_HEADER_IN_COMBINE;
                }
            else
                {
                team.status &= ~RopingTeam.STAT_HEADER_IN_COMBINE;
                }

            if (cbHeelerInCombine.Checked)
                {
                team.status |= RopingTeam.STAT_HEELER_IN_COMBINE;
                }
            else
                {
                team.status &= ~RopingTeam.STAT_HEELER_IN_COMBINE;
                }

            if (team.status < 0)
                {
                team.status = 0;
                }

            // The move runs after the save, and only when the offered checkbox is checked, the
            // team was arranged at load, and a predecessor id was recorded.
            team.Save();

            if (cbMoveAfter.Checked && m_alreadyArranged && m_teamIdToMoveAfter > -1)
                {
                AppInfo.roping.MoveTeamIdBelowAnotherTeamId(team.id, m_teamIdToMoveAfter);
                }
            }

        private void formTeamInfo_Load(object sender, EventArgs e)
            {
            // Hidden until a team number edit finds a place to move the team.
            cbMoveAfter.Visible = false;
            RopingTeam team = AppInfo.roping.GetTeam(m_teamId);
            m_origTeamDesc = team.desc;
            m_alreadyArranged = team.arranged != RopingTeam.ARRANGE_NONE;

            // Hidden combine checkboxes are still loaded here and written back by OK.
            if (AppInfo.roping.var.partOfCombineRoping)
                {
                cbHeaderInCombine.Visible = true;
                cbHeelerInCombine.Visible = true;
                }
            else
                {
                cbHeaderInCombine.Visible = false;
                cbHeelerInCombine.Visible = false;
                }

            edTeamNum.Text = team.desc;
            edRotation.Text = team.rotation.ToString();
            cbIncentiveTeam.Checked = team.StatusIs(RopingTeam.STAT_INCENTIVE);
            cbHeaderFreeRun.Checked = team.StatusIs(RopingTeam.STAT_HEADER_FREE_RUN);
            cbHeelerFreeRun.Checked = team.StatusIs(RopingTeam.STAT_HEELER_FREE_RUN);
            cbHeaderInCombine.Checked = team.StatusIs(RopingTeam.STAT_HEADER_IN_COMBINE);
            cbHeelerInCombine.Checked = team.StatusIs(RopingTeam.STAT_HEELER_IN_COMBINE);

            // A closed combine entry disables both combine checkboxes, so OK saves the values they
            // were loaded with.
            if (AppInfo.roping.master.combineEntryIsClosed)
                {
                cbHeelerInCombine.Enabled = false;
                cbHeaderInCombine.Enabled = false;
                }
            }

        /// <summary>
        /// Returns the description of the team the edited number should follow in tOrder and
        /// records that team's id, or returns null when no move applies.
        /// </summary>
        private string FindTeamToMoveAfter()
            {
            if (edTeamNum.Text == m_origTeamDesc)
                {
                return null;
                }

            if (!AppInfo.roping.isOpen || AppInfo.roping.teams.Count < 1)
                {
                return null;
                }

            int teamNum = 0;
            string teamSuffix = "";
            RopingTeam.TeamNumberParts(edTeamNum.Text.Trim(), ref teamNum, ref teamSuffix);

            // A number part of 0 gives no position to search for.
            if (teamNum == 0)
                {
                return null;
                }

            // Skips teams numbered lower, or equal with a smaller suffix; the first team not
            // skipped marks the insertion point. Example: order 3, 5, 7 and text "6" stops at 7 (i
            // = 2), so the target is team 5. A number below all teams gives i = 0, and one above
            // all ends the loop; both return null.
            for (int i = 0; i < AppInfo.roping.tOrder.Count; i++)
                {
                RopingTeam t = AppInfo.roping.GetTeam(AppInfo.roping.tOrder[i]);
                int iTeamNum = t.teamNumberPart;

                if (iTeamNum < teamNum)
                    {
                    continue;
                    }

                if (iTeamNum == teamNum && t.teamSuffixPart.CompareTo(teamSuffix) < 0)
                    {
                    continue;
                    }

                if (i == 0)
                    return null;

                t = AppInfo.roping.GetTeam(AppInfo.roping.tOrder[i - 1]);
                m_teamIdToMoveAfter = AppInfo.roping.tOrder[i - 1];
                return t.desc;
                }

            return null;
            }

        private void edTeamNum_ValueChanged(object sender, EventArgs e)
            {
            // Move offers apply only to teams that were already arranged at load.
            if (!m_alreadyArranged)
                return;

            string teamDesc = FindTeamToMoveAfter();

            if (teamDesc == null)
                {
                cbMoveAfter.Visible = false;
                cbMoveAfter.Checked = false;
                return;
                }

            // A found target relabels the checkbox and checks it by default, so OK moves the team
            // unless the user unchecks it.
            cbMoveAfter.Text = "Move after team " + teamDesc;
            cbMoveAfter.Visible = true;
            cbMoveAfter.Checked = true;
            }

        protected override void Dispose(bool disposing)
            {
            if (disposing && components != null)
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// Wires the Click, ValueChanged and Load handlers. btnOk's DialogResult closes the dialog
        /// after btnOk_Click runs. CancelButton makes Esc close without saving.
        /// </summary>
        private void InitializeComponent()
            {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.panel3 = new Panel();
            this.btnOk = new UltraButton();
            this.btnCancel = new UltraButton();
            this.cbIncentiveTeam = new UltraCheckEditor();
            this.cbHeaderFreeRun = new UltraCheckEditor();
            this.cbHeelerFreeRun = new UltraCheckEditor();
            this.edTeamNum = new UltraTextEditor();
            this.ultraLabel1 = new UltraLabel();
            this.edRotation = new UltraTextEditor();
            this.ultraLabel2 = new UltraLabel();
            this.cbMoveAfter = new UltraCheckEditor();
            this.cbHeaderInCombine = new UltraCheckEditor();
            this.cbHeelerInCombine = new UltraCheckEditor();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)this.edTeamNum).BeginInit();
            ((ISupportInitialize)this.edRotation).BeginInit();
            this.SuspendLayout();
            //
            // panel3
            //
            this.panel3.Controls.Add(this.btnOk);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(0, 235);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(341, 51);
            this.panel3.TabIndex = 5;
            //
            // btnOk
            //
            this.btnOk.ButtonStyle = UIElementButtonStyle.Office2007RibbonButton;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(91, 14);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            //
            // btnCancel
            //
            this.btnCancel.ButtonStyle = UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(174, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            //
            // cbIncentiveTeam
            //
            this.cbIncentiveTeam.Location = new Point(57, 89);
            this.cbIncentiveTeam.Name = "cbIncentiveTeam";
            this.cbIncentiveTeam.Size = new Size(192, 20);
            this.cbIncentiveTeam.TabIndex = 2;
            this.cbIncentiveTeam.Text = "This is an incentive team";
            //
            // cbHeaderFreeRun
            //
            this.cbHeaderFreeRun.Location = new Point(57, 115);
            this.cbHeaderFreeRun.Name = "cbHeaderFreeRun";
            this.cbHeaderFreeRun.Size = new Size(192, 20);
            this.cbHeaderFreeRun.TabIndex = 3;
            this.cbHeaderFreeRun.Text = "This header has a free run";
            //
            // cbHeelerFreeRun
            //
            this.cbHeelerFreeRun.Location = new Point(57, 141);
            this.cbHeelerFreeRun.Name = "cbHeelerFreeRun";
            this.cbHeelerFreeRun.Size = new Size(192, 20);
            this.cbHeelerFreeRun.TabIndex = 4;
            this.cbHeelerFreeRun.Text = "This heeler has a free run";
            //
            // edTeamNum
            //
            this.edTeamNum.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
            this.edTeamNum.Location = new Point(111, 25);
            this.edTeamNum.Name = "edTeamNum";
            this.edTeamNum.Size = new Size(61, 21);
            this.edTeamNum.TabIndex = 0;
            this.edTeamNum.ValueChanged += new EventHandler(this.edTeamNum_ValueChanged);
            //
            // ultraLabel1
            //
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new Point(4, 23);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(100, 23);
            this.ultraLabel1.TabIndex = 43;
            this.ultraLabel1.Text = "Team Number";
            //
            // edRotation
            //
            this.edRotation.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
            this.edRotation.Location = new Point(111, 54);
            this.edRotation.Name = "edRotation";
            this.edRotation.Size = new Size(61, 21);
            this.edRotation.TabIndex = 1;
            //
            // ultraLabel2
            //
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new Point(4, 52);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(100, 23);
            this.ultraLabel2.TabIndex = 45;
            this.ultraLabel2.Text = "Rotation";
            //
            // cbMoveAfter
            //
            this.cbMoveAfter.Location = new Point(178, 26);
            this.cbMoveAfter.Name = "cbMoveAfter";
            this.cbMoveAfter.Size = new Size(132, 20);
            this.cbMoveAfter.TabIndex = 46;
            this.cbMoveAfter.Text = "Move after team #";
            //
            // cbHeaderInCombine
            //
            this.cbHeaderInCombine.Location = new Point(57, 167);
            this.cbHeaderInCombine.Name = "cbHeaderInCombine";
            this.cbHeaderInCombine.Size = new Size(192, 20);
            this.cbHeaderInCombine.TabIndex = 47;
            this.cbHeaderInCombine.Text = "Header paid into Combine Roping";
            //
            // cbHeelerInCombine
            //
            this.cbHeelerInCombine.Location = new Point(57, 193);
            this.cbHeelerInCombine.Name = "cbHeelerInCombine";
            this.cbHeelerInCombine.Size = new Size(192, 20);
            this.cbHeelerInCombine.TabIndex = 48;
            this.cbHeelerInCombine.Text = "Heeler paid into Combine Roping";
            //
            // formTeamInfo
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(341, 286);
            this.Controls.Add(this.cbHeelerInCombine);
            this.Controls.Add(this.cbHeaderInCombine);
            this.Controls.Add(this.cbMoveAfter);
            this.Controls.Add(this.edRotation);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.edTeamNum);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.cbHeelerFreeRun);
            this.Controls.Add(this.cbHeaderFreeRun);
            this.Controls.Add(this.cbIncentiveTeam);
            this.Controls.Add(this.panel3);
            this.Name = "formTeamInfo";
            this.Text = "Team Information";
            this.Load += new EventHandler(this.formTeamInfo_Load);
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)this.edTeamNum).EndInit();
            ((ISupportInitialize)this.edRotation).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            }
        }
    }
