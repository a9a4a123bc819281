using System;
using System.ServiceModel;

namespace IxveNo.ARPUpload
{
    /// <summary>
    /// This interface specifies the service operation contract for
    /// a service that will upload file
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace= "upload.example", ConfigurationName = "ARPUpload.IFileUploadService")]
    public interface IFileUploadService
    {
        /// <summary>
        /// This opearation will upload the specified file to the 
        /// service
        /// </summary>
        /// <param name="request">A data contract that encapsulates
        /// the fileName and the bytes to be uploaed</param>
        [OperationContract(IsOneWay = true, Action = "UploadFile")]
        void UploadFile(FileUploadMessage request);

    }







}
