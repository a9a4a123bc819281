using System;
using System.IO;
using System.Security.Cryptography;
using System.Diagnostics;

namespace DPAPILibrary
{
    public static class DPAPI
    {
        /// <summary>
        /// Not read by any method shown here. Protection always uses LocalMachine, and decryption
        /// tries LocalMachine and then CurrentUser.
        /// </summary>
        public static DataProtectionScope ProtectionScope { get; set; }

        public static string MachineFingerprint
        {
            get
            {
                return FingerPrint.Value();
            }
        }

        /// <summary>
        /// Recomputed on every access from the fingerprint string as UTF-8 bytes. Data protected
        /// with it decrypts only while the fingerprint gives the same value.
        /// </summary>
        private static byte[] MachineEntropy { get { return System.Text.Encoding.UTF8.GetBytes(MachineFingerprint); } }

        public static void ProtectFile(string sourcePath, string destinationPath)
        {
            //Protect a file.
            DPAPI.ProtectFile(sourcePath, destinationPath, (byte[])null);
        }

        public static void ProtectFile(string sourcePath, string destinationPath, bool useFingerprintAsEntropy)
        {
            if (useFingerprintAsEntropy)
                DPAPI.ProtectFile(sourcePath, destinationPath, MachineEntropy);
            else
                DPAPI.ProtectFile(sourcePath, destinationPath, (byte[])null);
        }

        public static void ProtectFile(string sourcePath, string destinationPath, byte[] entropy)
        {
            //Protect a file.
            try
            {
                // A missing source file does nothing and creates no destination; the caller gets
                // no error.
                if (File.Exists(sourcePath))
                {
                    using (FileStream source = new FileStream(sourcePath, FileMode.Open))
                    {
                        // FileMode.Create truncates an existing destination. If an exception is
                        // thrown partway through, a partly written file is left behind.
                        using (FileStream destination = new FileStream(destinationPath, FileMode.Create))
                        {
                            DPAPI.ProtectStream(source, destination, entropy);
                        }
                    }
                }
            }
            catch (Exception x)
            {
                Logging.Log(x);
                // The exception is rethrown after logging, unlike ProtectData and UnProtectData,
                // which return null.
                throw;
            }
        }

        public static void UnProtectFile(string sourcePath, string destinationPath)
        {
            DPAPI.UnProtectFile(sourcePath, destinationPath, (byte[])null);
        }

        public static void UnProtectFile(string sourcePath, string destinationPath, bool useFingerprintAsEntropy)
        {
            if (useFingerprintAsEntropy)
                DPAPI.UnProtectFile(sourcePath, destinationPath, MachineEntropy);
            else
                DPAPI.UnProtectFile(sourcePath, destinationPath, (byte[])null);
        }

        public static void UnProtectFile(string sourcePath, string destinationPath, byte[] entropy)
        {

            //Unprotect a file.
            try
            {
                // A missing source file returns silently and creates no destination.
                if (File.Exists(sourcePath))
                {
                    //Open the encrypted file
                    using (FileStream source = new FileStream(sourcePath, FileMode.Open))
                    {
                        //Open a target file to place the decrypted date into
                        using (FileStream destination = new FileStream(destinationPath, FileMode.Create))
                        {
                            // A chunk that fails at both scopes throws, leaving the chunks
                            // decrypted before it already in the destination file.
                            DPAPI.UnProtectStream(source, destination, entropy);
                        }
                    }
                }
            }
            catch (Exception x)
            {
                Logging.Log(x);
                throw;
            }
        }

        public static void UnProtectFileIntoStream(string sourcePath, System.IO.Stream destinationStream)
        {
            DPAPI.UnProtectFileIntoStream(sourcePath, destinationStream, (byte[])null);
        }

        public static void UnProtectFileIntoStream(string sourcePath, System.IO.Stream destinationStream, bool useFingerprintAsEntropy)
        {
            if (useFingerprintAsEntropy)
                DPAPI.UnProtectFileIntoStream(sourcePath, destinationStream, MachineEntropy);
            else
                DPAPI.UnProtectFileIntoStream(sourcePath, destinationStream, (byte[])null);
        }

