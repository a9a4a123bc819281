/*
 * Stores a sequence of text documents in one file as compressed chunks of documentsPerChunk
 * documents each, preceded by a header and followed by a table of chunk offsets. To write, Create
 * saves a provisional header, and WriteDocument buffers documents into the current chunk.
 * SaveChunk appends each full chunk as a 4-byte length followed by its compressed bytes, and Close
 * writes the last chunk, the offset table and the final header. To read, Open loads the header and
 * then the chunk table. ReadDocument maps a document number to a chunk and a position within it,
 * taking the chunk from a DataStoreCache when present or loading it from the file. Cache entries
 * are keyed by uniqueKeyForDataCache plus chunk number, so stores sharing one cache need distinct
 * keys.
 */
using System;

namespace IxveNo.classes
{
	public class DataStore
	{
        /// <summary>
        /// This lock is static and shared by every instance. It serializes opening and the
        /// seek-then-read in LoadChunk, which depend on the file's current position.
        /// </summary>
        static object lockObj = new object();

        /// <summary>
        /// The value is static, so a change affects every store. Readers must use the value the
        /// file was written with, because document numbers are mapped to chunks by dividing by it.
        /// </summary>
        public static int documentsPerChunk = 100;

        public static string ENCODING_DEFAULT = "default";
        public static string ENCODING_ASCII = "ascii";
        public static string ENCODING_UTF8 = "utf8";

        DataStoreHeader m_header = new DataStoreHeader();
        DataStoreFile m_dsFile;
        bool m_beingCreated;
        bool m_allInRam;

        DataStoreChunk m_curChunk = new DataStoreChunk();
        long m_writeOffset;
        long m_currentChunkId = -1;
        DataStoreCache m_cache;
        /// <summary>
        /// By default the key is a fresh GUID with its hyphens removed.
        /// </summary>
        string m_uniqueKeyForDataCache = Guid.NewGuid().ToString().Replace("-", "");

        public int version { get { return m_header.version; } }
        public long documentCount { get { return m_header.totalDocuments; } }
        public string uniqueKeyForDataCache { get { return m_uniqueKeyForDataCache; } }
        public DataStoreCache cache { get { return m_cache; } }
        public string encoding { get { return m_header.encoding; } set { m_header.encoding = value; } }
        public int minDocLen { get { return m_header.minDocLen; } }
        public int maxDocLen { get { return m_header.maxDocLen; } }
        public int averageDocLen { get { return m_header.averageDocLen; } }

        public DataStore(DataStoreCache cacheToUse, string uniqueKeyforCache)
        {
            m_uniqueKeyForDataCache = uniqueKeyforCache;
            m_cache = cacheToUse;
        }

        public DataStore(string uniqueKeyforCache)
        {
            m_uniqueKeyForDataCache = uniqueKeyforCache;
        }

        public DataStore()
        {
        }

        ~DataStore()
        {
            // Close returns at once when the file is already closed, so finalizing an explicitly
            // closed store does nothing further.
            Close();
        }

        public bool Open(string filename)
        {
            return Open(filename, false);
        }

        public bool Open(string filename, bool allInRam)
        {
                allInRam = false;

            lock (lockObj)
            {

                // A store that is already open returns true without reopening, even if a different
                // filename is passed.
                if (m_dsFile != null)
                    return true;

                m_allInRam = allInRam;
                m_beingCreated = false;
                m_dsFile = new DataStoreFile(filename);
                if (!m_dsFile.Open(allInRam))
                    return false;

                // The header must be loaded first, because the chunk table's offset and length
                // come from it.
                m_header.LoadHeader(m_dsFile);
                m_header.LoadChunkTable(m_dsFile);
            }
            return true;
        }

        public bool Create(string filename)
        {
            m_beingCreated = true;
            m_dsFile = new DataStoreFile(filename);
            if (!m_dsFile.Create())
                return false;

            // This provisional header has zero counts and only reserves space. With version 3 it
            // is 50 bytes, so the first chunk is written at offset 50.
            m_header.SaveHeader(m_dsFile);

            m_writeOffset = m_header.headerSize;

            return true;
        }

