// Stands in for an AXIS camera's HTTP interface (a device): starts one CameraServer on
// 127.0.0.1 from the command line and runs until standard input closes or Ctrl+C.
using System;
using System.Threading;

namespace CameraStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 8090, inputs = 1;
            string user = "root", password = "pass", firmware = "5.40";
            bool radar = false;
            try
            {
                for (int i = 0; i < args.Length; i++)
                    switch (args[i])
                    {
                        case "--port": port = int.Parse(args[++i]); break;
                        case "--user": user = args[++i]; break;
                        case "--password": password = args[++i]; break;
                        case "--radar": radar = true; break;
                        case "--inputs": inputs = int.Parse(args[++i]); break;
                        case "--firmware": firmware = args[++i]; break;
                        default: throw new FormatException("unknown option " + args[i]);
                    }
                if (inputs < 1) throw new FormatException("--inputs must be at least 1");
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is OverflowException)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine("usage: CameraStandIn [--port N] [--user U] [--password P] [--radar] [--inputs N] [--firmware V]");
                return 2;
            }
            using (var server = new CameraServer(port, user, password, radar, inputs, firmware))
            {
                server.Start();
                Console.WriteLine("Camera stand-in on http://127.0.0.1:" + port + "/ (" + (radar ? "radar" : "camera") + ", " + inputs + " input(s), firmware " + firmware + ")");
                var done = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set(); };
                new Thread(() => { while (Console.In.ReadLine() != null) { } done.Set(); }) { IsBackground = true }.Start();
                done.WaitOne();
            }
            return 0;
        }
    }
}
