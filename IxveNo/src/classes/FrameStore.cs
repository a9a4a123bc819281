using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IxveNo.classes
{
    /// <summary>
    /// Keeps the camera frames of a roping's runs in its .arv file, for playback.
    ///
    /// File layout (integers little-endian):
    ///     header:  "ARV1", int32 maxFps, int32 framesPerRun
    ///     records: int32 runId, int64 time (DateTime.Ticks, UTC), int32 length, length bytes of JPEG
    /// A run is the frames stored between Reopen or EndRun and the next EndRun; it is ended early
    /// when it holds framesPerRun frames. Run ids count up from 1 within a file.
    /// </summary>
    public class FrameStore
    {
        static readonly byte[] MAGIC = Encoding.ASCII.GetBytes("ARV1");
        const int HEADER_SIZE = 12;

        private string m_filename;
        private int m_framesPerRun;
        private int m_maxFps;
        private FileStream m_file = null;
        private BinaryWriter m_writer = null;
        private int m_currentRun = 1;
        private int m_framesInRun = 0;
        private DateTime m_lastFrame = DateTime.MinValue;
        private object m_lock = new object();

        public FrameStore(string filename, int framesPerRun, int maxFps)
        {
            m_filename = filename;
            m_framesPerRun = framesPerRun;
            m_maxFps = maxFps;
        }

        /// <summary>
        /// The run that AddFrame fills now.
        /// </summary>
        public int currentRun
        {
            get { lock (m_lock) { return m_currentRun; } }
        }

        /// <summary>
        /// Opens the file to add runs after the ones already in it (a new file gets the header).
        /// </summary>
        public void Reopen()
        {
            lock (m_lock)
            {
                Close();
                int lastRun = 0;
                long validLength = ScanRuns(m_filename, null, null, ref lastRun);
                m_file = new FileStream(m_filename, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
                m_writer = new BinaryWriter(m_file);
                if (validLength < HEADER_SIZE)
                {
                    m_file.SetLength(0);
                    m_writer.Write(MAGIC);
                    m_writer.Write(m_maxFps);
                    m_writer.Write(m_framesPerRun);
                }
                else
                {
                    // Drops a record left half written.
                    m_file.SetLength(validLength);
                    m_file.Seek(validLength, SeekOrigin.Begin);
                }
                m_writer.Flush();
                m_currentRun = lastRun + 1;
                m_framesInRun = 0;
                m_lastFrame = DateTime.MinValue;
            }
        }

        /// <summary>
        /// Stores a frame in the current run, skipping frames that come faster than maxFps.
        /// </summary>
        public void AddFrame(byte[] frame)
        {
            lock (m_lock)
            {
                if (m_writer == null || frame == null) return;
                DateTime now = DateTime.UtcNow;
                if (m_maxFps > 0 && (now - m_lastFrame).TotalMilliseconds < 1000.0 / m_maxFps) return;
                if (m_framesPerRun > 0 && m_framesInRun >= m_framesPerRun) EndRun();

                m_writer.Write(m_currentRun);
                m_writer.Write(now.Ticks);
                m_writer.Write(frame.Length);
                m_writer.Write(frame);
                m_writer.Flush();
                m_framesInRun++;
                m_lastFrame = now;
            }
        }

        /// <summary>
        /// Ends the current run; the next frame starts a new one.
        /// </summary>
        public void EndRun()
        {
            lock (m_lock)
            {
                if (m_framesInRun < 1) return;
                m_currentRun++;
                m_framesInRun = 0;
            }
        }

        public void Close()
        {
            lock (m_lock)
            {
                if (m_writer != null) m_writer.Close();
                m_writer = null;
                m_file = null;
            }
        }

        /// <summary>
        /// The maximum frames per second the file was recorded with (0 when there is no file).
        /// </summary>
        public static int ReadFps(string filename)
        {
            if (!File.Exists(filename)) return 0;
            using (FileStream f = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                BinaryReader r = new BinaryReader(f);
                if (f.Length < HEADER_SIZE || !IsMagic(r.ReadBytes(4))) return 0;
                return r.ReadInt32();
            }
        }

        /// <summary>
        /// The ids of the runs in the file, in order.
        /// </summary>
        public static List<int> ReadRuns(string filename)
        {
            List<int> runs = new List<int>();
            int lastRun = 0;
            ScanRuns(filename, run => { if (!runs.Contains(run)) runs.Add(run); return false; }, null, ref lastRun);
            return runs;
        }

        /// <summary>
        /// The JPEG frames of a run, in the order they were stored.
        /// </summary>
        public static List<byte[]> ReadRun(string filename, int runId)
        {
            List<byte[]> frames = new List<byte[]>();
            int lastRun = 0;
            ScanRuns(filename, run => run == runId, (run, data) => frames.Add(data), ref lastRun);
            return frames;
        }

        static bool IsMagic(byte[] b)
        {
            return b.Length == 4 && b[0] == MAGIC[0] && b[1] == MAGIC[1] && b[2] == MAGIC[2] && b[3] == MAGIC[3];
        }

        /// <summary>
        /// Walks the records of the file. For each, wantRun(run) says whether its frame is wanted,
        /// and then gotFrame(run, frame) gets it. Returns the length of the file up to
        /// its last whole record (0 when it is missing or not a frame file); lastRun gets the
        /// highest run id.
        /// </summary>
        static long ScanRuns(string filename, Func<int, bool> wantRun, Action<int, byte[]> gotFrame, ref int lastRun)
        {
            if (!File.Exists(filename)) return 0;
            using (FileStream f = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                BinaryReader r = new BinaryReader(f);
                long length = f.Length;
                if (length < HEADER_SIZE || !IsMagic(r.ReadBytes(4))) return 0;
                f.Seek(HEADER_SIZE, SeekOrigin.Begin);
                long pos = HEADER_SIZE;
                while (pos + 16 <= length)
                {
                    int run = r.ReadInt32();
                    r.ReadInt64();
                    int size = r.ReadInt32();
                    if (size < 0 || pos + 16 + size > length) break;
                    if (wantRun != null && wantRun(run))
                        gotFrame(run, r.ReadBytes(size));
                    pos += 16 + size;
                    f.Seek(pos, SeekOrigin.Begin);
                    if (run > lastRun) lastRun = run;
                }
                return pos;
            }
        }
    }
}
