/*
 * Defines the serializable upload request and its response. The request carries machine and client
 * keys, a submit date, a roping Guid and the upload data as a string. The response gives a status,
 * the count uploaded and the IDs that failed. Both carry an UploadTransactionID, so a response can
 * be matched to its request.
 */
using System;

namespace BravaTo.NET.Entities
{
    [Serializable]
    public class UploadTeamsTransaction
    {
        public byte[] MachineKey { get; set; }
        public string ClientPublicKey { get; set; }        
        public Guid UploadTransactionID { get; set; }
        public DateTime SubmitDate { get; set; }
        public Guid UniqueRopingID { get; set; }
        public string UploadData { get; set; }
    }


    public enum UploadStatusCode
    {
        Success,
        PartialSuccess,
        Fail,
    }

    [Serializable]
    public class UploadTeamsTransactionResponse
    {
        public UploadStatusCode Status { get; set; }
        public string StatusMessage { get; set; }
        public Guid UploadTransactionID { get; set; }
        public int RopingID { get; set; }
        public string AdditionalInformation { get; set; }
        public int NumberSuccessfullyUploaded { get; set; }
        public int[] ListOfFailureIDs { get; set; }
    }

}
