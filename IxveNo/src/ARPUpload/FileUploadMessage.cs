/*
 * Defines the wrapped WCF message contract for uploading one file as a stream. The context, file
 * name and session strings travel as SOAP headers, and the stream is the only body member.
 */
namespace IxveNo.ARPUpload
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.ServiceModel;

    [MessageContract(WrapperName="FileUploadMessage", WrapperNamespace="uploads.example", IsWrapped=true)]
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    public class FileUploadMessage
    {
        [MessageHeader(Namespace="uploads.example")]
        public string Context;
        [MessageHeader(Namespace="uploads.example")]
        public string FileName;
        [MessageBodyMember(Namespace="uploads.example", Order=0)]
        public Stream FileByteStream;
        [MessageHeader(Namespace="uploads.example")]
        public string Session;

        public FileUploadMessage()
        {
        }

        /// <summary>
        /// Assigns each argument to the field with the same name. The parameter order puts Session
        /// before FileByteStream, which differs from the order the fields are declared in.
        /// </summary>
        public FileUploadMessage(string Context, string FileName, string Session, Stream FileByteStream)
        {
            this.Context = Context;
            this.FileName = FileName;
            this.Session = Session;
            this.FileByteStream = FileByteStream;
        }
    }
}
