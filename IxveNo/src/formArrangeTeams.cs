/*
 * Assigns roping order numbers to the current roping's teams that have none yet. The counts loaded
 * from the database when the form opens feed both the label and ArrangeTeams through
 * m_notArranged. Ok can first reset every team to unordered and clear the rounds. It then runs
 * ArrangeTeams, which splits the roping's tOrder list into already ordered and unordered teams,
 * orders the unordered ones by the chosen option, numbers and saves them, and rebuilds tOrder with
 * the new teams at the end or the front. Only after a successful arrange are the drawn status
 * saved and the team list uploaded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using IxveNo.classes;
using System.ServiceModel;
using ARPClientServices;


namespace IxveNo
{
    public class formArrangeTeams : Form
    {
        /// <summary>
        /// Count of every team in the roping, read on load; the reset path copies it into
        /// m_notArranged.
        /// </summary>
        private int m_totalTeams = 0;
        /// <summary>
        /// Count of teams still at RopingTeam.NO_ORDER_YET; ArrangeTeams uses it as the upper bound
        /// on how many teams to number.
        /// </summary>
        private int m_notArranged = 0;

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private UltraButton btnOk;
        private UltraButton btnCancel;
        private UltraLabel labNotArranged;
        private UltraLabel ultraLabel2;
        private UltraTextEditor edStartingTeamNum;
        private UltraLabel ultraLabel1;
        private UltraTextEditor edTeamsToArrange;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel3;
        private UltraGroupBox ultraGroupBox1;
        private UltraOptionSet uosRopingOrder;
        private UltraGroupBox ultraGroupBox2;
        private UltraOptionSet uosAddTeams;
        private UltraCheckEditor cbRearrangeAll;

        public formArrangeTeams()
        {
            InitializeComponent();
        }

        private void formArrangeTeams_Load(object sender, EventArgs e)
        {
            // Both counts come from the teams table filtered by the current roping id, so they
            // reflect saved data rather than the in-memory team dictionary.
            m_totalTeams = Shared.SQLQueryForInt("select count(teamid) as teams from teams where ropingid=" + AppInfo.roping.id);
            m_notArranged = Shared.SQLQueryForInt("select count(teamid) as teams from teams where ropingid=" + AppInfo.roping.id + " and teamorder=" + RopingTeam.NO_ORDER_YET);
            labNotArranged.Text = m_notArranged.ToString() + " of " + m_totalTeams;
            uosAddTeams.Value = "end";
            uosRopingOrder.Value = "random";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }


        private bool ArrangeTeams()
        {
            // put the teams in roped order
            int i;
            int notArranged = 0;
            // This is the roping's own list, not a copy, so the Clear and Add calls below rewrite
            // AppInfo.roping.tOrder directly.
            List<int> arrangedTeamId = AppInfo.roping.tOrder;
            Random rnd = new Random(Environment.TickCount);

            notArranged = m_notArranged;
            int teamsToArrange;
            // Any text beginning with "all" in any case, such as the default "All Remaining",
            // means every unarranged team.
            if (edTeamsToArrange.Text.ToLower().StartsWith("all"))
            {
                teamsToArrange = notArranged;
            }
            else
            {
                // Other text goes through Shared.Nzn with 0 as the fallback, which then hits the
                // zero check below.
                teamsToArrange = classes.Shared.Nzn(edTeamsToArrange.Text, 0);
            }
            // Out-of-range requests are clamped, e.g. 50 requested with 12 unarranged becomes 12,
            // and a negative number also becomes 12.
            if (teamsToArrange < 0 || teamsToArrange > notArranged)
            {
                teamsToArrange = notArranged;
            }
            if (teamsToArrange == 0)
            {
                Shared.ShowMessage("You can't arrange 0 teams.  Enter a number of teams; 'All' for all remaining teams, or press 'Cancel' to cancel.");
                return false;
            }

            // Reloads the team dictionary so the order checks below see the saved state, including
            // a reset just made in btnOk_Click.
            AppInfo.roping.LoadTeams("teamorder,sequencenum,teamid");

            // make sure the variables are shared
            AppInfo.roping.var.Load(AppInfo.roping.id);

            // need to rebuild the tOrder, putting any already ordered teams at the front
            List<int> arrangedTeams = new List<int>(arrangedTeamId.Count);
            List<int> notArrangedTeams = new List<int>(arrangedTeamId.Count);

            // remove non-existent teams before arranging
            Cursor = Cursors.WaitCursor;
            // Ids in tOrder with no matching team are dropped; the rest are split, with ordered
            // teams keeping their relative position.
            foreach (int tid in arrangedTeamId)
            {
                if (AppInfo.roping.teams.ContainsKey(tid))
                {
                    RopingTeam hTeam = AppInfo.roping.teams[tid];
                    if (hTeam.order != RopingTeam.NO_ORDER_YET)
                    {
                        // preserved in the order found
                        arrangedTeams.Add(tid);
                    }
                    else
                    {
                        notArrangedTeams.Add(tid);
                    }
                }
            }

            // re-sort
            arrangedTeamId.Clear();

            // Also caps the request at the unordered teams actually found in the dictionary.
            if (teamsToArrange > notArrangedTeams.Count)
            {
                // some might have been deleted somehow
                teamsToArrange = notArrangedTeams.Count;
            }

            if ((string)uosRopingOrder.Value == "firstenterfirstrope")
            {
                for (i = 0; i < notArrangedTeams.Count; i++)
                {
                    arrangedTeamId.Add(notArrangedTeams[i]);
                }
            }
            else if ((string)uosRopingOrder.Value == "firstenterlastrope")
            {
                // reverse teams
                for (i = notArrangedTeams.Count - 1; i >= 0; i--)
                {
                    arrangedTeamId.Add(notArrangedTeams[i]);
                }
            }
            else
            {
                // random
                while (notArrangedTeams.Count > 0)
                {
                    // Each pick removes the chosen team, so every unordered team lands in
                    // arrangedTeamId exactly once in random order.
                    i = rnd.Next(notArrangedTeams.Count);
                    arrangedTeamId.Add(notArrangedTeams[i]);
                    notArrangedTeams.RemoveAt(i);
                }
            }

            // spread the ropers
            AppInfo.roping.SpaceTeams(arrangedTeamId, notArrangedTeams);

            // New numbers continue after the highest existing order so they do not collide with
            // teams already arranged.
            int maxOrder = MaxTeamOrder();
            int startingTeamNumber = Shared.Nzn(edStartingTeamNum.Text, 1);
            // Values below 1 become 1, and the decrement turns the entry into an offset: with
            // maxOrder 10 and a starting number of 5, the offset is 4 and the first new team gets
            // 1 + 10 + 4 = 15.
            if (startingTeamNumber < 1) startingTeamNumber = 1;
            startingTeamNumber--;

            // number the non assigned teams
            for (i = 0; i < teamsToArrange; i++)
            {
                RopingTeam hTeam;
                if (AppInfo.roping.teams.TryGetValue(notArrangedTeams[i], out hTeam))
                {
                    // Only the first teamsToArrange teams are numbered; any others keep
                    // NO_ORDER_YET for a later run.
                    hTeam.order = (i + 1) + maxOrder + startingTeamNumber;
                    hTeam.desc = hTeam.order.ToString();
                    hTeam.rotation = AppInfo.roping.lastRotation;
                    hTeam.arranged = 1;
                    hTeam.Save();
                }
            }

            // reset for addition if need be
            arrangedTeamId.Clear();

            // "end" puts the previously ordered teams first, so their numbers stay as they were.
            if ((string)uosAddTeams.Value == "end")
            {
                for (i = 0; i < arrangedTeams.Count; i++)
                {
                    arrangedTeamId.Add(arrangedTeams[i]);
                }
                for (i = 0; i < notArrangedTeams.Count; i++)
                {
                    arrangedTeamId.Add(notArrangedTeams[i]);
                }
            }
            else
            {
                // front of roping
                for (i = 0; i < notArrangedTeams.Count; i++)
                {
                    arrangedTeamId.Add(notArrangedTeams[i]);
                }
                for (i = 0; i < arrangedTeams.Count; i++)
                {
                    arrangedTeamId.Add(arrangedTeams[i]);
                }

                // renumber the teams, removing gaps
                for (i = 0; i < arrangedTeamId.Count; i++)
                {
                    RopingTeam hTeam;
                    if (AppInfo.roping.teams.TryGetValue(arrangedTeamId[i], out hTeam))
                    {
                        hTeam.order = i + 1;
                        hTeam.Save();
                    }
                }
            }

            // In demo mode tOrder is cut to maxDemoTeams after the teams have already been saved.
            if (AppInfo.isDemoMode && arrangedTeamId.Count > AppInfo.maxDemoTeams)
            {
                arrangedTeamId.RemoveRange(AppInfo.maxDemoTeams, arrangedTeamId.Count - AppInfo.maxDemoTeams);
                AppInfo.mainForm.ShowPurchaseDialog();
            }

            // indicate that the teams have been drawn
            AppInfo.roping.status.hasBeenDrawn = true;
            AppInfo.roping.status.Save();

            Cursor = Cursors.Default;
            Shared.ShowMessage("The teams are now arranged in their roping order.  The arranging is complete.");
            return true;
        }

        /// <summary>
        /// Returns the highest assigned order in the in-memory teams, or 0 when no team has been
        /// ordered.
        /// </summary>
        private int MaxTeamOrder()
        {
            int maxOrder = 0;
            foreach (KeyValuePair<int, RopingTeam> kvp in AppInfo.roping.teams)
            {
                if (kvp.Value.order != RopingTeam.NO_ORDER_YET && kvp.Value.order > maxOrder)
                {
                    maxOrder = kvp.Value.order;
                }
            }
            return maxOrder;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // btnOk has DialogResult.OK set in the designer, which would close the form on any
            // early return; None keeps it open until the arrange succeeds.
            DialogResult = DialogResult.None;

            // A full rearrange needs two separate Yes answers before anything is changed.
            if (cbRearrangeAll.Checked)
            {
                // reset everything
                if (MessageBox.Show("With the \"Rearrange all teams\" box checked, I will completely re-arrange all the teams together as if they were never arranged.  Are you sure this is what you want?", "Rearrange All Teams", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }

                if (MessageBox.Show("Team numbers will change.  Are you absolutely sure you know what you are doing and this is what you want?", "Rearrange All Teams", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }

                // set all to not arranged
                Shared.SQLUpdate("update teams set sessionId=" + AppInfo.sessionId + ",arranged=0,rotation=1,teamorder=" + RopingTeam.NO_ORDER_YET + " where ropingid=" + AppInfo.roping.id);
                // Keeps the in-memory rotation in line with the rotation=1 just written to the
                // database.
                AppInfo.roping.lastRotation = 1;

                // clear work area results and scores and put text headers in
                AppInfo.roping.ClearRounds();

                // update counts, since they have all been reset
                m_notArranged = m_totalTeams;
                // m_notArranged now equals the total, so ArrangeTeams may number every team;
                // Update repaints the label before the long arrange runs.
                labNotArranged.Text = m_totalTeams + " of " + m_totalTeams;
                Update();

            }

            // On failure, such as a request for 0 teams, the form stays open so the user can
            // correct the entry.
            if (!ArrangeTeams())
            {
                return;
            }

            // indicate that the teams have been drawn
            AppInfo.roping.status.hasBeenDrawn = true;
            AppInfo.roping.status.Save();

            // Runs only after a successful arrange, so the uploaded list carries the new order.
            Live.UploadLiveTeamList(true);

            DialogResult = DialogResult.OK;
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
        /// The option DataValues set here ("end", "front", "firstenterlastrope",
        /// "firstenterfirstrope", "random") are the exact strings ArrangeTeams and the load handler
        /// compare against, so a change here must be matched there.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            ValueListItem valueListItem1 = new ValueListItem();
            ValueListItem valueListItem2 = new ValueListItem();
            ValueListItem valueListItem3 = new ValueListItem();
            ValueListItem valueListItem4 = new ValueListItem();
            ValueListItem valueListItem5 = new ValueListItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.panel1 = new Panel();
            this.cbRearrangeAll = new UltraCheckEditor();
            this.edStartingTeamNum = new UltraTextEditor();
            this.ultraLabel1 = new UltraLabel();
            this.edTeamsToArrange = new UltraTextEditor();
            this.ultraLabel5 = new UltraLabel();
            this.labNotArranged = new UltraLabel();
            this.ultraLabel2 = new UltraLabel();
            this.panel2 = new Panel();
            this.ultraGroupBox2 = new UltraGroupBox();
            this.uosAddTeams = new UltraOptionSet();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.uosRopingOrder = new UltraOptionSet();
            this.ultraLabel3 = new UltraLabel();
            this.panel3 = new Panel();
            this.btnOk = new UltraButton();
            this.btnCancel = new UltraButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edStartingTeamNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edTeamsToArrange)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosAddTeams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosRopingOrder)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.Controls.Add(this.cbRearrangeAll);
            this.panel1.Controls.Add(this.edStartingTeamNum);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.edTeamsToArrange);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.labNotArranged);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(432, 100);
            this.panel1.TabIndex = 0;
            //
            // cbRearrangeAll
            //
            this.cbRearrangeAll.Location = new Point(272, 41);
            this.cbRearrangeAll.Name = "cbRearrangeAll";
            this.cbRearrangeAll.Size = new Size(138, 20);
            this.cbRearrangeAll.TabIndex = 28;
            this.cbRearrangeAll.Text = "Rearrange all teams";
            //
            // edStartingTeamNum
            //
            this.edStartingTeamNum.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
            this.edStartingTeamNum.Location = new Point(174, 68);
            this.edStartingTeamNum.Name = "edStartingTeamNum";
            this.edStartingTeamNum.Size = new Size(92, 21);
            this.edStartingTeamNum.TabIndex = 13;
            this.edStartingTeamNum.Text = "1";
            //
            // ultraLabel1
            //
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new Point(3, 68);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(165, 23);
            this.ultraLabel1.TabIndex = 12;
            this.ultraLabel1.Text = "Starting team number:";
            //
            // edTeamsToArrange
            //
            this.edTeamsToArrange.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
            this.edTeamsToArrange.Location = new Point(174, 41);
            this.edTeamsToArrange.Name = "edTeamsToArrange";
            this.edTeamsToArrange.Size = new Size(92, 21);
            this.edTeamsToArrange.TabIndex = 11;
            this.edTeamsToArrange.Text = "All Remaining";
            //
            // ultraLabel5
            //
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance2;
            this.ultraLabel5.Location = new Point(3, 41);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new Size(165, 23);
            this.ultraLabel5.TabIndex = 10;
            this.ultraLabel5.Text = "Number of teams to arrange:";
            //
            // labNotArranged
            //
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.labNotArranged.Appearance = appearance3;
            this.labNotArranged.Location = new Point(174, 12);
            this.labNotArranged.Name = "labNotArranged";
            this.labNotArranged.Size = new Size(79, 23);
            this.labNotArranged.TabIndex = 9;
            this.labNotArranged.Text = "0";
            //
            // ultraLabel2
            //
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new Point(35, 12);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(133, 23);
            this.ultraLabel2.TabIndex = 8;
            this.ultraLabel2.Text = "Teams NOT arranged:";
            //
            // panel2
            //
            this.panel2.Controls.Add(this.ultraGroupBox2);
            this.panel2.Controls.Add(this.ultraGroupBox1);
            this.panel2.Controls.Add(this.ultraLabel3);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 100);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(432, 169);
            this.panel2.TabIndex = 1;
            //
            // ultraGroupBox2
            //
            this.ultraGroupBox2.Controls.Add(this.uosAddTeams);
            this.ultraGroupBox2.Location = new Point(228, 38);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new Size(165, 125);
            this.ultraGroupBox2.TabIndex = 16;
            this.ultraGroupBox2.Text = "Add teams to";
            //
            // uosAddTeams
            //
            this.uosAddTeams.BorderStyle = UIElementBorderStyle.None;
            this.uosAddTeams.ItemOrigin = new Point(10, 10);
            valueListItem1.DataValue = "end";
            valueListItem1.DisplayText = "End of roping";
            valueListItem2.DataValue = "front";
            valueListItem2.DisplayText = "Front of roping";
            this.uosAddTeams.Items.AddRange(new ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uosAddTeams.ItemSpacingVertical = 10;
            this.uosAddTeams.Location = new Point(15, 19);
            this.uosAddTeams.Name = "uosAddTeams";
            this.uosAddTeams.Size = new Size(133, 91);
            this.uosAddTeams.TabIndex = 15;
            this.uosAddTeams.TextIndentation = 5;
            //
            // ultraGroupBox1
            //
            this.ultraGroupBox1.Controls.Add(this.uosRopingOrder);
            this.ultraGroupBox1.Location = new Point(12, 38);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(201, 125);
            this.ultraGroupBox1.TabIndex = 15;
            this.ultraGroupBox1.Text = "Roping Order";
            //
            // uosRopingOrder
            //
            this.uosRopingOrder.BorderStyle = UIElementBorderStyle.None;
            this.uosRopingOrder.ItemOrigin = new Point(10, 10);
            valueListItem3.DataValue = "firstenterlastrope";
            valueListItem3.DisplayText = "First to enter, last to rope";
            valueListItem4.DataValue = "firstenterfirstrope";
            valueListItem4.DisplayText = "First to enter, first to rope";
            valueListItem5.DataValue = "random";
            valueListItem5.DisplayText = "Random roping order";
            this.uosRopingOrder.Items.AddRange(new ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.uosRopingOrder.ItemSpacingVertical = 10;
            this.uosRopingOrder.Location = new Point(15, 19);
            this.uosRopingOrder.Name = "uosRopingOrder";
            this.uosRopingOrder.Size = new Size(165, 91);
            this.uosRopingOrder.TabIndex = 15;
            this.uosRopingOrder.TextIndentation = 5;
            //
            // ultraLabel3
            //
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.BorderStyleOuter = UIElementBorderStyle.RaisedSoft;
            this.ultraLabel3.Dock = DockStyle.Top;
            this.ultraLabel3.Location = new Point(0, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new Size(432, 23);
            this.ultraLabel3.TabIndex = 11;
            this.ultraLabel3.Text = "Arranging Options";
            //
            // panel3
            //
            this.panel3.Controls.Add(this.btnOk);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(0, 269);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(432, 51);
            this.panel3.TabIndex = 2;
            //
            // btnOk
            //
            this.btnOk.ButtonStyle = UIElementButtonStyle.Office2007RibbonButton;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(137, 14);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            //
            // btnCancel
            //
            this.btnCancel.ButtonStyle = UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(220, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // formArrangeTeams
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(432, 320);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Name = "formArrangeTeams";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Arrange teams in roping order";
            this.Load += new EventHandler(this.formArrangeTeams_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edStartingTeamNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edTeamsToArrange)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosAddTeams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosRopingOrder)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