        public static void UnProtectFileIntoStream(string sourcePath, System.IO.Stream destinationStream, byte[] entropy)
        {

            //Unprotect a file.
            try
            {
                // The destination stream is not created here, so the caller must dispose it;
                // nothing is written to it when the file is missing.
                if (File.Exists(sourcePath))
                {
                    //Open the encrypted file
                    using (FileStream source = new FileStream(sourcePath, FileMode.Open))
                    {
                        DPAPI.UnProtectStream(source, destinationStream, entropy);
                    }
                }
            }
            catch (Exception x)
            {
                Logging.Log(x);
                throw;
            }
        }

        public static void ProtectStream(Stream sourceStream, Stream destinationStream)
        {
            DPAPI.ProtectStream(sourceStream, destinationStream, (byte[])null);
        }

        public static void ProtectStream(Stream sourceStream, Stream destinationStream, bool useFingerprintAsEntropy)
        {
            if (useFingerprintAsEntropy)
                DPAPI.ProtectStream(sourceStream, destinationStream, MachineEntropy);
            else
                DPAPI.ProtectStream(sourceStream, destinationStream, (byte[])null);
        }

        /// <summary>
        /// Encrypts in 1024-byte plaintext chunks, each protected on its own and written back to
        /// back with no length prefix. UnProtectStream reads them back at the size one 1024-byte
        /// chunk protects to; a change here must keep that pairing or existing files will not
        /// decrypt.
        /// </summary>
        public static void ProtectStream(Stream sourceStream, Stream destinationStream, byte[] entropy)
        {
            //Read through the source stream one KB at a time...
            const int BYTES_TO_READ = 1024;

            //Create read buffer 
            byte[] read = new byte[BYTES_TO_READ];

            //If both the source and destination streams are not null...
            if (sourceStream != Stream.Null && destinationStream != Stream.Null)
            {
                int bytesRead;
                // A stream returning fewer than 1024 bytes before its end would split the chunks
                // differently and break the chunk framing on decryption.
                while ((bytesRead = sourceStream.Read(read, 0, BYTES_TO_READ)) > 0)
                {
                    //Only protect the bytes actually read
                    byte[] chunk = read;
                    // A short read makes a right-sized copy so that the unused tail of the buffer
                    // is not encrypted. A full read passes the shared buffer itself, which the
                    // next Read overwrites after Protect has returned.
                    if (bytesRead < BYTES_TO_READ)
                    {
                        chunk = new byte[bytesRead];
                        Array.Copy(read, chunk, bytesRead);
                    }

                    //Encrypt the buffer
                    byte[] encrypted = ProtectedData.Protect(chunk, entropy, DataProtectionScope.LocalMachine);

                    //Write the encrypted buffer data to the destination stream
                    destinationStream.Write(encrypted, 0, encrypted.Length);
                }
            }
        }

        public static void UnProtectStream(Stream sourceStream, Stream destinationStream)
        {
            DPAPI.UnProtectStream(sourceStream, destinationStream, (byte[])null);
        }

        public static void UnProtectStream(Stream sourceStream, Stream destinationStream, bool useFingerprintAsEntropy)
        {
            if (useFingerprintAsEntropy)
                DPAPI.UnProtectStream(sourceStream, destinationStream, MachineEntropy);
            else
                DPAPI.UnProtectStream(sourceStream, destinationStream, (byte[])null);
        }

