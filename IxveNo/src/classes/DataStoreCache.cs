/*
 * Keeps decompressed chunks from one or more data stores in a dictionary keyed by index name and
 * block number, joined with "|", under a memory budget in bytes. AddChunk purges before inserting
 * whenever tracked usage has reached the budget. PurgeCache sorts entries by access count, drops
 * the less-used half, and recomputes usage from the chunks that remain. GetChunk counts attempts
 * and hits and bumps the entry's access count. All instances share one static lock.
 */
using System;
using System.Collections.Generic;

namespace IxveNo.classes
{
    /// <summary>
    /// A cache entry's access count starts at 1 when it is added and grows with each hit; purging
    /// ranks entries by this count.
    /// </summary>
    public class DataStoreCacheObject
    {
        int m_accessCount = 1;
        DataStoreChunk m_dsc;
        long m_blockNum = -1;
        string m_indexName = "";

        public int accessCount { get { return m_accessCount; } set { m_accessCount = value; } }
        public DataStoreChunk dsc { get { return m_dsc; } set { m_dsc = value; } }
        public long blockNum { get { return m_blockNum; } set { m_blockNum = value; } }
        public string indexName { get { return m_indexName; } }

        public DataStoreCacheObject(string theIndexName, long blockNum, DataStoreChunk dsc)
        {
            m_indexName = theIndexName;
            m_dsc = dsc;
            m_blockNum = blockNum;
        }
    }

    public class DataStoreCache
    {
        static object lockObj = new object();

        Dictionary<string, DataStoreCacheObject> m_blocks;

        int m_purgeCount;

        long m_maxRamBytes = 100 * 1000 * 1000;//will be changed later to megabytes in CONSTRUCTOR!
        long m_currentRamUsage;

        int m_userCacheHits;
        int m_userCacheAttempts;

        public int cacheChunks { get { return m_blocks.Count; } }

        public int purgeCount { get { return m_purgeCount; } }

        public int userCacheHits { get { return m_userCacheHits; } }
        public int userCacheAttempts { get { return m_userCacheAttempts; } }

        public long ramUsed { get { return m_currentRamUsage; } }

        /// <summary>
        /// The megabyte figures are rounded down and then increased by 1. Zero bytes reports 1 MB,
        /// and exactly 5,242,880 bytes reports 6.
        /// </summary>
        public int ramUsedMB { get { return (int)(m_currentRamUsage / (1024 * 1024)) + 1; } }
        public int maxRamMB { get { return (int)(m_maxRamBytes / (1024 * 1024)) + 1; } }

        public DataStoreCache(int maxRamInMegabytes)
        {
            // The long cast makes the multiplication run in 64 bits, so 4096 MB gives
            // 4,294,967,296 without int overflow.
            m_maxRamBytes = maxRamInMegabytes * (long)(1024 * 1024);

            m_blocks = new Dictionary<string, DataStoreCacheObject>(1024);
        }

        public void SetCacheInMB(int maxRamInMegabytes)
        {
            // Lowering the budget does not purge at once; the next AddChunk compares usage against
            // the new limit.
            m_maxRamBytes = maxRamInMegabytes * (long)(1024 * 1024);
        }


        private void RecalcRamUsed()
        {
            long ramUsed = 0;
            try
            {
                lock (lockObj)
                {
                    if (m_blocks != null)
                        foreach (KeyValuePair<string, DataStoreCacheObject> entry in m_blocks)
                            ramUsed += entry.Value.dsc.ramUsed;

                    m_currentRamUsage = ramUsed;
                }
            }
            catch { }
        }

        public void AddChunk(string indexName, long blockNum, DataStoreChunk dsc)
        {

            // The check runs before the insert, so usage can exceed the budget by up to one chunk.
            // PurgeCache repeats the check under the lock.
            if (m_currentRamUsage >= m_maxRamBytes)
                PurgeCache();

            try
            {
                DataStoreCacheObject dso = new DataStoreCacheObject(indexName, blockNum, dsc);
                String key = indexName + "|" + blockNum;

                lock (lockObj)
                {
                    // Dictionary.Add throws on a key that is already present, and the empty catch
                    // swallows it. The existing entry is kept and usage is not increased, because
                    // the addition never runs.
                    m_blocks.Add(key, dso);
                    m_currentRamUsage += dsc.ramUsed;
                }
            }
            catch { }
        }

        public DataStoreChunk GetChunk(string indexName, long blockNum)
        {
            DataStoreCacheObject dso = null;
            String key = indexName + "|" + blockNum;

            lock (lockObj)
            {
                // Misses are counted as attempts without a hit, so the hit ratio is userCacheHits
                // over userCacheAttempts.
                m_userCacheAttempts++;

                if (m_blocks.TryGetValue(key, out dso))
                {
                        dso.accessCount++;
                        m_userCacheHits++;
                        return dso.dsc;
                   
                }
            }
            return null;
        }

        private void PurgeCache()
        {
            List<DataStoreCacheObject> dsList = new List<DataStoreCacheObject>(m_blocks.Count);

            lock (lockObj)
            {
                if (m_currentRamUsage < m_maxRamBytes)//someone might have already done the purge
                    return;

                m_purgeCount++;

                foreach (KeyValuePair<string, DataStoreCacheObject> entry in m_blocks)
                    dsList.Add(entry.Value);
                // The sort is ascending by access count, so the least-read entries come first and
                // are the ones removed.
                dsList.Sort(new AccessCountComparer());
                {
                    // Half the entries are removed, rounded down: seven entries lose three, and a
                    // single entry loses none.
                    int removeCount = dsList.Count / 2;

                    for (int i = 0; i < removeCount; ++i)
                        m_blocks.Remove(dsList[i].indexName + "|" + dsList[i].blockNum);

                    // RecalcRamUsed takes the same lock again. .NET locks are reentrant on the
                    // same thread, so this nested lock does not block.
                    RecalcRamUsed();
                }
            }
        }
    }
    /// <summary>
    /// Compares entries by access count only; List.Sort is not stable, so entries with equal counts
    /// end up in no fixed order.
    /// </summary>
    public class AccessCountComparer : IComparer<DataStoreCacheObject>
    {

        public int Compare(DataStoreCacheObject d1, DataStoreCacheObject d2)
        {
            return d1.accessCount.CompareTo(d2.accessCount);
        }

    }
}
