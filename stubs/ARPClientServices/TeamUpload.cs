// Stand-in for ARPClientServices.TeamUpload and its upload events, the client of the maker's
// results-upload server. The server's store is a local folder here (TeamUpload.ServerStore).
using System;
using System.IO;
using System.Xml.Serialization;
using BravaTo.NET.Entities;

namespace ARPClientServices
{
    public delegate void UploadProgressHandler(object sender, UploadProgressEventArgs e);

    public class UploadProgressEventArgs : EventArgs
    {
        public Guid UniqueRopingID { get; set; }
        public Guid UploadTransactionID { get; set; }
        /// <summary>
        /// Percent of the file sent, 0 to 100.
        /// </summary>
        public double Progress { get; set; }
    }

    /// <summary>
    /// Passed as UploadArgs.UploadManager; TeamUpload.UploadFile reports through its events.
    /// </summary>
    public class UploadEventManager
    {
        public event UploadProgressHandler UploadProgressChange;
        public event UploadProgressHandler UploadFinished;
        public event UploadProgressHandler UploadFailed;

        internal void Raise(UploadProgressHandler handler, UploadArgs args, double progress)
        {
            if (handler != null)
                handler(this, new UploadProgressEventArgs { UniqueRopingID = args.UniqueRopingID, UploadTransactionID = args.UploadTransactionID, Progress = progress });
        }

        internal void OnProgress(UploadArgs args, double progress) { Raise(UploadProgressChange, args, progress); }
        internal void OnFinished(UploadArgs args) { Raise(UploadFinished, args, 100); }
        internal void OnFailed(UploadArgs args) { Raise(UploadFailed, args, 0); }
    }

    /// <summary>
    /// formMain keeps one and never uses it.
    /// </summary>
    public class UploadManager
    {
    }

    public static class TeamUpload
    {
        /// <summary>
        /// The folder that stands for the upload server's store; each upload lands there as
        /// &lt;UploadTransactionID&gt;.upload.
        /// </summary>
        public static readonly string ServerStore = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "vendor-server-standin", "team-uploads");

        const int ChunkSize = 4096;

        /// <summary>
        /// Writes the transaction to the file as XML; an existing file is replaced only when
        /// overwrite is set.
        /// </summary>
        public static void ExportUploadTeamsToFile(UploadTeamsTransaction transaction, string filename, bool overwrite)
        {
            using (FileStream fs = new FileStream(filename, overwrite ? FileMode.Create : FileMode.CreateNew))
                new XmlSerializer(typeof(UploadTeamsTransaction)).Serialize(fs, transaction);
        }

        /// <summary>
        /// Sends the file to the store in chunks on the caller's thread, reporting progress after
        /// each chunk, then UploadFinished, or UploadFailed when the file cannot be sent.
        /// </summary>
        public static void UploadFile(UploadArgs args)
        {
            UploadEventManager mgr = args.UploadManager as UploadEventManager ?? new UploadEventManager();
            string target = Path.Combine(ServerStore, args.UploadTransactionID + ".upload");
            try
            {
                Directory.CreateDirectory(ServerStore);
                using (FileStream src = args.FileToUpload.OpenRead())
                using (FileStream dst = File.Create(target))
                {
                    byte[] buffer = new byte[ChunkSize];
                    long sent = 0;
                    int n;
                    while ((n = src.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        dst.Write(buffer, 0, n);
                        sent += n;
                        mgr.OnProgress(args, 100.0 * sent / src.Length);
                    }
                }
            }
            catch (Exception)
            {
                try { File.Delete(target); } catch { }
                mgr.OnFailed(args);
                return;
            }
            mgr.OnFinished(args);
        }
    }
}
