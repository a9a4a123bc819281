using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using System.Diagnostics;
using ApplicationSecurityLibrary;

namespace LanneNex
{
    public class Storage
    {
        /// <summary>
        /// Function to read the value of a setting from the secure storage file.
        /// </summary>
        /// <param name="expectedValue">The value we think should be in the setting</param>
        /// <param name="setting">The name of the setting in the registry or in the drive</param>
        /// <param name="registrySubkey">The subkey to the EvviRoProductions hive</param>
        /// <param name="secureFilePath">path to the secure storage file</param>
        /// <returns>The value stored in the secure storage file for the setting.</returns>
        internal static string RetriveFromStorage(string expectedValue, string setting, string registrySubkey, string secureFilePath)
        {
            // expectedValue and registrySubkey are accepted but not used; the registry is not read
            // at all.
            return ApplicationSecurityLibrary.Security.GetSecureFileValue(secureFilePath, setting);
        }

        /// <summary>
        /// Function to see if the claimed setting has been tampered and if it is the same as <c>expectedValue</c>
        /// </summary>
        /// <param name="expectedValue">The value we think should be in the setting</param>
        /// <param name="setting">The name of the setting in the registry or in the drive</param>
        /// <param name="registrySubkey">The subkey to the EvviRoProductions hive</param>
        /// <param name="secureFilePath">The path to the file used to secure the settings against tampering</param>
        /// <returns>A boolean describing if the value in the location is the same as the one we expect</returns>
        internal static bool HasBeenTampered(string expectedValue, string setting, string registrySubkey, string secureFilePath)
        {
            //Open the HKEY_CURRENT_USER\Software prefix
            RegistryKey localSoftware = Registry.CurrentUser.OpenSubKey("SOFTWARE", false);
            //Find the EvviRoProductions key if possible
            if (localSoftware.GetSubKeyNames().Contains(registrySubkey))
                localSoftware = localSoftware.OpenSubKey(registrySubkey, false);
            else
                localSoftware = null;

            //Get the vote from drive and registry
            VotingResult vote = ApplicationSecurityLibrary.Security.GetVote(localSoftware, secureFilePath, setting, expectedValue);
            // Either location matching expectedValue is enough; only when neither agrees is
            // tampering reported.
            if (vote == VotingResult.AllSame || vote == VotingResult.FileError ||
                vote == VotingResult.RegistryError)
            {
                //No tampering detected
                return false;
            }

            return true;
        }

        /// <summary>
        /// Function to store value in secret locations within registry and drive
        /// </summary>
        /// <param name="value">The value we want to store in the registry and drive</param>
        /// <param name="setting">The name of the setting in the registry</param>
        /// <param name="registrySubkey">The subkey to the EvviRoProductions hive</param>
        /// <param name="secureFilePath">The path to the secure storage file</param>
        internal static void PlaceInStorage(string value, string setting, string registrySubkey, string secureFilePath)
        {
            // Opened writable so the subkey can be created and values set; the call fails without
            // write access to HKEY_CURRENT_USER\SOFTWARE.
            RegistryKey localSoftware = Registry.CurrentUser.OpenSubKey("SOFTWARE", true);

            try
            {
                //search for sub key that contains the registry subkey. Create it if it does not exist.
                IEnumerable<string> subkeys = localSoftware.GetSubKeyNames().Where(name => (name == registrySubkey));
                if (subkeys == null || subkeys.Count() <= 0)
                {
                    // CreateSubKey returns the new key already open for writing, so no further
                    // OpenSubKey is needed.
                    localSoftware = localSoftware.CreateSubKey(registrySubkey);
                }
                else
                {
                    localSoftware = localSoftware.OpenSubKey(registrySubkey, true);
                }

                //stores it in two places for luck and tamper mitigation
                localSoftware.SetValue(setting, value, RegistryValueKind.String);
                // The registry write comes first, so if it throws the secure file is not written
                // and the two locations can disagree.
                ApplicationSecurityLibrary.Security.SetSecureFileSetting(secureFilePath, setting, value);
            }
            catch (Exception e)
            {
                // Every failure is swallowed and only traced; callers are never told the value was
                // not stored.
                Trace.WriteLine("Place in storage exception: " + e.Message);
            }
        }
    }
}
