using System;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Diagnostics;
using System.Security.Principal;

namespace EncryptionLibrary
{
    /// <summary>Class used for asymmetric encryption/decryption using the RSA method.</summary>
    public static class RSACryptography
    {
        /// <summary>
        /// Stays empty until LoadKeys runs. The overloads that take no key use serverPrivateKey, so
        /// LoadKeys must be called before them.
        /// </summary>
        static string serverPrivateKey = String.Empty;
        static string serverPublicKey = String.Empty;

        /// <summary>Loads the private and public keys used by default</summary>
        public static void LoadKeys(string privateKey, string publicKey)
        {
            // Both strings are later handed to FromXmlString, so they must be RSA key XML. The
            // private key XML needs the private parameters for decryption to work.
            serverPrivateKey = privateKey;
            serverPublicKey = publicKey;
        }

        /// <summary>the public key that this app uses</summary>
        public static string PublicKey
        {
            get { return serverPublicKey; }
        }

        ///<summary>Retrieves cryptography parameters</summary>
        ///<returns>CspParameters object containing cryptography parameters</returns>
        public static CspParameters GetParameters()
        {
            CspParameters cspParams = new CspParameters(1);

            CryptoKeyAccessRule rule = null;
            CryptoKeyAccessRule rule1 = null;
            CryptoKeySecurity cryptoKeySecurity = null;

            cspParams.KeyContainerName = "PelraRel";
            // The machine store shares the container with every account on the computer. The rules
            // below give Users and Administrators full control so any of them can open it.
            cspParams.Flags = CspProviderFlags.UseMachineKeyStore;
            cspParams.ProviderName = "Microsoft Strong Cryptographic Provider";

            rule = new CryptoKeyAccessRule(EncryptionResources.Users, CryptoKeyRights.FullControl, AccessControlType.Allow);
            rule1 = new CryptoKeyAccessRule(EncryptionResources.Administrators, CryptoKeyRights.FullControl, AccessControlType.Allow);
            cryptoKeySecurity = new CryptoKeySecurity();

            cryptoKeySecurity.AddAccessRule(rule1);
            cryptoKeySecurity.AddAccessRule(rule);
            // These rules take effect when the named container is created.
            cspParams.CryptoKeySecurity = cryptoKeySecurity;

            return cspParams;
        }

        /// <summary>Encrypt the given data using CSP parameters</summary>
        ///<param name="DataToEncrypt">Data to Encrypt</param>
        ///<param name="RSAKeyInfo">RSA key parameters</param>
        ///<param name="DoOAEPPadding">Specifies whether OAEP should be used</param>
        ///<returns>byte[] of encrypted data</returns>
        public static Byte[] RSAEncrypt(Byte[] DataToEncrypt, RSAParameters RSAKeyInfo, Boolean DoOAEPPadding)
        {
            try
            {
                CspParameters cspParams = GetParameters();
                Trace.WriteLine("Creating RSACryptoServiceProvider");
                RSACryptoServiceProvider RSACSP = new RSACryptoServiceProvider(cspParams);
                // Because the container is named, the imported key is stored in that shared
                // machine container. Every caller using "PelraRel" then works against the most
                // recently imported key.
                RSACSP.ImportParameters(RSAKeyInfo);
                // The key caps the input size. A 2048-bit key (256 bytes) takes at most 214 bytes
                // with OAEP (256 - 42) or 245 without it (256 - 11). Larger input throws
                // CryptographicException and the method returns null.
                return RSACSP.Encrypt(DataToEncrypt, DoOAEPPadding);
            }
            catch (CryptographicException e)
            {
                Trace.WriteLine("RSAEncrypt - CryptographicException: " + e.Message);
            }
            // Only a CryptographicException is turned into null. Other exceptions, such as one for
            // a null argument, propagate, so callers must handle both outcomes.
            return null;
        }


