using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;

namespace IxveNo.classes
{
    /// <summary>
    /// Reads the Farmtek electric timer on the serial port that globalSettings.timerPort names,
    /// on its own thread between StartProcessing and EndProcessing.
    ///
    /// Port number N opens "COMN" on Windows and "/dev/ttyIXN" elsewhere (e.g. a symlink to the
    /// serial device or to a pty). On Windows the port is set to 9600 baud, 8N1. Elsewhere the
    /// device is read as it is set up (stty), because Mono's SerialPort sets the DTR line when
    /// it opens a port, which a pty refuses.
    ///
    /// The timer sends one event per line (ASCII, 9600 baud, 8N1, lines end with CR, LF or
    /// both):
    ///     S          the start eye was tripped; the clock is running
    ///     T 12.345   the stop eye was tripped; the time is in seconds
    /// Anything else on the line is ignored.
    /// </summary>
    public class FarmtekTimer
    {
        static object m_lock = new object();
        static Thread m_thread = null;
        static SerialPort m_port = null;
        static int m_fd = -1;
        static volatile bool m_wantToExit = false;
        static volatile bool m_startHappened = false;
        static Queue<ElectricTimerEntry> m_entries = new Queue<ElectricTimerEntry>();

        /// <summary>
        /// True from a start until the stop that ends the run (or ClearTimerEvents).
        /// </summary>
        public static bool startHappened
        {
            get { return m_startHappened; }
        }

        /// <summary>
        /// The serial port name that port number n opens on this system.
        /// </summary>
        public static string PortName(int n)
        {
            if (IsUnix())
                return "/dev/ttyIX" + n.ToString();
            return "COM" + n.ToString();
        }

        /// <summary>
        /// Opens the port and starts reading when the timer is turned on in the options; does
        /// nothing when it is off or already running. Throws when the port can't be opened.
        /// </summary>
        public static void StartProcessing()
        {
            if (!AppInfo.globalSettings.useFarmtekTimer) return;
            if (m_thread != null) return;

            string name = PortName(AppInfo.globalSettings.timerPort);
            if (IsUnix())
            {
                m_fd = open(name, O_RDONLY | O_NOCTTY);
                if (m_fd < 0) throw new IOException("Unable to open " + name + " (error " + Marshal.GetLastWin32Error() + ")");
            }
            else
            {
                SerialPort port = new SerialPort(name, 9600, Parity.None, 8, StopBits.One);
                port.ReadTimeout = 500;
                port.Open();
                m_port = port;
            }

            m_wantToExit = false;
            ClearTimerEvents();
            m_thread = new Thread(DoProcessing);
            m_thread.IsBackground = true;
            m_thread.Start();
        }

        public static void EndProcessing()
        {
            if (m_thread == null) return;
            m_wantToExit = true;
            m_thread.Join(5000);
            m_thread = null;
            try
            {
                if (m_port != null) m_port.Close();
                if (m_fd >= 0) close(m_fd);
            }
            catch
            {
            }
            m_port = null;
            m_fd = -1;
        }

        /// <summary>
        /// The oldest time that came in and was not taken yet, or null when there is none.
        /// </summary>
        public static ElectricTimerEntry NextTimerEntry()
        {
            lock (m_lock)
            {
                if (m_entries.Count < 1) return null;
                return m_entries.Dequeue();
            }
        }

        /// <summary>
        /// Forgets the times and the start that came in so far.
        /// </summary>
        public static void ClearTimerEvents()
        {
            lock (m_lock)
            {
                m_entries.Clear();
                m_startHappened = false;
            }
        }

        private static void DoProcessing()
        {
            byte[] buf = new byte[256];
            string line = "";
            while (!m_wantToExit)
            {
                int n;
                try
                {
                    n = ReadSome(buf);
                }
                catch (Exception e)
                {
                    // The port went away (e.g. the cable was pulled); wait and keep trying until
                    // EndProcessing.
                    Shared.StatLog("Farmtek timer read error: " + e.Message);
                    Thread.Sleep(1000);
                    continue;
                }

                for (int i = 0; i < n; i++)
                {
                    char c = (char)buf[i];
                    if (c == '\r' || c == '\n')
                    {
                        HandleLine(line.Trim());
                        line = "";
                    }
                    else if (line.Length < 100)
                    {
                        line += c;
                    }
                }
            }
        }

        /// <summary>
        /// Reads what has come in, waiting at most half a second; 0 when nothing came.
        /// </summary>
        private static int ReadSome(byte[] buf)
        {
            if (m_port != null)
            {
                try
                {
                    return m_port.Read(buf, 0, buf.Length);
                }
                catch (TimeoutException)
                {
                    return 0;
                }
            }
            PollFd p = new PollFd();
            p.fd = m_fd;
            p.events = POLLIN;
            int r = poll(ref p, 1, 500);
            // A signal (EINTR, 4) ends the wait early; that is not an error.
            if (r == 0 || (r < 0 && Marshal.GetLastWin32Error() == EINTR)) return 0;
            int n = r > 0 ? read(m_fd, buf, buf.Length) : -1;
            if (n <= 0) throw new IOException("The timer's port closed (error " + Marshal.GetLastWin32Error() + ")");
            return n;
        }

        private static void HandleLine(string line)
        {
            if (line == "S")
            {
                m_startHappened = true;
                // The camera follows the run with the tracking sequence (Live Camera View).
                if (AppInfo.globalSettings.useCamera) AppInfo.camera.RunPanningSequence(AppInfo.runTrackingSequence);
                return;
            }
            if (line.StartsWith("T "))
            {
                double time;
                if (double.TryParse(line.Substring(2).Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out time) && time >= 0)
                {
                    lock (m_lock)
                    {
                        m_entries.Enqueue(new ElectricTimerEntry(time));
                        m_startHappened = false;
                    }
                }
            }
        }

        static bool IsUnix()
        {
            return Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX;
        }

        // The POSIX calls used on Unix (Linux values).
        const int O_RDONLY = 0;
        const int O_NOCTTY = 0x100;
        const short POLLIN = 1;
        const int EINTR = 4;

        [StructLayout(LayoutKind.Sequential)]
        struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)]
        static extern int poll(ref PollFd fds, uint nfds, int timeout);
        [DllImport("libc", SetLastError = true)]
        static extern int read(int fd, byte[] buf, int count);
        [DllImport("libc", SetLastError = true)]
        static extern int close(int fd);
    }
}
