using System;
using System.IO;
using System.Security.Cryptography;

namespace EncryptionLibrary
{
    /// <summary>Class used for Symmetric encryption/decryption using the Rijndael method</summary>
    public class RijndaelCryptography
    {
        /// <summary>Encrypts a string and saves it to the stream</summary>
        /// <param name="data">string containing data to encrypt</param>
        /// <param name="outStream">stream where the output will be saved</param>
        /// <param name="Key">array of bytes containing key information</param>
        /// <param name="IV">array of bytes containing initialization vector</param>
        public static void EncryptTextToStream(String data, Stream outStream, Byte[] Key, Byte[] IV)
        {
            try
            {
                Rijndael RijndaelAlg = Rijndael.Create();
                RijndaelAlg.Key = Key;
                RijndaelAlg.IV = IV;
                CryptoStream csEncrypt = new CryptoStream(outStream, RijndaelAlg.CreateEncryptor(), CryptoStreamMode.Write);
                StreamWriter swEncrypt = new StreamWriter(csEncrypt);
                try
                {
                    //Write all data to the stream
                    swEncrypt.Write(data);
                }
                catch (Exception e)
                {
                    Console.WriteLine("An error occurred: {0}", e.Message);
                }
                finally
                {
                    // Close the streams.
                    swEncrypt.Close();
                    csEncrypt.Close();
                    outStream.Close();
                }
            }
            catch (CryptographicException e)
            {
                Console.WriteLine("A Cryptographic error occurred: {0}", e.Message);
                throw;
            }
            catch (UnauthorizedAccessException e)
            {
                Console.WriteLine("A file error occurred: {0}", e.Message);
            }
        }

        /// <summary>Decrypts a string from the stream</summary>
        /// <param name="inStream">stream containing encrypted data</param>
        /// <param name="Key">array of bytes containing key information</param>
        /// <param name="IV">array of bytes containing initialization vector</param>
        /// <returns>decrypted string, or null on error</returns>
        public static String DecryptTextFromStream(Stream inStream, Byte[] Key, Byte[] IV)
        
        {
            try
            {
                Rijndael RijndaelAlg = Rijndael.Create();
                RijndaelAlg.Key = Key;
                RijndaelAlg.IV = IV;
                CryptoStream csDecrypt = new CryptoStream(inStream, RijndaelAlg.CreateDecryptor(), CryptoStreamMode.Read);
                StreamReader srDecrypt = new StreamReader(csDecrypt);

                // Read the decrypted bytes from the decrypting stream
                // and return as string
                String returnString = null;
                try
                {
                    returnString = srDecrypt.ReadToEnd();
                }
                catch (Exception e)
                {
                    Console.WriteLine("An error occurred: {0}", e.Message);
                }
                finally
                {
                        // Close the streams.
                    srDecrypt.Close();
                    csDecrypt.Close();
                    inStream.Close();
                }
                return returnString;
            }
            catch (CryptographicException e)
            {
                Console.WriteLine("A Cryptographic error occurred: {0}", e.Message);
                return null;
            }
            catch (UnauthorizedAccessException e)
            {
                Console.WriteLine("A file error occurred: {0}", e.Message);
                return null;
            }

        }
    }
}
