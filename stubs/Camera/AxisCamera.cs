// Stands in for the Axis network camera that the program films runs with (BackgroundProcessing,
// Camera, formWatchVideo). It answers on 127.0.0.1, as the camera does on its own address:
//   /axis-cgi/mjpg/video.cgi    a multipart/x-mixed-replace stream of JPEG frames it draws itself,
//                               each showing its number and the time (fps and resolution from the
//                               query, as the camera takes them)
//   /axis-cgi/com/ptz.cgi       pan/tilt/zoom moves and going to a preset
//   /axis-cgi/com/ptzconfig.cgi setting a preset
// It keeps every PTZ command it got and the last value of each parameter. Like the camera, it
// asks for basic authentication (any user and password) before it answers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CameraStandIn
{
    public class AxisCamera : IDisposable
    {
        const string Boundary = "myboundary";

        private readonly TcpListener m_listener;
        private readonly Thread m_thread;
        private volatile bool m_stop;
        private readonly object m_lock = new object();
        private int m_frameNumber;
        private readonly Dictionary<int, byte[]> m_frames = new Dictionary<int, byte[]>();
        private readonly List<string> m_commands = new List<string>();
        private readonly Dictionary<string, string> m_last = new Dictionary<string, string>();
        private readonly List<string> m_presets = new List<string>();

        /// <summary>Listens on 127.0.0.1 at the port, or at a free one when port is 0.</summary>
        public AxisCamera(int port = 0)
        {
            m_listener = new TcpListener(IPAddress.Loopback, port);
            m_listener.Start();
            Port = ((IPEndPoint)m_listener.LocalEndpoint).Port;
            m_thread = new Thread(Accept) { IsBackground = true, Name = "camera stand-in" };
            m_thread.Start();
        }

        public int Port { get; private set; }

        /// <summary>The address the program's cameraIp setting names: "127.0.0.1:port".</summary>
        public string Address { get { return "127.0.0.1:" + Port; } }

        /// <summary>Frames drawn so far; the last one drawn has this number.</summary>
        public int FramesSent { get { lock (m_lock) return m_frameNumber; } }

        /// <summary>Raised for each PTZ command, with its path and query.</summary>
        public event Action<string> CommandReceived;

        /// <summary>The PTZ commands got so far, as path?query, in order.</summary>
        public List<string> Commands { get { lock (m_lock) return new List<string>(m_commands); } }

        /// <summary>The presets set with setserverpresetname.</summary>
        public List<string> Presets { get { lock (m_lock) return new List<string>(m_presets); } }

        /// <summary>The last value got for a PTZ parameter (rpan, rtilt, rzoom, gotoserverpresetname, ...), or null.</summary>
        public string Last(string parameter)
        {
            lock (m_lock)
            {
                string v;
                return m_last.TryGetValue(parameter, out v) ? v : null;
            }
        }

        /// <summary>The number of a frame it sent with exactly these bytes (of the last 1000), or 0.</summary>
        public int FrameNumberOf(byte[] jpeg)
        {
            lock (m_lock)
            {
                foreach (KeyValuePair<int, byte[]> f in m_frames)
                    if (f.Value.Length == jpeg.Length && Same(f.Value, jpeg)) return f.Key;
            }
            return 0;
        }

        public void Dispose()
        {
            m_stop = true;
            m_listener.Stop();
        }

        private void Accept()
        {
            while (!m_stop)
            {
                TcpClient client;
                try { client = m_listener.AcceptTcpClient(); }
                catch { return; }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream s = client.GetStream();
                    string request = ReadHead(s);
                    if (request == null) return;
                    string[] lines = request.Split(new[] { "\r\n" }, StringSplitOptions.None);
                    string[] first = lines[0].Split(' ');
                    if (first.Length < 2) return;
                    string target = first[1];
                    int q = target.IndexOf('?');
                    string path = q < 0 ? target : target.Substring(0, q);
                    Dictionary<string, string> query = Query(q < 0 ? "" : target.Substring(q + 1));

                    bool authorized = false;
                    foreach (string line in lines)
                        if (line.StartsWith("Authorization: Basic ", StringComparison.OrdinalIgnoreCase)) authorized = true;
                    if (!authorized)
                    {
                        Reply(s, "401 Unauthorized", "WWW-Authenticate: Basic realm=\"AXIS\"\r\nContent-Type: text/plain\r\n", "Unauthorized");
                        return;
                    }

                    if (path == "/axis-cgi/mjpg/video.cgi")
                        Stream(s, query);
                    else if (path == "/axis-cgi/com/ptz.cgi" || path == "/axis-cgi/com/ptzconfig.cgi")
                        Ptz(s, path, target, query);
                    else
                        Reply(s, "404 Not Found", "Content-Type: text/plain\r\n", "Not found");
                }
                catch (IOException)
                {
                    // The program hung up.
                }
                catch (SocketException)
                {
                }
            }
        }

        private void Ptz(Stream s, string path, string target, Dictionary<string, string> query)
        {
            lock (m_lock)
            {
                m_commands.Add(target);
                foreach (KeyValuePair<string, string> p in query)
                {
                    m_last[p.Key] = p.Value;
                    if (p.Key == "setserverpresetname" && !m_presets.Contains(p.Value)) m_presets.Add(p.Value);
                }
            }
            Action<string> h = CommandReceived;
            if (h != null) h(target);
            if (query.ContainsKey("gotoserverpresetname") && !Presets.Contains(query["gotoserverpresetname"]))
            {
                Reply(s, "200 OK", "Content-Type: text/plain\r\n", "Error: no preset named " + query["gotoserverpresetname"] + "\r\n");
                return;
            }
            Reply(s, "204 No Content", "", null);
        }

        private void Stream(Stream s, Dictionary<string, string> query)
        {
            int fps = 15, width = 704, height = 480;
            string v;
            if (query.TryGetValue("fps", out v)) int.TryParse(v, out fps);
            if (fps < 1 || fps > 30) fps = 15;
            if (query.TryGetValue("resolution", out v))
            {
                string[] wh = v.Split('x');
                int w, hh;
                if (wh.Length == 2 && int.TryParse(wh[0], out w) && int.TryParse(wh[1], out hh) && w > 0 && hh > 0 && w <= 1920 && hh <= 1080)
                {
                    width = w;
                    height = hh;
                }
            }
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nCache-Control: no-cache\r\nPragma: no-cache\r\nConnection: close\r\n" +
                "Content-Type: multipart/x-mixed-replace; boundary=" + Boundary + "\r\n\r\n");
            s.Write(head, 0, head.Length);
            while (!m_stop)
            {
                DateTime start = DateTime.Now;
                byte[] jpeg = NextFrame(width, height);
                byte[] part = Encoding.ASCII.GetBytes("--" + Boundary + "\r\nContent-Type: image/jpeg\r\nContent-Length: " + jpeg.Length + "\r\n\r\n");
                s.Write(part, 0, part.Length);
                s.Write(jpeg, 0, jpeg.Length);
                s.Write(new byte[] { 13, 10 }, 0, 2);
                s.Flush();
                int wait = 1000 / fps - (int)(DateTime.Now - start).TotalMilliseconds;
                if (wait > 0) Thread.Sleep(wait);
            }
        }

        /// <summary>Draws the next frame: its number and the time, on a moving bar.</summary>
        private byte[] NextFrame(int width, int height)
        {
            int n;
            lock (m_lock) n = ++m_frameNumber;
            DateTime now = DateTime.Now;
            byte[] jpeg;
            using (Bitmap b = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(b))
                using (Font big = new Font(FontFamily.GenericSansSerif, height / 8f, FontStyle.Bold, GraphicsUnit.Pixel))
                using (Font small = new Font(FontFamily.GenericSansSerif, height / 14f, GraphicsUnit.Pixel))
                {
                    g.Clear(Color.FromArgb(30, 60, 30));
                    g.FillRectangle(Brushes.SaddleBrown, 0, height * 2 / 3, width, height / 3);
                    g.FillRectangle(Brushes.White, (n * 8) % width, height * 2 / 3 - 20, 20, 20);
                    g.DrawString("Frame " + n, big, Brushes.White, width / 20f, height / 6f);
                    g.DrawString(now.ToString("yyyy-MM-dd HH:mm:ss.fff"), small, Brushes.Yellow, width / 20f, height / 6f + height / 6f);
                }
                using (MemoryStream ms = new MemoryStream())
                {
                    b.Save(ms, ImageFormat.Jpeg);
                    jpeg = ms.ToArray();
                }
            }
            lock (m_lock)
            {
                m_frames[n] = jpeg;
                m_frames.Remove(n - 1000);
            }
            return jpeg;
        }

        private static void Reply(Stream s, string status, string headers, string body)
        {
            byte[] b = Encoding.ASCII.GetBytes(body ?? "");
            string head = "HTTP/1.0 " + status + "\r\nConnection: close\r\n" + headers + (body == null ? "" : "Content-Length: " + b.Length + "\r\n") + "\r\n";
            byte[] h = Encoding.ASCII.GetBytes(head);
            s.Write(h, 0, h.Length);
            s.Write(b, 0, b.Length);
            s.Flush();
        }

        /// <summary>Reads the request line and headers, up to the blank line.</summary>
        private static string ReadHead(Stream s)
        {
            StringBuilder sb = new StringBuilder();
            int c;
            while ((c = s.ReadByte()) >= 0)
            {
                sb.Append((char)c);
                if (sb.Length >= 4 && sb.ToString(sb.Length - 4, 4) == "\r\n\r\n") return sb.ToString();
                if (sb.Length > 16384) return null;
            }
            return null;
        }

        private static Dictionary<string, string> Query(string q)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            foreach (string p in q.Split('&'))
            {
                if (p.Length == 0) continue;
                int eq = p.IndexOf('=');
                string k = Uri.UnescapeDataString(eq < 0 ? p : p.Substring(0, eq));
                d[k] = eq < 0 ? "" : Uri.UnescapeDataString(p.Substring(eq + 1).Replace('+', ' '));
            }
            return d;
        }

        private static bool Same(byte[] a, byte[] b)
        {
            for (int i = 0; i < a.Length; i++)
                if (a[i] != b[i]) return false;
            return true;
        }
    }
}
