using System;
using System.Security.Cryptography;

namespace EncryptionLibrary
{
    /// <summary>Class to add salt to the input data</summary>
    public class Salting
    {
        /// <summary>
        ///   Add salt to data given a minimum and maximum length
        /// </summary>
        /// <param name="plainBytes">byte array containing data to salt</param>
        /// <param name="minSaltLength">minimum number of bytes to add</param>
        /// <param name="maxSaltLength">maximum number of bytes to add</param>
        /// <returns>byte array that has data plus salt bytes</returns>
        public static byte[] AddSalt(byte[] plainBytes, int minSaltLength, int maxSaltLength)
        {
            // When maxSaltLength is 0 or below the minimum, the same array is returned unsalted.
            // The -1/-1 call gets through because its bounds are equal.
            if (maxSaltLength == 0 || maxSaltLength < minSaltLength)
                return plainBytes;

            byte[] salt = GenerateSalt(minSaltLength, maxSaltLength);
            byte[] dataPlusSalt = new byte[ plainBytes.Length + salt.Length];
            
            // The salt goes before the data, so a reader takes the length from the first four
            // bytes and skips that many.
            Array.Copy(salt, dataPlusSalt, salt.Length ); // salt first
            Array.Copy(plainBytes, 0, dataPlusSalt, salt.Length, plainBytes.Length);

            return dataPlusSalt;
        }

        /// <summary>Adds salt to the data (salt + data bytes)
        ///
        /// Uses a random salt length where:
        /// minimum salt length = 4 bytes
        /// maximum salt length = 16 bytes
        /// </summary>
        /// <param name="plainBytes">Array of bytes of data</param>
        /// <returns>byte array that has salt plus data bytes</returns>
        public static byte[] AddSalt(byte[] plainBytes)
        {
            return AddSalt(plainBytes, -1, -1); // random length
        }

        ///<summary>Creates generic salt for any data between
        /// a minimum and maximum number of bytes
        /// </summary>
        /// <param name="minSaltLength">minimum number of bytes</param>
        /// <param name="maxSaltLength">maximum number of bytes</param>
        /// <returns>array of salt bytes</returns>
        public static byte[] GenerateSalt(int minSaltLength, int maxSaltLength)
        {
            // The default range of 4 to 16 is used only when both bounds are negative.
            if (minSaltLength < 0 && maxSaltLength < 0)
            {
                minSaltLength = 4;
                maxSaltLength = 16;
            }

            // random length?
            int length = 0;
            if (minSaltLength == maxSaltLength)
                length = minSaltLength;
            else
                length = GenerateRandomNumber(minSaltLength, maxSaltLength);

            byte[] salt = new byte[length];

            RNGCryptoServiceProvider rngServiceProvider = new RNGCryptoServiceProvider();
            rngServiceProvider.GetNonZeroBytes(salt);

            // The low eight bits of length are spread over the first four bytes, two bits each in
            // their own positions, so (salt[0]&0x03)|(salt[1]&0x0c)|(salt[2]&0x30)|(salt[3]&0xc0)
            // gives the length back. For example, 13 (0x0D) puts 01 in the low bits of salt[0] and
            // 11 in bits 2-3 of salt[1]. This needs a length of at least 4. For lengths over 255
            // only the low byte is kept.
            salt[0] = (byte)((salt[0] & 0xfc) | (length & 0x03));
            salt[1] = (byte)((salt[1] & 0xf3) | (length & 0x0c));
            salt[2] = (byte)((salt[2] & 0xcf) | (length & 0x30));
            salt[3] = (byte)((salt[3] & 0x3f) | (length & 0xc0));
            
            return salt;
        }

        /// <summary>
        /// Creates a salt of random length between 4 and 16 bytes
        /// </summary>
        /// <returns>array of salt bytes</returns>
        public static byte[] GenerateSalt()
        {
            return GenerateSalt(-1, -1); // Random length
        }

        /// <summary>
        /// Generates a random number between the minimum and maximum values.
        /// </summary>
        /// <param name="minValue"> Minimum value (inclusive)</param>
        /// <param name="maxValue">Maximum value (inclusive)</param>
        /// <returns>random number in the given range</returns>       
        public static int GenerateRandomNumber(int minValue, int maxValue)
        {
            var rngServiceProvider = new RNGCryptoServiceProvider();

            byte[] randomBytes = new byte[4]; //4 bytes = 32bit
            //Fill the array with a random value from the RNG
            rngServiceProvider.GetBytes(randomBytes);

            //Convert the bytes to a positive Int32
            int value = (randomBytes[0] & 0x7f) << 24 | randomBytes[1] << 16 | randomBytes[2] << 8 | randomBytes[3];

            //Use a Random class with the seed from the RNG
            Random random = new Random(value);
            // The 1 is added because Next excludes its upper bound. A maxValue of int.MaxValue
            // overflows to a negative bound, and Next throws.
            return random.Next(minValue, maxValue + 1);
        }
    }
}
