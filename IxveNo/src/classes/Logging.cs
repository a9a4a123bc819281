/*
 * Provides LogStatus for status messages from the data store and decompression code; its body is
 * empty.
 */
using System;
using System.Security.Cryptography;

namespace IxveNo.classes
{
    class Logging
    {
        public static void LogStatus(String message)
        {
        }
    }
}
