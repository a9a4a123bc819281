/*
 * Holds the data store header and chunk offset table and serializes them. SaveHeader writes at
 * offset 0 the version, document count, chunk count, table offset, a 10-byte encoding name, and
 * the average, minimum and maximum document lengths, 50 bytes in all. LoadHeader reads the same
 * order but reads the last four fields only for versions above 1, matching the 28-byte size
 * reported for version 1. While writing, chunk offsets collect in writeChunks. SaveChunkTable
 * appends them as 8-byte values at the end of the file and must run before the final SaveHeader so
 * the header records where the table starts. LoadChunkTable reads them into readChunks.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IxveNo.classes
{
    internal class DataStoreHeader
    {
        public const string documentDelimiter = "\r\n";

        int m_version = 3;
        long m_totalDocuments;
        long m_startingChunkOffset;
        long m_totalChunks;
        List<long> m_writeChunks = new List<long>();
        long[] m_readChunks;

        string m_encoding = DataStore.ENCODING_DEFAULT;
        int m_averageDocLen;
        /// <summary>
        /// The minimum starts high so the first document's length replaces it; a store with no
        /// documents keeps this value in its header.
        /// </summary>
        int m_minDocLen = 99999999;
        int m_maxDocLen;
        long m_totalDocLen;

        public int version { get { return m_version; } }
        public long totalDocLen { get { return m_totalDocLen; } set { m_totalDocLen = value; } }
        public string encoding { get { return m_encoding; } set { m_encoding = value; } }
        public List<long> writeChunks { get { return m_writeChunks; } }
        public long[] readChunks { get { return m_readChunks; } }
        public long totalDocuments { get { return m_totalDocuments; } set { m_totalDocuments = value; } }
        public long startingChunkOffset { get { return m_startingChunkOffset; } set { m_startingChunkOffset = value; } }
        public long totalChunks { get { return m_totalChunks; } set { m_totalChunks = value; } }
        public int averageDocLen { get { return m_averageDocLen; } set { m_averageDocLen = value; } }
        public int minDocLen { get { return m_minDocLen; } set { m_minDocLen = value; } }
        public int maxDocLen { get { return m_maxDocLen; } set { m_maxDocLen = value; } }
        public int headerSize
        {
            get
            {
                if (m_version == 1)
                    return 28;

                return 50;
            }
        }

        public void LoadChunkTable(DataStoreFile dsFile)
        {
            dsFile.Seek(m_startingChunkOffset);
            // The table is read from the offset and chunk count stored in the header, so
            // LoadHeader has to run first.
            m_readChunks = dsFile.ReadInt64Array(m_totalChunks);
        }

        public void SaveChunkTable(DataStoreFile dsFile)
        {
            m_startingChunkOffset = dsFile.GetFileSize();
            dsFile.WriteInt64Array(m_writeChunks.ToArray());
        }

        public void SaveHeader(DataStoreFile dsFile)
        {
            // The chunk count is taken from the write list on every save, so the provisional
            // header written by Create records 0 chunks.
            m_totalChunks = m_writeChunks.Count;
            dsFile.Seek(0);
            dsFile.WriteInt(m_version);
            dsFile.WriteInt64(m_totalDocuments);
            dsFile.WriteInt64(m_totalChunks);
            dsFile.WriteInt64(m_startingChunkOffset);

            byte[] encodingBytes = new byte[10];
            // The encoding name must encode to at most 10 bytes, or CopyTo throws; shorter names
            // are followed by zero bytes.
            Encoding.Default.GetBytes(m_encoding).CopyTo(encodingBytes, 0);

            dsFile.WriteBytes(encodingBytes);

            // The average is computed only while it is still 0. For example, 3 documents totalling
            // 100 characters store 33.
            if (m_averageDocLen == 0 && m_totalDocuments > 0)
                m_averageDocLen = (int)(m_totalDocLen / m_totalDocuments);

            dsFile.WriteInt(m_averageDocLen);
            dsFile.WriteInt(m_minDocLen);
            dsFile.WriteInt(m_maxDocLen);
        }

        public void LoadHeader(DataStoreFile dsFile)
        {
            dsFile.Seek(0);
            m_version = dsFile.ReadInt();
            m_totalDocuments = dsFile.ReadInt64();
            m_totalChunks = dsFile.ReadInt64();
            m_startingChunkOffset = dsFile.ReadInt64();

            // Version 1 files lack these fields, so the encoding and length statistics keep their
            // defaults.
            if (m_version > 1)
            {
                byte[] encodingBytes = dsFile.ReadBytes(10);

                // Zero padding bytes left by SaveHeader and surrounding spaces are removed from
                // the name.
                m_encoding = Encoding.Default.GetString(encodingBytes).TrimEnd('\0').Trim();
                m_averageDocLen = dsFile.ReadInt();
                m_minDocLen = dsFile.ReadInt();
                m_maxDocLen = dsFile.ReadInt();


            }
        }
    }
}
