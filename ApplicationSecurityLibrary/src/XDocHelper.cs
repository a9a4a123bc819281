/*
 * Converts between XDocument and bytes. GetBytesFromXDoc serializes to UTF-8 for Encryption, and
 * LoadXDocFromBytes parses the UTF-8 bytes from Decryption back into a document.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace ApplicationSecurityLibrary
{
    internal class XDocHelper
    {
        /// <summary>
        /// Unlike LoadXDocFromBytes, errors here are logged and return null instead of being
        /// thrown.
        /// </summary>
        public static XDocument LoadXDocFromStream(Stream stream)
        {
            try
            {
                return XDocument.Load(XmlReader.Create(stream));
            }
            catch (Exception ex)
            {
                Logging.Log(ex);
                return null;
            }
        }

        public static XDocument LoadXDocFromBytes(byte[] data)
        {
            XmlTextReader xmlTextReader = new XmlTextReader(new StringReader(Encoding.UTF8.GetString(data)));
            // Any DTD causes an exception, and with no resolver set, no external entities or
            // documents are fetched while parsing.
            xmlTextReader.DtdProcessing = DtdProcessing.Prohibit;
            xmlTextReader.XmlResolver = null;
            return XDocument.Load(xmlTextReader);
        }

        public static byte[] GetBytesFromXDoc(XDocument doc)
        {
            StringWriter stringWriter = new StringWriter();

            XmlTextWriter xmlTextWriter = new XmlTextWriter(stringWriter);

            doc.WriteTo(xmlTextWriter);

            return Encoding.UTF8.GetBytes(stringWriter.ToString());
        }
    }
}
