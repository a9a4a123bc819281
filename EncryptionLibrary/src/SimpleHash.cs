using System;
using System.Security.Cryptography;

namespace EncryptionLibrary
{
    /// <summary>Class to create a Hash signature for data
    /// a hash is a way to sign data.
    /// It generates a unique byte array based on the data.
    /// Different data returns different hash.
    /// A hash cannot be reversed into the original data.
    /// </summary>
    public class SimpleHash
    {
        /// <summary>Returns a Hash signature for the given data</summary>
        /// <param name="plainBytes">data to hash</param>
        /// <param name="hashAlgorithm">SHA1 or SHA256 or SHA384 or SHA512 (MD5 otherwise)</param>
        /// <returns>array of bytes containing hash</returns>
        public static byte[] ComputeHash(byte[] plainBytes, string hashAlgorithm)
        {
            // A null name selects MD5, like any unrecognised name.
            if (hashAlgorithm == null)
                hashAlgorithm = "";

            HashAlgorithm hashEngine;
            // Matching ignores case, so "sha256" works, but "SHA-256" falls back to MD5.
            switch (hashAlgorithm.ToUpper())
            {
                case "SHA1":
                    hashEngine = new SHA1Managed();
                    break;

                case "SHA256":
                    hashEngine = new SHA256Managed();
                    break;

                case "SHA384":
                    hashEngine = new SHA384Managed();
                    break;

                case "SHA512":
                    hashEngine = new SHA512Managed();
                    break;

                default:
                    hashEngine = new MD5CryptoServiceProvider();
                    break;
            }
            return hashEngine.ComputeHash(plainBytes);
        }

        /// <summary>
        /// Returns a flag to indicate if the hash is valid for the data
        /// </summary>
        /// <param name="plainBytes">data to hash</param>
        /// <param name="hashAlgorithm">SHA1 or SHA256 or SHA384 or SHA512 (MD5 otherwise)</param>
        /// <param name="hashValue">previously computed hash to check</param>
        /// <returns>returns flag true if the computed hash matches the previously computed hash for the data</returns>
        public static bool VerifyHash(byte[] plainBytes, string hashAlgorithm, byte[] hashValue)
        {
            if (hashAlgorithm == null)
                hashAlgorithm = "";

            // These bit sizes must match the engine ComputeHash picks for the same name, including
            // 128 for the MD5 fallback.
            int hashSize = 0;
            switch (hashAlgorithm.ToUpper())
            {
                case "SHA1":
                    hashSize = 160;
                    break;

                case "SHA256":
                    hashSize = 256;
                    break;

                case "SHA384":
                    hashSize = 384;
                    break;

                case "SHA512":
                    hashSize = 512;
                    break;

                default:
                    hashSize = 128;
                    break;
            }

            int hashSizeInBytes = hashSize / 8;
            byte[] expectedHashValue = ComputeHash(plainBytes, hashAlgorithm);
            // Checking the length first keeps the loop inside both arrays. SHA256, for example,
            // needs 32 bytes (256 / 8).
            if (hashValue == null || hashValue.Length != hashSizeInBytes)
                return false;
            int difference = 0;
            for (int i = 0; i < hashSizeInBytes; i++)
            {
                // Every byte's XOR is accumulated without exiting early, so the loop time does not
                // depend on where the first mismatch is.
                difference |= hashValue[i] ^ expectedHashValue[i];
            }
            return difference == 0;
        }
    }
}
