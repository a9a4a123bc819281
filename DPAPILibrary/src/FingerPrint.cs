using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DPAPILibrary
{
    /// <summary>
    /// Identifies this machine: the same string on every call and every run on one machine,
    /// a different one on another. Built from the machine id that the system keeps (Linux
    /// machine-id), else from the machine's name and user domain.
    /// </summary>
    public static class FingerPrint
    {
        private static string fingerPrint;

        public static string Value()
        {
            if (fingerPrint == null)
            {
                string source = Environment.MachineName + "|" + Environment.UserDomainName;
                foreach (string idFile in new string[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
                {
                    if (File.Exists(idFile))
                    {
                        source = File.ReadAllText(idFile).Trim() + "|" + source;
                        break;
                    }
                }

                using (SHA256 sha = SHA256.Create())
                    fingerPrint = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(source))).Replace("-", "").Substring(0, 32);
            }
            return fingerPrint;
        }
    }
}