        /// <summary>Decrypt given data using CSP parameters</summary>
        /// <param name="DataToDecrypt">Data to Decrypt</param>
        /// <param name="RSAKeyInfo">RSA key parameters</param>
        /// <param name="DoOAEPPadding">Specifies whether OAEP should be used</param>
        /// <returns>byte[] of decrypted data</returns>
        public static Byte[] RSADecrypt(Byte[] DataToDecrypt, RSAParameters RSAKeyInfo, Boolean DoOAEPPadding)
        {
            try
            {
                //Create a new instance of RSACryptoServiceProvider.
                RSACryptoServiceProvider RSACSP = new RSACryptoServiceProvider(GetParameters());
                RSACSP.ImportParameters(RSAKeyInfo);
                return RSACSP.Decrypt(DataToDecrypt, DoOAEPPadding);
            }
            catch (CryptographicException e)
            {
                Trace.WriteLine("RSADecrypt - CryptographicException: " + e.Message);
            }
            return null;
        }

        /// <summary>Encrypt the given data using CSP parameters</summary>
        /// <param name="DataToEncrypt">Data to Encrypt</param>
        /// <param name="XMLRSAKeyInfo">XML containing RSA key</param>
        /// <param name="DoOAEPPadding">Specifies whether OAEP should be used</param>
        /// <returns>byte[] of encrypted data</returns>
        public static Byte[] RSAEncrypt(Byte[] DataToEncrypt, String XMLRSAKeyInfo, Boolean DoOAEPPadding)
        {
            try
            {
                //Create a new instance of RSACryptoServiceProvider.
                RSACryptoServiceProvider RSACSP = new RSACryptoServiceProvider(GetParameters());
                RSACSP.FromXmlString(XMLRSAKeyInfo);
                return RSACSP.Encrypt(DataToEncrypt, DoOAEPPadding);
            }
            catch (CryptographicException e)
            {
                Trace.WriteLine("RSAEncrypt - CryptographicException: " + e.Message);
            }
            return null;
        }

        /// <summary>Decrypt given data using CSP parameters</summary>
        /// <param name="DataToDecrypt">Data to Decrypt</param>
        /// <param name="XMLRSAKeyInfo">XML containing RSA key</param>
        /// <param name="DoOAEPPadding">Specifies whether OAEP should be used</param>
        /// <returns>byte[] of decrypted data</returns>
        public static Byte[] RSADecrypt(Byte[] DataToDecrypt, String XMLRSAKeyInfo, Boolean DoOAEPPadding)
        {
            try
            {
                //Create a new instance of RSACryptoServiceProvider.
                RSACryptoServiceProvider RSACSP = new RSACryptoServiceProvider(GetParameters());
                // Decrypting needs XML that includes the private parameters. Public-only XML makes
                // Decrypt throw, and the method returns null.
                RSACSP.FromXmlString(XMLRSAKeyInfo);
                return RSACSP.Decrypt(DataToDecrypt, DoOAEPPadding);
            }
            catch (CryptographicException e)
            {
                Trace.WriteLine("RSADecrypt - CryptographicException: " + e.Message);
            }
            return null;
        }

        ///<summary>Encrypt given data</summary>
        ///<param name="DataToEncrypt">Data to Encrypt with default Private Key</param>
        ///<param name="DoOAEPPadding">Specifies whether OAEP should be used</param>
        ///<returns>byte[] of encrypted data</returns>
        public static Byte[] RSAEncrypt(Byte[] DataToEncrypt, Boolean DoOAEPPadding)
        { return RSAEncrypt(DataToEncrypt, serverPrivateKey, DoOAEPPadding); }

        ///<summary>Decrypt given data</summary>
        ///<param name="DataToDecrypt">Data to Decrypt with default Private Key</param>
        /// <param name="DoOAEPPadding">Specifies whether OAEP should be used</param>
        ///<returns>byte[] of decrypted data</returns>
        public static Byte[] RSADecrypt(Byte[] DataToDecrypt, Boolean DoOAEPPadding)
        { return RSADecrypt(DataToDecrypt, serverPrivateKey, DoOAEPPadding); }
    }
}
