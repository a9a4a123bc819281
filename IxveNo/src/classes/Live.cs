/*
 * Publishes the open roping's participant listing for live viewing, once a roping is open, its
 * buildRSS option is on and the internet is reachable. It stores the listing under the roping's id
 * and marks it as uploaded. When nothing is stored under CurrentWatch, it also snapshots a
 * WatchInfo flagged as waiting to start, so the title appears before any run.
 */
using System;
using System.Windows.Forms;

namespace IxveNo.classes
{
    public static class Live
    {
        public static void UploadLiveTeamList(bool includePrompt=false)
        {
            if (AppInfo.roping == null || !AppInfo.roping.isOpen)
                return;

            if (!AppInfo.roping.var.buildRSS)
                return;

            if (!Upgrades.InternetIsAvailable(false))
                return;
            try
            {
                // The prompt can appear only until a pass gets this far, because
                // TeamListAlreadyUploaded is then saved as true and later calls publish without
                // asking. Choosing No or Cancel both leave without saving anything.
                if (!Setting.LoadSetting(AppInfo.roping.id, "TeamListAlreadyUploaded", false) &&
                    includePrompt)
                {
                    if (MessageBox.Show("Do you want to publish the team listing now before your roping starts?  If you choose No, it won't publish until you start performing the roping.",
                        "Publish live team listing", MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
                        return;
                }

                string newTeamList = AppInfo.roping.OnlineParticipantsListing();
                Setting.SaveSetting(AppInfo.roping.id, "CurrentWatchTeamList", newTeamList);
                Setting.SaveSetting(AppInfo.roping.id, "TeamListAlreadyUploaded", true);

                // The variable is reused here to hold the CurrentWatch setting, not the team list.
                newTeamList = Setting.LoadSetting(AppInfo.roping.id, "CurrentWatch", "");
                if (string.IsNullOrEmpty(newTeamList))
                {
                    // No one is waiting or performing, we'll upload our title but it will be in "waiting to start" mode
                    try
                    {
                        WatchInfo w = new WatchInfo(AppInfo.roping.id);
                        w.ropingTitle = AppInfo.activeTitle;
                        w.producerName = Setting.LoadSetting(AppInfo.ropingSeries.id, "Producer Name", "Other Producers");
                        w.ropingUniqueId = AppInfo.roping.uniqueId.ToString("N");
                        w.waitingToStart = true;
                        w.Snapshot();
                    }
                    catch { /* Trap in case sync to mobile is stopping right now */ }
                }
            }
            catch (Exception err)
            {
                Shared.StatLog("Error generating live team list", err);
            }

        }
    }
}
