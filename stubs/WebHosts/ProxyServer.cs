// Stand-in for the web hosts the program calls (updates, crash reports, texting, SMS, the results
// site, downloads). This part is the transport: a small HTTP proxy on 127.0.0.1 that takes
// absolute-URI requests ("GET http://host/path HTTP/1.1") and CONNECT host:443, ending TLS itself
// with a certificate for the host, and hands each request to WebHostsServer to answer.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Web;

namespace WebHosts
{
    /// <summary>One request as the program sent it.</summary>
    public class WebRequestData
    {
        public string Method = "";
        public string Host = "";
        public string Path = "";
        public NameValueCollection Query = new NameValueCollection();
        public NameValueCollection Headers = new NameValueCollection(StringComparer.OrdinalIgnoreCase);
        public byte[] Body = new byte[0];
        public bool Https;

        /// <summary>The body as a url-encoded form (POST).</summary>
        public NameValueCollection Form
        {
            get { return HttpUtility.ParseQueryString(Encoding.UTF8.GetString(Body), Encoding.UTF8); }
        }
    }

    /// <summary>The answer to one request.</summary>
    public class WebReply
    {
        public int Status = 200;
        public string ContentType = "text/plain; charset=utf-8";
        public byte[] Body = new byte[0];

        public static WebReply Text(string text, int status = 200)
        {
            return new WebReply { Status = status, Body = Encoding.UTF8.GetBytes(text ?? "") };
        }

        public static WebReply NotFound(string what)
        {
            return Text("Not found: " + what, 404);
        }
    }

    public abstract class ProxyServer
    {
        private TcpListener listener;
        private Thread acceptThread;
        private volatile bool stopping;
        private readonly Dictionary<string, X509Certificate2> certificates = new Dictionary<string, X509Certificate2>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Folder holding host.pfx for each https host (made by setup.sh).</summary>
        public string CertificateFolder { get; set; }

        public int Port { get; private set; }

        /// <summary>Lines telling what was asked and answered; also written to the console.</summary>
        public TextWriter Log { get; set; }

        protected ProxyServer()
        {
            string data = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            if (string.IsNullOrEmpty(data))
                data = System.IO.Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? ".", ".local/share");
            CertificateFolder = System.IO.Path.Combine(data, "ixveno-webhosts");
        }

