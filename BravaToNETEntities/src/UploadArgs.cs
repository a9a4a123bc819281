/*
 * Bundles a file to upload, an untyped manager object, and roping and transaction Guids.
 */
using System;

namespace BravaTo.NET.Entities
{
    public class UploadArgs
    {
        public System.IO.FileInfo FileToUpload { get; set; }
        public object UploadManager { get; set; }
        public Guid UniqueRopingID { get; set; }
        public Guid UploadTransactionID { get; set; }
    }
}
