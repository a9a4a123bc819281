// Stand-in for AssociationUtilities.DatabaseUploader: the chunked upload of a database file to the
// association server (FileUpload.ServerStore here).
using System;
using System.Diagnostics;
using System.Threading;

namespace AssociationUtilities
{
    public class DatabaseUploader
    {
        private readonly string m_filename;
        private volatile bool m_cancelled;

        public event FileUpload.UploadProgChangeEv ChunkUploaded;
        public event EventHandler UploadedComplete;

        public DatabaseUploader(string filename)
        {
            m_filename = filename;
        }

        public void Cancel()
        {
            m_cancelled = true;
        }

        /// <summary>
        /// Starts the upload on a background thread and returns at once. The events come from that
        /// thread; UploadedComplete only when every chunk was sent. Errors are traced.
        /// </summary>
        public void PerformUpload()
        {
            Thread t = new Thread(() =>
            {
                try
                {
                    if (FileUpload.Send(this, m_filename, (s, e) => ChunkUploaded?.Invoke(s, e), () => m_cancelled))
                        UploadedComplete?.Invoke(this, EventArgs.Empty);
                }
                catch (Exception ex)
                {
                    Trace.WriteLine("DatabaseUploader: " + ex.Message);
                }
            });
            t.IsBackground = true;
            t.Start();
        }
    }
}
