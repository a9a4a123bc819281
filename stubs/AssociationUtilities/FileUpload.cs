// Stand-in for AssociationUtilities.FileUpload and UploadEventArgs: sends a file to the
// association server's store, which is a local folder here (FileUpload.ServerStore).
using System;
using System.IO;

namespace AssociationUtilities
{
    public class UploadEventArgs : EventArgs
    {
        public int RecordsThatWillBeUploaded { get; set; }
    }

    public static class FileUpload
    {
        public delegate void UploadProgChangeEv(object sender, UploadEventArgs e);

        /// <summary>
        /// The folder that stands for the association server's store.
        /// </summary>
        public static readonly string ServerStore = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "vendor-server-standin", "association-uploads");

        public const int ChunkSize = 1024;

        /// <summary>
        /// Copies the file into the store chunk by chunk, reporting each chunk with the number of
        /// chunks in all. Returns false, leaving nothing in the store, when cancelled says stop.
        /// </summary>
        internal static bool Send(object sender, string filename, UploadProgChangeEv chunkSent, Func<bool> cancelled)
        {
            Directory.CreateDirectory(ServerStore);
            string target = Path.Combine(ServerStore, Path.GetFileName(filename));
            using (FileStream src = File.OpenRead(filename))
            using (FileStream dst = File.Create(target))
            {
                UploadEventArgs args = new UploadEventArgs { RecordsThatWillBeUploaded = (int)((src.Length + ChunkSize - 1) / ChunkSize) };
                byte[] buffer = new byte[ChunkSize];
                int n;
                while ((n = src.Read(buffer, 0, buffer.Length)) > 0)
                {
                    if (cancelled())
                    {
                        dst.Close();
                        File.Delete(target);
                        return false;
                    }
                    dst.Write(buffer, 0, n);
                    if (chunkSent != null) chunkSent(sender, args);
                }
            }
            return true;
        }
    }
}
