/*
 * Serializes an XDocument to UTF-8 bytes, protects them with DPAPI.ProtectData and writes them as
 * a hidden file, which Decryption reads back.
 */
using DPAPILibrary;
using System;
using System.IO;
using System.Xml.Linq;

namespace ApplicationSecurityLibrary
{
    internal sealed class Encryption
    {
        internal static void EncryptXDocToFile(string secureFilePath, XDocument doc)
        {
            byte[] encryptedData = EncryptXDoc(doc);
            // If protection failed, nothing is written and any existing file is left as it was.
            if (encryptedData != null)
            {
                // The old file is deleted first because File.WriteAllBytes throws
                // UnauthorizedAccessException when overwriting an existing hidden file.
                if (File.Exists(secureFilePath))
                {
                    File.Delete(secureFilePath);
                }

                File.WriteAllBytes(secureFilePath, encryptedData);
                File.SetAttributes(secureFilePath, FileAttributes.Hidden);
            }
        }

        private static byte[] EncryptXDoc(XDocument doc)
        {
            return (EncryptData(XDocHelper.GetBytesFromXDoc(doc)));
        }

        private static byte[] EncryptData(byte[] data)
        {
            try
            {
                return (DPAPI.ProtectData(data));
            }
            catch (Exception ex)
            {
                Logging.Log(ex);
                return null;
            }
        }
    }
}
