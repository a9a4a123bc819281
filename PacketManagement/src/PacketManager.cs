using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using EncryptionLibrary;

namespace PacketManagement
{
    public class PacketManager
    {
        private static readonly int saltLength = 10;
        private static readonly int concatenatedSize = 4;

        /// <summary>
        /// Prepares a packet for transmission
        /// <para>The packet is encrypted, signed and has salt</para>
        /// <para>Packet is structured the following way</para>
        /// <para>[size,Encrypted(size+sign(data),AES),)</para>
        /// </summary>
        /// <param name="rawPacket">The raw transmission</param>
        /// <param name="RsaXmlKey">The Rsa key used for encryption and signing</param>
        /// <returns></returns>
        public static byte[] PreparePacketForTransmission(byte[] rawPacket, string RsaXmlKey)
        {
        Rijndael alg = Rijndael.Create();

        //Salt the packet before transmission
        byte[] saltedPacket = Salting.AddSalt(rawPacket, saltLength, saltLength);
      
        //Add a hash to the packet
        byte[] signedPacket = ConcatenateWithSize(SimpleHash.ComputeHash(saltedPacket, "SHA512"), saltedPacket, concatenatedSize);
      
        //Encrypt and encode the packet
        byte[] encryptedPacket = EncryptBuffer(alg.CreateEncryptor(), signedPacket);
        
        //Return the packet with the [size, b2b encoded, b2b encrypted data] format to support concurrent connections over the same connection
        return ConcatenateWithSize(RSACryptography.RSAEncrypt(GenerateSymmetricKey(alg), RsaXmlKey, false), encryptedPacket,concatenatedSize);
      }

        /// <summary>
        /// Extracts a packet after transmission
        /// <para>The packet is decrypted and stripped the respective layers</para>
        /// <para>Packet is structured the following way</para>
        /// <para>[Encrypted(data+sign(data),AES)]</para>
        /// </summary>
        /// <param name="txPacket">The data to be extracted</param>
        /// <param name="RsaXmlKey">The Rsa key</param>
        /// <returns></returns>
        public static byte[] ExtractPacketFromTransmission(byte[] txPacket, string RsaXmlKey)
        {
        byte[] symmetricKey, packetData;
        

        //Retrieve the symmetric key as well as the encrypted data
        ExtractWithSize(txPacket, concatenatedSize, out symmetricKey, out packetData);

        //Decrypt the symmetric key
        symmetricKey = RSACryptography.RSADecrypt(symmetricKey, RsaXmlKey, false);

        byte[] saltedSignedPacket, signature;
      
        //Decrypt and decode the packet
        ExtractWithSize(DecryptBuffer(ExtractSymmetricKey(symmetricKey).CreateDecryptor(), packetData), concatenatedSize, out signature, out saltedSignedPacket);

        //Verify the hash of the packet
        if (!SimpleHash.VerifyHash(saltedSignedPacket, "SHA512", signature))
            throw new CryptographicException("Packet hash does not match its content.");

        //Strip the salt from the packet.
        byte[] rawPacket = new byte[saltedSignedPacket.Length - saltLength];
        Array.Copy(saltedSignedPacket, saltLength, rawPacket, 0, rawPacket.Length);
      
        return rawPacket;
      }

        /// <summary>
        /// Generates a byte array that contains packet encryption parameters
        /// <para>The key is structured the following way</para>
        /// <para>[KeyLength, Key, IV]</para>
        /// </summary>
        /// <param name="alg">The symmetric provider used to encrypt packet</param>
        /// <returns>The configured byte array</returns>
        private static byte[] GenerateSymmetricKey(Rijndael alg)
        {
            return ConcatenateWithSize(alg.Key, alg.IV, concatenatedSize);
        }

        /// <summary>
        /// Extracts the encryption parameters from a flat byte array
        /// </summary>
        /// <param name="keyBytes">The byte array that contains the parameters</param>
        /// <returns>The initiliazed Rijndael object</returns>
        private static Rijndael ExtractSymmetricKey(byte[] keyBytes)
        {
              byte[] key,iv;

              ExtractWithSize(keyBytes, concatenatedSize, out key, out iv);

              Rijndael alg = Rijndael.Create();
              alg.Key = key;
              alg.IV = iv;
            
              return alg;
        }

        /// <summary>
        /// Encrypts a buffer with an ICryptoTransform
        /// </summary>
        /// <param name="encryptor">The encryptor to be used</param>
        /// <param name="rawData">The raw buffer to be encrypted and encoded</param>
        /// <returns>An encrypted and encoded packet</returns>
        private static byte[] EncryptBuffer(ICryptoTransform encryptor, byte[] rawData)
        {
          //Inititalize a memory stream for encrypted and encoded data
          MemoryStream encryptedMemoryStream = new MemoryStream();

          //Initialize the crypto stream with the memory stream
          CryptoStream encryptedCryptoStream = new CryptoStream(encryptedMemoryStream, encryptor, CryptoStreamMode.Write);

          byte[] encryptedBuffer;

          //Encode the buffer size
          byte[] sizeBuffer = BitConverter.GetBytes(rawData.Length);

          ConcatenateWithSize(sizeBuffer, rawData, concatenatedSize);

          //Write the size buffer
          encryptedCryptoStream.Write(sizeBuffer, 0, concatenatedSize);
          encryptedCryptoStream.Write(rawData, 0, rawData.Length);
          encryptedCryptoStream.FlushFinalBlock();

          //Extract the encrypted memory stream to a buffer
          encryptedBuffer = encryptedMemoryStream.ToArray();

          //Close both memory stream and crypto stream
          encryptedMemoryStream.Close();
          encryptedCryptoStream.Close();

          return encryptedBuffer;
        }

