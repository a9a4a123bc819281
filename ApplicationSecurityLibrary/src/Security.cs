/*
 * Keeps named settings in a DPAPI-protected XML file whose root is a Settings element, and
 * compares one setting across three sources. GetVote reads a registry value and a file value
 * through SecurityFunctions, then grades how they agree with an expected value as a VotingResult.
 * SetSecureFileSetting creates the file, or rewrites it with one element updated or added, and
 * GetSecureFileValue reads a value back. Empty strings stand for missing values throughout.
 */
using Microsoft.Win32;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ApplicationSecurityLibrary
{
    /// <summary>
    /// When two sources agree, the name points to the third one, the one that differs. The
    /// remaining values cover no agreement, full agreement and all three empty.
    /// </summary>
    public enum VotingResult
    {
        RegistryError,
        FileError,
        ExpectedError,
        AllDifferent,
        AllSame,
        DoesNotExist
    }

    public class Security
    {
        public const string RegistrySoftwareKey = "SOFTWARE";
        public static string RegistryLocation { get; private set; }

        /// <summary>
        /// Always replaces any existing file with a document that holds only this one setting.
        /// </summary>
        public static void CreateXDocTemp(string secureFilePath, string settingName, string settingValue)
        {
            XDocument doc = new XDocument(
                new XElement("Settings",
                    new XElement(settingName, settingValue)));

            Encryption.EncryptXDocToFile(secureFilePath, doc);
        }

        public static VotingResult GetVote(RegistryKey key, string secureFilePath, string settingName, string expectedValue)
        {
            string registryKeyValue = SecurityFunctions.GetRegistryKeyVote(key, settingName);
            string fileValue = SecurityFunctions.GetSecureFileVote(secureFilePath, settingName);
            // Missing is reported only when all three are empty. Two empty values still count as a
            // match, so expected "" with no registry value and file "x" gives FileError.
            if (expectedValue == string.Empty && registryKeyValue == string.Empty && fileValue == string.Empty)
            {
                return VotingResult.DoesNotExist;
            }

            bool AboutMatchesRegKey = false;
            bool AboutMatchesFile = false;
            bool RegKeyMatchesFile = false;

            if (expectedValue == fileValue)
            {
                AboutMatchesFile = true;
            }

            if (expectedValue == registryKeyValue)
            {
                AboutMatchesRegKey = true;
            }

            if (AboutMatchesRegKey && AboutMatchesFile)
            {
                return VotingResult.AllSame;
            }

            if (fileValue == registryKeyValue)
            {
                RegKeyMatchesFile = true;
            }

            // The checks run in order, so when two sources agree the third is blamed. For example,
            // expected "2", registry "1", file "1" gives ExpectedError, and expected "2", registry
            // "2", file "1" gives FileError.
            if (RegKeyMatchesFile && !AboutMatchesFile)
            {
                return VotingResult.ExpectedError;
            }

            if (AboutMatchesRegKey && !RegKeyMatchesFile)
            {
                return VotingResult.FileError;
            }

            if (AboutMatchesFile && !RegKeyMatchesFile)
            {
                return VotingResult.RegistryError;
            }

            // Reached only when no two of the three values are equal.
            return VotingResult.AllDifferent;
        }

        public static string GetSecureFileValue(string secureFilePath, string settingName)
        {
            // A relative path resolves against the current directory.
            secureFilePath = Path.GetFullPath(secureFilePath);
            if (!File.Exists(secureFilePath))
            {
                return string.Empty;
            }

            XDocument doc = Decryption.DecryptXDocFromFile(secureFilePath);
            // Unlike GetSecureFileVote, this looks only at direct children of Settings, and with
            // duplicate names the first one wins.
            IEnumerable<XElement> voteElements = doc.Element("Settings").Elements().Where(s => s.Name == settingName);
            if (voteElements != null && voteElements.Count() > 0)
            {
                return voteElements.First().Value;
            }

            return string.Empty;
        }

        /// <summary>
        /// settingValue is stored as element content, so XElement turns non-string values into
        /// text.
        /// </summary>
        public static void SetSecureFileSetting(string secureFilePath, string settingName, object settingValue)
        {
            string directory = Path.GetDirectoryName(secureFilePath);
            // A bare file name has no directory part, so no directory is created.
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            if (File.Exists(secureFilePath))
            {
                SetSecureFileValue(secureFilePath, settingName, settingValue);
            }
            else
            {
                XDocument doc = new XDocument(
                    new XElement("Settings",
                        new XElement(settingName, settingValue)));

                Encryption.EncryptXDocToFile(secureFilePath, doc);
            }

        }

        private static void SetSecureFileValue(string secureFilePath, string settingName, object settingValue)
        {
            XDocument doc = Decryption.DecryptXDocFromFile(secureFilePath);
            XElement settingsElement = doc.Element("Settings");
            IEnumerable<XElement> voteElements = settingsElement.Elements().Where(s => s.Name == settingName);
            // Only the first element with this name is updated; if there is none, a new one is
            // appended. Either way the whole file is encrypted and written again.
            if (voteElements != null && voteElements.Count() > 0)
            {
                voteElements.First().SetValue(settingValue);
            }
            else
            {
                settingsElement.Add(new XElement(settingName, settingValue));
            }

            if (doc != null)
            {
                Encryption.EncryptXDocToFile(secureFilePath, doc);
            }
        }
    }
}