        public void Close()
        {
            if (m_dsFile == null)
                return;

            // Only stores started with Create write anything on close. Stores opened for reading
            // just release the file.
            if (m_beingCreated)
            {
                SaveChunk();
                // The chunk table goes after the last chunk, and the header at offset 0 is
                // rewritten afterwards so it records the table's offset and the chunk count.
                m_header.SaveChunkTable(m_dsFile);
                m_header.SaveHeader(m_dsFile);
            }
            m_dsFile.Close();
            m_dsFile = null;
        }

        public bool WriteDocument(string document)
        {
            // With 100 documents per chunk, the 101st WriteDocument call finds 100 buffered and
            // saves them before starting a new chunk.
            if (m_curChunk.documentCount > documentsPerChunk - 1)
            {
                SaveChunk();
            }

            // Lengths for the min, max and average statistics are counted in UTF-16 characters,
            // not encoded bytes.
            int docLen = document.Length;

            if (docLen < m_header.minDocLen)
                m_header.minDocLen = docLen;

            if (docLen > m_header.maxDocLen)
                m_header.maxDocLen = docLen;

            m_header.totalDocLen += docLen;

                m_curChunk.AddDocEntry(document);
                m_header.totalDocuments++;
            return true;
        }


        public string ReadDocument(long docNum)
        {
            // Any number at or beyond totalDocuments returns null without touching the file.
            if (docNum > m_header.totalDocuments - 1)
                return null;

            if (m_allInRam)
                return ReadDocumentRam(docNum);

            Logging.LogStatus("About to read doc: " + docNum);

            try
            {
                // With 100 documents per chunk, document 250 is in chunk 2 at position 50 within
                // it.
                long chunkNum = docNum / documentsPerChunk;
                DataStoreChunk dsc = cache == null ? null : cache.GetChunk(uniqueKeyForDataCache, chunkNum);
                if (dsc == null)
                {
                        // readChunks holds the file offset of each chunk's length prefix, in chunk
                        // order.
                        dsc = LoadChunk(m_header.readChunks[chunkNum]);
                        if (cache != null)
                            cache.AddChunk(uniqueKeyForDataCache, chunkNum, dsc);
                }

                int docOffsetInChunk = (int)(docNum - (chunkNum * documentsPerChunk));
                return dsc.GetDocument(docOffsetInChunk);
            }
            catch (Exception ex)
            {

                Logging.LogStatus(ex.Message);
            }
            // Any exception while loading or reading a chunk is logged, and the caller gets null.
            return null;
        }

        string ReadDocumentRam(long docNum)
        {
            long chunkNum = docNum / documentsPerChunk;
            // This path uses the cache without a null check, so it expects the store to have been
            // given a cache.
            DataStoreChunk dsc = cache.GetChunk(uniqueKeyForDataCache, chunkNum);
            if (dsc == null)
            {
                dsc = new DataStoreChunk(m_dsFile, m_header.readChunks[chunkNum]);
                cache.AddChunk(uniqueKeyForDataCache, chunkNum, dsc);
            }

            int docOffsetInChunk = (int)(docNum - (chunkNum * documentsPerChunk));
            return dsc.GetDocument(docOffsetInChunk);

        }

        private void SaveChunk()
        {
            // An empty chunk is not written, so closing right after a full chunk has been saved
            // adds no extra block.
            if (m_curChunk.documentCount < 1)
                return;

            // The offset is recorded before writing, so it points at the length prefix that
            // LoadChunk reads first.
            m_header.writeChunks.Add(m_writeOffset);
            byte[] data = m_curChunk.compressedData;

            m_dsFile.WriteInt(data.Length);
            m_writeOffset += 4;

            m_dsFile.WriteBytes(data);
            m_writeOffset += data.Length;

            m_curChunk.Clear();
        }

        private DataStoreChunk LoadChunk(long chunkOffset)
        {
            byte[] data = null;

            lock (lockObj)
            {
                // Seeking and both reads stay inside the lock so another thread cannot move the
                // position in between. Building the chunk from the bytes happens outside it.
                m_dsFile.Seek(chunkOffset);
                int len = m_dsFile.ReadInt();
                data = m_dsFile.ReadBytes(len);
            }

            return new DataStoreChunk(data);
        }
    }
}
