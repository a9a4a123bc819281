/*
 * Saves and reads RSA key XML in a secure settings file, choosing one of two fixed setting names
 * by whether the key is private. Both methods call ApplicationSecurityLibrary.Security with the
 * caller's file path, so a key must be read back with the same flag it was stored with.
 */
using Microsoft.Win32;

namespace LanneNex
{
    internal sealed class EncryptionKeyStorage
    {
        /// <summary>
        /// Separate names keep the private and public keys as distinct entries in the same file.
        /// </summary>
        private const string privateKeySetting = "PrivateRSAEncryptionKey";
        private const string publicKeySetting = "PublicRSAEncryptionKey";

        internal static void StoreEncryptionKey(string XMLRSAKeyInfo, bool isPrivate, string secureFilePath)
        {
            if (isPrivate)
            {
                ApplicationSecurityLibrary.Security.SetSecureFileSetting(secureFilePath, EncryptionKeyStorage.privateKeySetting, XMLRSAKeyInfo);
            }
            else
            {
                ApplicationSecurityLibrary.Security.SetSecureFileSetting(secureFilePath, EncryptionKeyStorage.publicKeySetting, XMLRSAKeyInfo);
            }
        }

        /// <summary>
        /// The library's value is returned as is, with no check for a missing key.
        /// </summary>
        internal static string GetEncryptionKey(bool isPrivate, string secureFilePath)
        {
            if (isPrivate)
            {
                return ApplicationSecurityLibrary.Security.GetSecureFileValue(secureFilePath, EncryptionKeyStorage.privateKeySetting);
            }
            else
            {
                return ApplicationSecurityLibrary.Security.GetSecureFileValue(secureFilePath, EncryptionKeyStorage.publicKeySetting);
            }
        }
    }
}
