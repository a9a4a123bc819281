using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace IxveNo.classes
{
    /// <summary>
    /// Reads a camera's MJPEG stream (an HTTP multipart/x-mixed-replace reply, one JPEG per part)
    /// on its own thread and hands each JPEG frame to BackgroundProcessing.ProcessFrameCallback,
    /// until that returns false or StopStream is called. A lost connection is tried again every
    /// few seconds.
    /// </summary>
    public class MjpegDecoder
    {
        /// <summary>
        /// Bytes received from the camera since it was last set to 0.
        /// </summary>
        public int totalSize = 0;

        private Thread m_thread = null;
        private volatile bool m_stop = false;
        private HttpWebRequest m_request = null;
        private object m_lock = new object();

        /// <summary>
        /// Starts reading the stream at uri with basic authentication and returns at once.
        /// </summary>
        public void ParseStreamCallback(Uri uri, string user, string password)
        {
            StopStream();
            m_stop = false;
            m_thread = new Thread(() => ReadStream(uri, user, password));
            m_thread.IsBackground = true;
            m_thread.Start();
        }

        /// <summary>
        /// Stops reading and waits for the reading thread to end.
        /// </summary>
        public void StopStream()
        {
            m_stop = true;
            lock (m_lock)
            {
                if (m_request != null) m_request.Abort();
            }
            if (m_thread != null && m_thread != Thread.CurrentThread)
                m_thread.Join(10000);
            m_thread = null;
        }

        private void ReadStream(Uri uri, string user, string password)
        {
            while (!m_stop)
            {
                try
                {
                    HttpWebRequest req = (HttpWebRequest)WebRequest.Create(uri);
                    req.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(user + ":" + password));
                    req.Timeout = 10000;
                    req.ReadWriteTimeout = 10000;
                    lock (m_lock)
                    {
                        if (m_stop) return;
                        m_request = req;
                    }
                    using (WebResponse resp = req.GetResponse())
                    using (Stream s = resp.GetResponseStream())
                    {
                        if (!ReadParts(s, Boundary(resp.ContentType)))
                            m_stop = true;
                    }
                }
                catch (Exception e)
                {
                    if (!m_stop) Shared.StatLog("Camera stream: " + e.Message);
                }
                for (int i = 0; i < 50 && !m_stop; i++)
                    Thread.Sleep(100);
            }
        }

        /// <summary>
        /// The boundary named in a multipart content type, or null.
        /// </summary>
        static string Boundary(string contentType)
        {
            if (contentType == null) return null;
            foreach (string p in contentType.Split(';'))
            {
                string x = p.Trim();
                if (x.StartsWith("boundary=", StringComparison.OrdinalIgnoreCase))
                    return x.Substring(9).Trim('"');
            }
            return null;
        }

        /// <summary>
        /// Splits the stream into its parts and hands each part's body on as a frame. A part's
        /// body is Content-Length bytes when its headers say so, otherwise what lies before the
        /// next boundary. Without a boundary the whole reply is one frame. Returns false when
        /// the callback asked to stop, true when the stream ended.
        /// </summary>
        private bool ReadParts(Stream s, string boundary)
        {
            byte[] buf = new byte[256 * 1024];
            int len = 0;
            int n;

            if (boundary == null)
            {
                while ((n = Fill(s, ref buf, len)) > 0) len += n;
                if (len > 0) return Hand(buf, 0, len);
                return true;
            }

            byte[] marker = Encoding.ASCII.GetBytes(boundary.StartsWith("--") ? boundary : "--" + boundary);
            byte[] headerEnd = new byte[] { 13, 10, 13, 10 };

            while (!m_stop)
            {
                // A part is: boundary line, headers, blank line, body.
                int start = IndexOf(buf, len, marker, 0);
                int body = start < 0 ? -1 : IndexOf(buf, len, headerEnd, start + marker.Length);
                if (body >= 0)
                {
                    string headers = Encoding.ASCII.GetString(buf, start, body - start);
                    body += headerEnd.Length;
                    int contentLength = ContentLength(headers);
                    int end = -1;
                    if (contentLength >= 0)
                    {
                        if (len >= body + contentLength) end = body + contentLength;
                    }
                    else
                    {
                        end = IndexOf(buf, len, marker, body);
                        while (end > body && (buf[end - 1] == 13 || buf[end - 1] == 10)) end--;
                    }
                    if (end >= 0)
                    {
                        if (!Hand(buf, body, end - body)) return false;
                        Array.Copy(buf, end, buf, 0, len - end);
                        len -= end;
                        continue;
                    }
                }
                else
                {
                    // Nothing before a boundary belongs to a part; keep only what could be the
                    // start of one.
                    int keep = start >= 0 ? start : Math.Max(len - marker.Length + 1, 0);
                    Array.Copy(buf, keep, buf, 0, len - keep);
                    len -= keep;
                }

                n = Fill(s, ref buf, len);
                if (n <= 0) return true;
                len += n;
            }
            return true;
        }

        /// <summary>
        /// Reads more of the stream after the first len bytes of buf, growing buf when full.
        /// </summary>
        private int Fill(Stream s, ref byte[] buf, int len)
        {
            if (len == buf.Length) Array.Resize(ref buf, buf.Length * 2);
            int n = s.Read(buf, len, buf.Length - len);
            if (n > 0) totalSize += n;
            return n;
        }

        private bool Hand(byte[] buf, int offset, int count)
        {
            if (count <= 0) return true;
            byte[] frame = new byte[count];
            Array.Copy(buf, offset, frame, 0, count);
            return BackgroundProcessing.ProcessFrameCallback(frame);
        }

        static int ContentLength(string headers)
        {
            foreach (string line in headers.Split(new string[] { "\r\n" }, StringSplitOptions.None))
            {
                int colon = line.IndexOf(':');
                if (colon > 0 && line.Substring(0, colon).Trim().Equals("Content-Length", StringComparison.OrdinalIgnoreCase))
                {
                    int x;
                    if (int.TryParse(line.Substring(colon + 1).Trim(), out x)) return x;
                }
            }
            return -1;
        }

        static int IndexOf(byte[] buf, int len, byte[] what, int from)
        {
            for (int i = Math.Max(from, 0); i <= len - what.Length; i++)
            {
                int j = 0;
                while (j < what.Length && buf[i + j] == what[j]) j++;
                if (j == what.Length) return i;
            }
            return -1;
        }
    }
}
