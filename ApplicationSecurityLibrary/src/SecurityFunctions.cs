/*
 * Reads one setting value for the voting in Security, from a registry key or from the protected
 * settings file. It returns an empty string whenever the value is absent or cannot be read. It
 * also provides a chunked reader that copies a stream into a byte array.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

using Microsoft.Win32;

namespace ApplicationSecurityLibrary
{
    public class SecurityFunctions
    {
        public static string GetRegistryKeyVote(RegistryKey key, string settingName)
        {
            if (key != null)
            {
                // A missing value defaults to empty. Values that are not strings, such as DWORD or
                // multi-string data, also yield empty.
                object value = key.GetValue(settingName, string.Empty);
                if (value is string)
                {
                    return (value as string) ?? string.Empty;
                }
            }

            return string.Empty;
        }

        public static string GetSecureFileVote(string secureFilePath, string settingName)
        {
            if (!File.Exists(secureFilePath))
            {
                return string.Empty;
            }

            try
            {
                XDocument doc = Decryption.DecryptXDocFromFile(secureFilePath);
                // Searches all descendants, not just children of Settings. A failed decryption
                // leaves doc null, and the exception that follows is logged and becomes an empty
                // result.
                IEnumerable<XElement> voteElements = doc.Descendants().Where(e => e.Name == settingName);
                if (voteElements != null && voteElements.Count() > 0)
                {
                    return voteElements.First().Value;
                }
            }
            catch (Exception ex)
            {
                Logging.Log(ex);
            }

            return string.Empty;
        }

        public static byte[] ReadBytesFromStream(Stream stream)
        {
            try
            {
                // Chunks are 1024 bytes, or the whole stream when it is shorter, so an empty
                // stream gives an empty array. Length needs a seekable stream; otherwise the
                // exception is logged and null is returned.
                int readSize = 1024;
                if (stream.Length < readSize)
                {
                    readSize = Convert.ToInt32(stream.Length);
                }

                byte[] buffer = new Byte[readSize];
                List<byte> returnValue = new List<byte>();
                int bytesRead;
                while ((bytesRead = stream.Read(buffer, 0, readSize)) > 0)
                {
                    // Only the bytes actually read are copied, because the last chunk may be
                    // partial.
                    returnValue.AddRange(buffer.Take(bytesRead));
                }

                stream.Flush();

                return returnValue.ToArray();
            }
            catch (Exception ex)
            {
                Logging.Log(ex);
                return null;
            }
        }
    }
}