        /// <summary>
        /// Reads, per call, the size that one 1024-byte chunk from ProtectStream protects to with
        /// this entropy on this system. Only the last chunk may be shorter.
        /// </summary>
        public static void UnProtectStream(Stream sourceStream, Stream destinationStream, byte[] entropy)
        {
            //Read through the source stream one protected chunk at a time... its size depends on the system's data protection algorithms
            int BYTES_TO_READ = ProtectedData.Protect(new byte[1024], entropy, DataProtectionScope.LocalMachine).Length;

            //Create read buffer 
            byte[] read = new byte[BYTES_TO_READ];

            //If the streams are not null...
            if (sourceStream != Stream.Null && destinationStream != Stream.Null)
            {
                int bytesRead;
                // A read shorter than a protected chunk before the end of the stream would misalign
                // every later chunk.
                while ((bytesRead = sourceStream.Read(read, 0, BYTES_TO_READ)) > 0)
                {
                    //Only unprotect the bytes actually read
                    byte[] chunk = read;
                    if (bytesRead < BYTES_TO_READ)
                    {
                        chunk = new byte[bytesRead];
                        Array.Copy(read, chunk, bytesRead);
                    }

                    byte[] decrypted;

                    // Each chunk is tried at machine scope first and, if that throws, at user
                    // scope. Chunks from ProtectStream are always machine scope, so the user-scope
                    // fallback only matters for data protected elsewhere; a failure there
                    // propagates to the caller.
                    try
                    {
                        //Decrypt the buffer - First attempt DPAPI at the "Machine" scope...
                        decrypted = ProtectedData.Unprotect(chunk, entropy, DataProtectionScope.LocalMachine);
                    }
                    catch
                    {
                        //Failed to decrypt... try DPAPI at the "User" scope
                        decrypted = ProtectedData.Unprotect(chunk, entropy, DataProtectionScope.CurrentUser);
                    }

                    //Write the decrypted buffer data to the destination stream
                    destinationStream.Write(decrypted, 0, decrypted.Length);
                }
            }
        }

        /// <summary>
        /// Returns null instead of throwing when protection fails; the error goes to the trace
        /// output.
        /// </summary>
        public static byte[] ProtectData(byte[] data)
        {
            //Protect the data.
            return DPAPI.ProtectData(data, (byte[])null);
        }

        public static byte[] ProtectData(byte[] data, bool useFingerprintAsEntropy)
        {
            if (useFingerprintAsEntropy)
                return DPAPI.ProtectData(data, MachineEntropy);
            else
                return DPAPI.ProtectData(data, (byte[])null);
        }

        /// <summary>
        /// Protects the whole array as one blob at machine scope, unlike the chunked stream format,
        /// so it cannot be read by UnProtectStream.
        /// </summary>
        public static byte[] ProtectData(byte[] data, byte[] entropy)
        {
            //Protect the data.
            try
            {
                //Attempt protect at the machine level
                return ProtectedData.Protect(data, entropy, DataProtectionScope.LocalMachine);
            }
            catch (Exception x)
            {
                Logging.Log(x);
                return null;
            }

        }

        public static byte[] UnProtectData(byte[] data)
        {
            return DPAPI.UnProtectData(data, (byte[])null);
        }

        public static byte[] UnProtectData(byte[] data, bool useFingerprintAsEntropy)
        {
            if (useFingerprintAsEntropy)
                return DPAPI.UnProtectData(data, MachineEntropy);
            else
                return DPAPI.UnProtectData(data, (byte[])null);
        }

        /// <summary>
        /// Returns null when both scopes fail. Only the user-scope exception is logged; the
        /// machine-scope one is discarded.
        /// </summary>
        public static byte[] UnProtectData(byte[] data, byte[] entropy)
        {
            //Unprotect the data.
            try
            {
                //Try unprotecting at the machine scope
                return ProtectedData.Unprotect(data, entropy, DataProtectionScope.LocalMachine);
            }
            catch (Exception)
            {
                try
                {
                    //Failed at the machine scope... try at the user scope
                    return ProtectedData.Unprotect(data, entropy, DataProtectionScope.CurrentUser);
                }
                catch (Exception x)
                {
                    Logging.Log(x);
                    return null;
                }
            }
        }
    }

    internal class Logging
    {
        /// <summary>
        /// Writes the outer message first, then each InnerException message in turn down the chain.
        /// </summary>
        internal static void Log(Exception ex)
        {
            //Log the exception's and its inner exceptions
            for (Exception current = ex; current != null; current = current.InnerException)
            {
                Log(current.Message);
            }
        }

        internal static void Log(string message)
        {
            //Send message to the trace listeners
            Trace.WriteLine(message);
        }
    }

}
