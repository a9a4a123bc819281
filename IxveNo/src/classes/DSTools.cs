/*
 * Converts between a UTF-8 text file holding one document per line and a DataStore file, and turns
 * strings into deflate-compressed byte arrays and back. CreateStore feeds each input line to
 * DataStore.WriteDocument, and the store's Close then writes the last chunk and the final header.
 * ExtractStore opens a store, accepts only version 3, and writes documents back out one per line
 * from a start index. Both return an empty string on success and an error message otherwise.
 * Compress returns null on failure, and Decompress logs the error and returns null.
 */
using System;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using ICSharpCode.SharpZipLib.Zip.Compression;

namespace IxveNo.classes
{
    class DSTools
    {
        static String CreateStore(String inputFile, String outputFile)
        {
            try
            {
                if (!File.Exists(inputFile))
                    return "Error opening input file: " + inputFile;

                DataStore ds = new DataStore();

                // Create writes an initial header first, so documents are appended after the
                // reserved header space.
                if (!ds.Create(outputFile))
                    return "Error creating output file: " + outputFile;

                StreamReader r = new StreamReader(inputFile, Encoding.UTF8);

                while (true)
                {
                    String line = r.ReadLine();
                    if (line == null)
                        break;
                    ds.WriteDocument(line);
                }
                // Close must follow the last WriteDocument. It writes the partly filled final
                // chunk and the chunk table, then rewrites the header with the final counts.
                ds.Close();
                r.Close();
            }

            catch (Exception ex)
            {
                // The inner exception's message is appended when there is one; otherwise the
                // message simply ends with ": ".
                return "General Error creating document store: " + ex.Message + ": " + (ex.InnerException != null ? ex.InnerException.Message : "");
            }

            return "";
        }

        /// <summary>
        /// Extract all of the documents in the data store file specified into a new file
        /// specifed by the name.
        /// </summary>
        static String ExtractStore(String inputFile, String outputFile, long startIndex=0)
        {
            try
            {
                if (!File.Exists(inputFile))
                    return "Error opening input file: " + inputFile;

                // Chunks read here go through a 10 MB cache under the key "ixveno".
                DataStore ds = new DataStore(new DataStoreCache(10),"ixveno");

                ds.Open(inputFile, false);

                // DataStoreHeader writes version 3 by default, so files reporting any other
                // version are refused.
                if (ds.version != 3)
                    return "Wrong or corrupted Data Store file: " + inputFile;

                StreamWriter w = new StreamWriter(outputFile, false, Encoding.UTF8);

                // A start index equal to documentCount is kept and writes nothing. A negative
                // index, or one beyond the count (for example 101 in a 100-document store), falls
                // back to 0 and extracts everything.
                if (startIndex < 0 || startIndex > ds.documentCount)
                    startIndex = 0;

                for (long i = startIndex; i < ds.documentCount; i++)
                {
                    if (i % 1000 == 0)
                        GC.Collect();
                    // ReadDocument returns null for a document it cannot read, and WriteLine(null)
                    // writes just a line break, so a failed read leaves an empty line in place.
                    w.WriteLine(ds.ReadDocument(i));
                }

                ds.Close();
                w.Close();
            }

            catch (Exception ex)
            {
                return "General Error extracting from document store: " + ex.Message + ": " + (ex.InnerException != null ? ex.InnerException.Message : "");
            }

            return "";
        }



        public static byte[] Compress(string strInput)
        {
            try
            {

                byte[] bytData = System.Text.Encoding.UTF8.GetBytes(strInput);

                MemoryStream ms = new MemoryStream();

                // The deflater stream must be closed before ToArray so its final block is flushed
                // into the memory stream; ToArray still works on a closed MemoryStream.
                Stream s = new DeflaterOutputStream(ms);

                s.Write(bytData, 0, bytData.Length);

                s.Close();

                return ms.ToArray();
            }

            catch (Exception ex)
            {

                ex.ToString();

                return null;

            }

        }

        /// <summary>
        /// Inflates and decodes as UTF-8. Returns null on failure. A decoder carries a multi-byte
        /// character split across two buffers over to the next read.
        /// </summary>
        public static String Decompress(byte[] bytInput)
        {
            int strLength = 0;
            // Inflated data is read in blocks of 409600 bytes. chrOutput is sized with
            // GetMaxCharCount for that block size, so any single block decodes without overflowing
            // it.
            const int BUFFER = 409600;

            byte[] bytOutput = new byte[BUFFER];
            Decoder decoder = System.Text.Encoding.UTF8.GetDecoder();
            char[] chrOutput = new char[System.Text.Encoding.UTF8.GetMaxCharCount(BUFFER)];

            StringBuilder st = new StringBuilder(1024000);


            // InflaterInputStream reads the deflate format that Compress produces.
            Stream s = new InflaterInputStream(new MemoryStream(bytInput));
            try
            {

                while (true)
                {

                    // A read of zero bytes marks the end of the inflated data.
                    int read = s.Read(bytOutput, 0, bytOutput.Length);

                    if (read <= 0)
                        break;

                    strLength += read;

                    int chars = decoder.GetChars(bytOutput, 0, read, chrOutput, 0);
                    st.Append(chrOutput, 0, chars);


                }

                s.Close();



                return st.ToString();
            }
            catch (Exception ex)
            {
                Logging.LogStatus(ex.Message);

                ex.ToString();

                return null;
            }
        }
    }
}
