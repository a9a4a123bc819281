// Stand-in for AssociationUtilities.Util: starts association transfers and forgets them; callers hear
// back through their callbacks.
using System;
using System.Threading;
using System.Windows.Forms;

namespace AssociationUtilities
{
    public static class Util
    {
        /// <summary>
        /// Shows a progress window with the title and a range of 0 to count; work runs on the window's
        /// thread once this has returned the window to the caller.
        /// </summary>
        public static DownloadProgress FireAndForgetDownload(string title, int count, EventHandler work)
        {
            DownloadProgress progress = new DownloadProgress();
            progress.Title = title;
            progress.SetRange(0, count);
            progress.Show();
            progress.BeginInvoke(work, progress, EventArgs.Empty);
            return progress;
        }

        /// <summary>
        /// Uploads the ALLANIX file to the store on a background thread: progress after each chunk,
        /// then completed, or failed with the exception.
        /// </summary>
        public static void FireAndForgetUploadALLANIX(string filename, FileUpload.UploadProgChangeEv progress, EventHandler completed, Action<Exception> failed)
        {
            Thread t = new Thread(() =>
            {
                try
                {
                    FileUpload.Send(null, filename, progress, () => false);
                }
                catch (Exception ex)
                {
                    if (failed != null) failed(ex);
                    return;
                }
                if (completed != null) completed(null, EventArgs.Empty);
            });
            t.IsBackground = true;
            t.Start();
        }
    }
}