        /// <summary>Listens on 127.0.0.1:port (0 picks a free port; Port tells which).</summary>
        public void Start(int port = 0)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            stopping = false;
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "WebHosts accept" };
            acceptThread.Start();
        }

        public void Stop()
        {
            stopping = true;
            try { listener?.Stop(); } catch { }
            acceptThread?.Join(2000);
        }

        /// <summary>The proxy address for http_proxy or WebProxy.</summary>
        public string ProxyUrl { get { return "http://127.0.0.1:" + Port; } }

        protected abstract WebReply Answer(WebRequestData request);

        protected void Note(string line)
        {
            lock (this)
            {
                try { Log?.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + line); Log?.Flush(); } catch { }
            }
        }

        private void AcceptLoop()
        {
            while (!stopping)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch { if (stopping) return; continue; }
                new Thread(() => Serve(client)) { IsBackground = true, Name = "WebHosts connection" }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            // Each connection carries one request (after a CONNECT, the CONNECT line and one
            // request inside TLS) and is then closed, and the reply says Connection: close; an
            // HTTP/1.1 server by default keeps the connection open for further requests.
            using (client)
            {
                try
                {
                    client.ReceiveTimeout = 30000;
                    Stream stream = client.GetStream();
                    WebRequestData request = ReadRequest(stream, null);
                    if (request == null)
                        return;
                    if (request.Method == "CONNECT")
                    {
                        string host = request.Path.Split(':')[0];
                        X509Certificate2 certificate = CertificateFor(host);
                        if (certificate == null)
                        {
                            Note("CONNECT " + request.Path + " refused: no certificate for the host in " + CertificateFolder);
                            WriteReply(stream, WebReply.Text("No certificate for " + host, 502));
                            return;
                        }
                        byte[] ok = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                        stream.Write(ok, 0, ok.Length);
                        stream.Flush();
                        var ssl = new SslStream(stream, false);
                        ssl.AuthenticateAsServer(certificate, false, SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, false);
                        stream = ssl;
                        request = ReadRequest(stream, host);
                        if (request == null)
                            return;
                        request.Https = true;
                    }
                    WebReply reply;
                    try { reply = Answer(request); }
                    catch (Exception ex) { reply = WebReply.Text("Error: " + ex.Message, 500); }
                    Note(request.Method + " " + (request.Https ? "https://" : "http://") + request.Host + request.Path + " -> " + reply.Status + " (" + reply.Body.Length + " bytes)");
                    WriteReply(stream, reply);
                    stream.Flush();
                }
                catch (Exception ex)
                {
                    Note("connection error: " + ex.Message);
                }
            }
        }

        private X509Certificate2 CertificateFor(string host)
        {
            lock (certificates)
            {
                X509Certificate2 certificate;
                if (certificates.TryGetValue(host, out certificate))
                    return certificate;
                string file = System.IO.Path.Combine(CertificateFolder, host + ".pfx");
                if (!File.Exists(file))
                    return null;
                certificate = new X509Certificate2(file, "", X509KeyStorageFlags.Exportable);
                certificates[host] = certificate;
                return certificate;
            }
        }

        private static string ReadLine(Stream stream)
        {
            var bytes = new List<byte>();
            while (true)
            {
                int b = stream.ReadByte();
                if (b < 0)
                    return bytes.Count == 0 ? null : Encoding.ASCII.GetString(bytes.ToArray());
                if (b == '\n')
                    break;
                if (b != '\r')
                    bytes.Add((byte)b);
            }
            return Encoding.ASCII.GetString(bytes.ToArray());
        }

        /// <summary>
        /// Reads a request: the request line, the headers and the body (by Content-Length or
        /// chunked). defaultHost is the CONNECT host, for origin-form paths inside TLS.
        /// </summary>
        private static WebRequestData ReadRequest(Stream stream, string defaultHost)
        {
            string line = ReadLine(stream);
            if (string.IsNullOrEmpty(line))
                return null;
            string[] parts = line.Split(' ');
            if (parts.Length < 2)
                return null;
            var request = new WebRequestData { Method = parts[0].ToUpperInvariant() };
            string target = parts[1];
            string header;
            while (!string.IsNullOrEmpty(header = ReadLine(stream)))
            {
                int colon = header.IndexOf(':');
                if (colon > 0)
                    request.Headers.Add(header.Substring(0, colon).Trim(), header.Substring(colon + 1).Trim());
            }
            if (request.Method == "CONNECT")
            {
                request.Path = target;
                return request;
            }
            string query = "";
            if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || target.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                var uri = new Uri(target);
                request.Host = uri.Host;
                request.Path = uri.AbsolutePath;
                query = uri.Query;
            }
            else
            {
                request.Host = (request.Headers["Host"] ?? defaultHost ?? "").Split(':')[0];
                int q = target.IndexOf('?');
                request.Path = q < 0 ? target : target.Substring(0, q);
                query = q < 0 ? "" : target.Substring(q);
            }
            request.Path = Uri.UnescapeDataString(request.Path);
            request.Query = HttpUtility.ParseQueryString(query.TrimStart('?'), Encoding.UTF8);

            var body = new MemoryStream();
            if ((request.Headers["Transfer-Encoding"] ?? "").IndexOf("chunked", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                while (true)
                {
                    string size = ReadLine(stream) ?? "0";
                    int n = Convert.ToInt32(size.Split(';')[0].Trim(), 16);
                    if (n == 0)
                    {
                        while (!string.IsNullOrEmpty(ReadLine(stream))) { }
                        break;
                    }
                    Copy(stream, body, n);
                    ReadLine(stream);
                }
            }
            else
            {
                long length;
                if (long.TryParse(request.Headers["Content-Length"], out length) && length > 0)
                    Copy(stream, body, length);
            }
            request.Body = body.ToArray();
            return request;
        }

        private static void Copy(Stream from, Stream to, long count)
        {
            byte[] buffer = new byte[65536];
            while (count > 0)
            {
                int n = from.Read(buffer, 0, (int)Math.Min(buffer.Length, count));
                if (n <= 0)
                    throw new IOException("connection closed in the body");
                to.Write(buffer, 0, n);
                count -= n;
            }
        }

        private static void WriteReply(Stream stream, WebReply reply)
        {
            // Only 200, 404, 403 and 502 get their standard reason phrases. Any other status, such
            // as the 500 sent when Answer throws, goes out as "Error" rather than its standard
            // phrase, which for 500 is "Internal Server Error".
            string reason = reply.Status == 200 ? "OK" : reply.Status == 404 ? "Not Found" : reply.Status == 403 ? "Forbidden" : reply.Status == 502 ? "Bad Gateway" : "Error";
            string head = "HTTP/1.1 " + reply.Status + " " + reason + "\r\n" +
                          "Content-Type: " + reply.ContentType + "\r\n" +
                          "Content-Length: " + reply.Body.Length + "\r\n" +
                          "Connection: close\r\n\r\n";
            byte[] h = Encoding.ASCII.GetBytes(head);
            stream.Write(h, 0, h.Length);
            stream.Write(reply.Body, 0, reply.Body.Length);
        }
    }
}
