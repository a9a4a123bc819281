// Stands in for the Axis network camera: runs AxisCamera on 127.0.0.1 until Enter or Ctrl-C.
//   mono CameraStandIn.exe [port]      (default 8081; the program's cameraIp is then 127.0.0.1:8081)
using System;
using System.Threading;

namespace CameraStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 8081;
            if (args.Length > 0 && !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: CameraStandIn.exe [port]");
                return 2;
            }
            using (AxisCamera camera = new AxisCamera(port))
            {
                camera.CommandReceived += c => Console.WriteLine("ptz: " + c);
                Console.WriteLine("camera at " + camera.Address + " (set the program's camera IP address to it)");
                if (Console.IsInputRedirected)
                    Thread.Sleep(Timeout.Infinite);
                Console.ReadLine();
            }
            return 0;
        }
    }
}
