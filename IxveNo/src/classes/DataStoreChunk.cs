using System;
using System.Text;

using System.Collections.Generic;

namespace IxveNo.classes
{
    /// <summary>
    /// Class to manage bytes data made up of document data
    /// read from a file.
    /// in reality, a list of strings.
    /// Used for looking at a small amount of the overall data
    /// at any given time.
    /// Handles compress and decompress of the data.
    /// </summary>
    public class DataStoreChunk
    {
        private List<string> m_chunkData;

        // for locking the file.
        private static object lockObj = new object();

        public DataStoreChunk()
        {
            this.Clear();
        }

        public DataStoreChunk(byte[] bytes)
        {
            this.Clear();
            Logging.LogStatus("Starting decompress");
            string data = DSTools.Decompress( bytes );
            Logging.LogStatus( data.Length + " bytes decompressed" );

            int pos = 0;
            int lastPos = 0;

            string line;
            
            // Empty text gives no documents, unlike the file constructor.
            if (data.Length > 0)
            {
                while (true)
                {
                    // check for the string in the full data
                    lastPos = data.IndexOf("\r\n", pos);
                    // A separator at pos means a blank line. -1 means no separator is left, so the
                    // remainder (empty after a trailing CRLF) is the last entry.
                    if (lastPos > pos)
                    {
                        // get it.
                        
                        this.m_chunkData.Add(data.Substring(pos,lastPos - pos));
                    }
                    else if (lastPos == pos)
                    {
                        // blank line.
                        this.m_chunkData.Add("");
                    }
                    else
                    {
                        // we have reached the end
                        // get the rest
                        line = data.Substring(pos);
                        this.m_chunkData.Add(line);
                        break;
                    }
                    // set two past to we don't find the same one forever
                    pos = lastPos + 2;
                }
            }

        }

        //This is the file and the beginning of the actual chunk
        public DataStoreChunk( DataStoreFile dsFile, long offset )
        {

            int chunkSize = 0;
            byte[] chunkBytes = null;
            // The lock is static and shared by all instances, so the seek and both reads stay
            // together across threads. Decompressing happens outside it.
            lock (lockObj)
            {
                dsFile.Seek(offset);
                // A stored chunk is an int length followed by that many compressed bytes.
                chunkSize = dsFile.ReadInt();

                chunkBytes = dsFile.ReadBytes(chunkSize);
            }
            this.Clear();

            string decData = DSTools.Decompress( chunkBytes );
            int hasGrave = decData.IndexOf( '`' );
            if ( hasGrave != -1 )
            { // special case
                // Existing backticks are swapped for a placeholder so the split below breaks only
                // on CRLF; each entry is restored afterwards.
                decData = decData.Replace("`","@!#zZ#");
            
            }
            // Split keeps empty pieces, so text ending in CRLF gives an empty last entry, and
            // empty text gives one empty document.
            string[] data = decData.Replace("\r\n", "`").Split( ('`') );
            foreach (string current in data)
            {
                if (hasGrave != -1)
                {
                    this.m_chunkData.Add(current.Replace("@!#zZ#","`"));
                }
                else
                {
                    this.m_chunkData.Add(current);
                }
            }
        }

        public int documentCount
        {
            get
            {
                return this.m_chunkData.Count;
            }
        }

        public int ramUsed
        {
            get
            {
                int ram = 0;
                try
                {
                    if (this.m_chunkData != null)
                    {
                        // Estimate per string: 20 bytes of overhead plus 2 per UTF-16 char, so
                        // "abc" counts 26.
                        foreach (string line in this.m_chunkData)
                        {
                            // Calc the bytes
                            ram += (20 + (line.Length * 2));
                        }
                    }
                }
                catch { }

                return ram;
            }
        }

        public byte[] compressedData
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                foreach (string data in this.m_chunkData)
                {
                    // Every document, the last included, ends with CRLF. A document containing
                    // CRLF reads back as several.
                    sb.AppendFormat("{0}\r\n", data);
                }
                return DSTools.Compress(sb.ToString());
            }
        }

        public void Clear()
        {
             this.m_chunkData = new List<string>();
        }

        /// <summary>
        /// Returns the local document
        /// </summary>
        /// <param name="localDocNum">doc index in this chunk</param>
        /// <returns></returns>
        public string GetDocument(int localDocNum)
        {
            // Indexes past the end return null, while a negative index throws from the list.
            if (localDocNum > this.documentCount - 1)
                return null;
            return this.m_chunkData[localDocNum];
        }

        public void AddDocEntry(string document)
        {
            this.m_chunkData.Add(document);
        }
    }
}
