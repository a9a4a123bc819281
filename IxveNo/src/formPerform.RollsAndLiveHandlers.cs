namespace IxveNo
{
    partial class formPerform
    {
        private void lbRollsList_DoubleClick(object sender, System.EventArgs e)
        {
            RollListDisplayItem rolListDisplayItem = (RollListDisplayItem)lbRollsList.SelectedItem;

            if (rolListDisplayItem != null)
            {
                DoJumpToTeamByTeamId(rolListDisplayItem.teamId);
                DoTimeTeam();
            }
        }

        private void lbRollsListBottom_DoubleClick(object sender, System.EventArgs e)
        {
            RollListDisplayItem rollListDisplayItem = (RollListDisplayItem)lbRollsListBottom.SelectedItem;

            if (rollListDisplayItem != null)
            {
                DoJumpToTeamByTeamId(rollListDisplayItem.teamId);
                ugTeams.Focus();
                DoTimeTeam();
            }
        }

        private void labPublishLive_Click(object sender, System.EventArgs e)
        {
            if (classes.Upgrades.InternetIsAvailable(false) == true)
            {
                if (classes.AppInfo.roping.var.buildRSS == true)
                {
                    System.Windows.Forms.MessageBox.Show("Your live publish feature is active.  You can watch the results at http://www.liveresults.example/live or with the MyRoping phone app.  You can turn it off under the roping variables screen.", "Live Publish");
                    return;
                }
                if (System.Windows.Forms.MessageBox.Show("The live publish feature allows your ropers to see the roping progress in real time.  It shows results and who is up to rope among other things.  This is a free feature.  Would you like to turn this feature on?", "Live Publish", System.Windows.Forms.MessageBoxButtons.YesNoCancel) == System.Windows.Forms.DialogResult.Yes)
                {
                    classes.AppInfo.roping.var.buildRSS = true;
                    classes.AppInfo.roping.var.Save();
                    SetLivePublishStatus();
                    classes.Live.UploadLiveTeamList(false);
                }
            }
            else
            {
                if (classes.AppInfo.roping.var.buildRSS == true)
                {
                    System.Windows.Forms.MessageBox.Show("You have chosen to publish your roping results in real time as they happen, but your internet connection appears to be down so this feature is temporarily disabled.  Once your internet connection is available it will re-active", "Live Publish");
                    return;
                }
                System.Windows.Forms.MessageBox.Show("An internet connection must be available to use the live publish feature.", "Live Publish");
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
