/*
 * Reverses what Encryption does. A file's bytes, or raw bytes, go through DPAPI.UnProtectData and
 * are then parsed as UTF-8 XML by XDocHelper, and any failure is logged and returned as null.
 */
using DPAPILibrary;
using System;
using System.IO;
using System.Xml.Linq;

namespace ApplicationSecurityLibrary
{
    internal sealed class Decryption
    {
        /// <summary>
        /// File read errors are not caught here, so they go straight to the caller.
        /// </summary>
        public static XDocument DecryptXDocFromFile(string secureFilePath)
        {
            return DecryptXDoc(File.ReadAllBytes(secureFilePath));
        }

        /// <summary>
        /// If unprotecting fails, null reaches LoadXDocFromBytes. That exception is caught here as
        /// well, so callers must check for a null document.
        /// </summary>
        public static XDocument DecryptXDoc(byte[] data)
        {
            try
            {
                return (XDocHelper.LoadXDocFromBytes(DecryptData(data)));
            }
            catch (Exception ex)
            {
                Logging.Log(ex);
                return null;
            }
        }

        public static byte[] DecryptData(byte[] data)
        {
            try
            {
                return (DPAPI.UnProtectData(data));
            }
            catch (Exception ex)
            {
                Logging.Log(ex);
                return null;
            }
        }
    }
}
