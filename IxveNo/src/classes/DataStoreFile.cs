/*
 * Wraps a data store file for binary access. It works either through a FileStream with
 * BinaryReader and BinaryWriter, or, when opened with allInRam, from a byte array holding the
 * whole file with its own seek position. Open is read-only and Create truncates the file for
 * writing, so one instance either reads or writes. ReadBytes and ReadInt64Array check the
 * requested size against the bytes left after the current position and throw InvalidDataException
 * rather than read past the end.
 */
using System;
using System.IO;

namespace IxveNo.classes
{
    public class DataStoreFile
    {

        FileStream m_fileStream;

        BinaryReader m_br;

        BinaryWriter m_bw;

        String m_filename;

        bool m_allInRam = false;
        byte[] m_ramBytes;
        long m_ramSeekPos;

        public DataStoreFile(String filename)
        {
            m_filename = filename;
        }

        public bool Open(bool allInRam)
        {
            try
            {
                m_allInRam = allInRam;
                // FileShare.Read lets other readers open the same file while it is open here.
                m_fileStream = new FileStream(m_filename, FileMode.Open, FileAccess.Read, FileShare.Read);
                m_br = new BinaryReader(m_fileStream);

                if (m_allInRam)
                {
                    long fsLen = m_fileStream.Length;
                    // Files too large for an int-indexed byte array fall back to reading through
                    // the stream.
                    if (fsLen > int.MaxValue - 10)
                    {
                        m_allInRam = false;
                    }
                    else
                        m_ramBytes = m_br.ReadBytes((int)fsLen);

                }

            }
            catch (System.Exception)
            {
                return false;
            }

            finally
            {
                // In RAM mode the stream is closed once the bytes are loaded, because every later
                // read comes from m_ramBytes.
                if (m_allInRam)
                {
                    if (m_br != null) m_br.Close();
                    m_br = null;

                    if (m_fileStream != null) m_fileStream.Close();
                    m_fileStream = null;
                }
            }
            return true;
        }

        public bool Create()
        {
            try
            {
                // FileMode.Create replaces any existing file with an empty one.
                m_fileStream = new FileStream(m_filename, FileMode.Create);
                m_bw = new BinaryWriter(m_fileStream);
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }

        public void Close()
        {
            if (m_bw != null) m_bw.Close();
            if (m_br != null) m_br.Close();
            if (m_fileStream != null) m_fileStream.Close();

            m_bw = null;
            m_br = null;
            m_fileStream = null;
        }

        public long Seek(long pos)
        {
            if (m_allInRam)
            {
                m_ramSeekPos = pos;
                return m_ramSeekPos;
            }

            return m_fileStream.Seek(pos, SeekOrigin.Begin);
        }

        /// <summary>
        /// While writing, the length grows with each write. SaveChunkTable uses it as the offset of
        /// the table it appends at the end.
        /// </summary>
        public long GetFileSize()
        {
            if (m_allInRam)
                return m_ramBytes.Length;

            return m_fileStream.Length;
        }

        private long RemainingBytes()
        {
            long pos = m_allInRam ? m_ramSeekPos : m_fileStream.Position;
            return GetFileSize() - pos;
        }

        public byte[] ReadBytes(int totalBytes)
        {
            // If 10 bytes remain after the current position, a request for 12 throws instead of
            // returning a short array.
            if (totalBytes < 0 || totalBytes > RemainingBytes())
                throw new InvalidDataException("Requested byte count extends past the end of the data store file.");

            if (m_allInRam)
            {
                byte[] data = new byte[totalBytes];
                Array.Copy(m_ramBytes, m_ramSeekPos, data, 0, totalBytes);
                m_ramSeekPos += totalBytes;
                return data;
            }

            return m_br.ReadBytes(totalBytes);
        }

        public long[] ReadInt64Array(long numItems)
        {
            // The check divides the remaining bytes by 8, so 20 remaining bytes allow at most 2
            // items.
            if (numItems < 0 || numItems > RemainingBytes() / 8)
                throw new InvalidDataException("Requested item count extends past the end of the data store file.");

            long[] arry = new long[numItems];

            if (m_allInRam)
            {
                for (long i = 0; i < numItems; ++i)
                {
                    // ReadInt and ReadInt64 do no bounds check of their own in RAM mode;
                    // BitConverter throws if fewer bytes remain than the value needs.
                    arry[i] = BitConverter.ToInt64(m_ramBytes, (int)m_ramSeekPos);
                    m_ramSeekPos += 8;
                }
                return arry;
            }

            for (long i = 0; i < numItems; ++i)
            {
                arry[i] = m_br.ReadInt64();
            }
            return arry;
        }

        public int ReadInt()
        {
            if (m_allInRam)
            {
                int intVal = BitConverter.ToInt32(m_ramBytes, (int)m_ramSeekPos);
                m_ramSeekPos += 4;
                return intVal;
            }

            return m_br.ReadInt32();
        }

        public Int64 ReadInt64()
        {
            if (m_allInRam)
            {
                long intVal = BitConverter.ToInt64(m_ramBytes, (int)m_ramSeekPos);
                m_ramSeekPos += 8;
                return intVal;
            }

            return m_br.ReadInt64();
        }

        public void WriteInt64Array(long[] array)
        {
            // Each value is written as 8 bytes, the layout ReadInt64Array reads back.
            foreach (long item in array)
                m_bw.Write(item);
        }

        public void WriteInt64(long val)
        {
            m_bw.Write((long)val);
        }

        public void WriteInt(int val)
        {
            m_bw.Write((int)val);
        }

        public void WriteBytes(byte[] bytes)
        {
            // BinaryWriter writes a byte array raw, with no length prefix, which is why SaveChunk
            // writes the length itself first.
            m_bw.Write(bytes);
        }


    }
}