        /// <summary>
        /// Decrypts a buffer and decodes its size
        /// </summary>
        /// <param name="decryptor">The decryptor provider to be used</param>
        /// <param name="encryptedData">The buffer to be decrypted</param>
        /// <returns>The raw decrypted data</returns>
        private static byte[] DecryptBuffer(ICryptoTransform decryptor, byte[] encryptedData)
        {
            MemoryStream encryptedMemoryStream;
            byte[] decryptedBuffer = null;

            //Create encrypted memory stream
            encryptedMemoryStream = new MemoryStream(encryptedData);
            
            //Create a crypto stream to read the encrypted memory stream
            CryptoStream encryptedCryptoStream = new CryptoStream(encryptedMemoryStream, decryptor, CryptoStreamMode.Read);
            
            //Create a buffer to store the expected size of the packet.
            byte[] sizeBuffer = new byte[concatenatedSize];
            
            //Read the expected size
            encryptedCryptoStream.Read(sizeBuffer, 0, sizeBuffer.Length);

            //Allocate the decrypted buffer to the expected buffer length
            decryptedBuffer = new byte[BitConverter.ToInt32(sizeBuffer, 0)];
            
            //Read the expected number of bytes into the decrypted buffer.
            encryptedCryptoStream.Read(decryptedBuffer, 0, decryptedBuffer.Length);
            
            //Close the crypto and encrypted memory streams
            encryptedMemoryStream.Close();
            encryptedCryptoStream.Close();

            return decryptedBuffer;
        }

        /// <summary>
        /// Concatenates two byte arrays of arbitrary length with a prepended byte block indicating the size of the first
        /// </summary>
        /// <param name="first">The first byte array that will be encoded with a prepended size</param>
        /// <param name="second">The second byte array that will be appeneded</param>
        /// <param name="sizeLength">The number of bytes you wish to use to encode the size of the first arrary</param>
        /// <returns>The concatenated byte array</returns>
        public static byte[] ConcatenateWithSize(byte[] first, byte[] second, int sizeLength)
        {
            //Create a buffer the size of the prepended byte block
            byte[] firstLength = BitConverter.GetBytes(first.Length);
            
            //Create the final array
            byte[] array = new byte[sizeLength + first.Length + second.Length];

            //Copy the first array into the final array  
            Array.Copy(firstLength, array, firstLength.Length);
            Array.Copy(first, 0, array, sizeLength, first.Length);
            Array.Copy(second, 0, array, sizeLength + first.Length, second.Length);
            
            return array;
        }

        /// <summary>
        /// Given two byte arrays of unknown size concatenated with a size block it extracts both without knowing their size
        /// </summary>
        /// <param name="source">The source byte array</param>
        /// <param name="sizeLength">The size's chunk length</param>
        /// <param name="first">The first output array of unknown length</param>
        /// <param name="second">The second output array of unknown length</param>
        public static void ExtractWithSize(byte[] source, int sizeLength, out byte[] first, out byte[] second)
        {
            //Create a buffer for getting the number of blocks for the first array
            byte[] sizeBuffer = new byte[sizeLength];
          
            //Copy the size blocks into the size buffer
            Array.Copy(source, 0, sizeBuffer, 0, sizeBuffer.Length);
            
            //Get the size of the first array from the size blocks
            int firstSize = BitConverter.ToInt32(sizeBuffer, 0);
                       
            //Allocate the first buffer to the correct size
            first = new byte[firstSize];
            
            //Copy the first byte array into the first buffer
            Array.Copy(source, sizeBuffer.Length, first, 0, firstSize);
            
            //Determine the second's array lenght by subtracting the source arrya length,the size block length and the first's array length
            int secondSize = source.Length - (sizeBuffer.Length + first.Length);
                       
            //Allocate the second array to the correct size
            second = new byte[secondSize];
            //Copy the second array in to the second buffer
            Array.Copy(source, sizeBuffer.Length + first.Length, second, 0, secondSize);
        }
        /// <summary>
        /// Extracts two byte arrays from a source array given the size of the first
        /// </summary>
        /// <param name="source">The source byte array</param>
        /// <param name="firstLength">The size of the first array</param>
        /// <param name="first">The first output array</param>
        /// <param name="second">The second output array</param>
        public static void Extract(byte[] source, int firstLength, out byte[] first, out byte[] second)
        {
          //Allocate the first buffer to the desried size
          first = new byte[firstLength];
          
          //Extract the first part into the first buffer
          Array.Copy(source, 0, first, 0, firstLength);

          //Sort out the size of the second 
          int secondLength = source.Length - first.Length;

          //Allocate the second buffer to the desried size
          second = new byte[secondLength];

          //Extract the last part of the buffer into the second buffer
          Array.Copy(source, first.Length, second, 0, secondLength);
        }

    }
}
