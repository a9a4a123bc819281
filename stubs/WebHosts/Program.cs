// Stand-in for the web hosts the program calls: the standalone server.
// Usage: mono WebHosts.exe [--port N] [--store FOLDER] [--certs FOLDER] [--latest-version a.b.c.d]
// It prints "listening on 127.0.0.1:N" and runs until it is stopped (or its standard input closes
// with --stop-on-eof).
using System;
using System.Threading;

namespace WebHosts
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 8631;
            string store = "webhosts-store", certs = null, latest = null;
            bool stopOnEof = false;
            for (int i = 0; i < args.Length; i++)
            {
                string next = i + 1 < args.Length ? args[i + 1] : "";
                switch (args[i])
                {
                    case "--port": port = int.Parse(next); i++; break;
                    case "--store": store = next; i++; break;
                    case "--certs": certs = next; i++; break;
                    case "--latest-version": latest = next; i++; break;
                    case "--stop-on-eof": stopOnEof = true; break;
                    default:
                        Console.Error.WriteLine("usage: WebHosts.exe [--port N] [--store FOLDER] [--certs FOLDER] [--latest-version a.b.c.d] [--stop-on-eof]");
                        return 2;
                }
            }
            var server = new WebHostsServer(store) { Log = Console.Out, LatestVersion = latest };
            if (certs != null)
                server.CertificateFolder = certs;
            server.Start(port);
            Console.WriteLine("listening on 127.0.0.1:" + server.Port + ", store " + server.Store + ", certificates " + server.CertificateFolder);
            if (stopOnEof)
            {
                while (Console.In.ReadLine() != null) { }
                server.Stop();
                return 0;
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
