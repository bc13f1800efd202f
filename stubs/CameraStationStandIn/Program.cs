// Stands in for the camera-station SOAP server (a server that commands cameras): starts one
// StationServer on 127.0.0.1 from the command line and runs until standard input closes or Ctrl+C.
using System;
using System.Collections.Generic;
using System.Threading;

namespace CameraStationStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 50333;
            string user = "root", password = "pass";
            var cameras = new List<string>();
            StationServer server;
            try
            {
                for (int i = 0; i < args.Length; i++)
                    switch (args[i])
                    {
                        case "--port": port = int.Parse(args[++i]); break;
                        case "--user": user = args[++i]; break;
                        case "--password": password = args[++i]; break;
                        case "--camera": cameras.Add(args[++i]); break;
                        default: throw new FormatException("unknown option " + args[i]);
                    }
                server = new StationServer(port, user, password, cameras.ToArray());
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is OverflowException)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine("usage: CameraStationStandIn [--port N] [--user U] [--password P] [--camera SERIAL:CHANNEL:TOKEN]...");
                return 2;
            }
            using (server)
            {
                server.Start();
                Console.WriteLine("Camera-station stand-in on http://127.0.0.1:" + port + "/ with cameras " + (cameras.Count > 0 ? string.Join(", ", cameras) : "00408C123456:0:source-1"));
                var done = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set(); };
                new Thread(() => { while (Console.In.ReadLine() != null) { } done.Set(); }) { IsBackground = true }.Start();
                done.WaitOne();
            }
            return 0;
        }
    }
}
