// Stands in for an AXIS camera's HTTP interface (a device): param.cgi, ptz.cgi, ptzconfig.cgi,
// date.cgi and record/list.cgi on loopback behind HTTP Basic auth, every answer computed from
// this stand-in's own parameters, PTZ state, presets, clock and recordings.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace CameraStandIn
{
    /// <summary>The position of one camera (input).</summary>
    public struct PtzState
    {
        public int Pan, Tilt, Zoom, Focus, Iris;
        public override string ToString() { return "pan=" + Pan + " tilt=" + Tilt + " zoom=" + Zoom + " focus=" + Focus + " iris=" + Iris; }
    }

    public class CameraServer : IDisposable
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        readonly HttpListener listener = new HttpListener();
        readonly string user, password;
        readonly bool radar;
        readonly int inputs;
        readonly Dictionary<string, string> parameters;
        readonly DateTime firstStartUtc;
        readonly PtzState[] ptz;
        readonly Dictionary<int, PtzState>[] presets;
        readonly List<string> requests = new List<string>();
        readonly object sync = new object();

        public CameraServer(int port = 8090, string user = "root", string password = "pass", bool radar = false, int inputs = 1, string firmware = "5.40")
        {
            this.user = user; this.password = password; this.radar = radar; this.inputs = inputs;
            parameters = new Dictionary<string, string> {
                { "root.Brand.ProdType", radar ? "Radar" : "Network Camera" },
                { "root.ImageSource.NbrOfSources", inputs.ToString(Inv) },
                { "root.Properties.Firmware.Version", firmware } };
            ptz = new PtzState[inputs];
            presets = Enumerable.Range(0, inputs).Select(i => new Dictionary<int, PtzState>()).ToArray();
            DateTime now = DateTime.UtcNow;
            // Recordings run back to back from one hour before start-up, on whole seconds.
            firstStartUtc = new DateTime(now.Ticks - now.Ticks % TimeSpan.TicksPerSecond, DateTimeKind.Utc).AddHours(-1);
            // Only loopback is served, whereas a camera answers on its network address.
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        /// <summary>The current position of camera 1..inputs.</summary>
        public PtzState GetPtz(int camera) { lock (sync) return ptz[camera - 1]; }

        /// <summary>Path and query of every authorized request received, oldest first.</summary>
        public string[] Requests { get { lock (sync) return requests.ToArray(); } }

        public void Start()
        {
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop() { if (listener.IsListening) listener.Stop(); }

        public void Dispose() { Stop(); listener.Close(); }

        void Listen()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            int status = 200;
            string type = "text/plain", body;
            string path = ctx.Request.Url.AbsolutePath;
            NameValueCollection q = ctx.Request.QueryString;
            try
            {
                if (!Authorized(ctx.Request.Headers["Authorization"]))
                {
                    ctx.Response.AddHeader("WWW-Authenticate", "Basic realm=\"AXIS\"");
                    status = 401; body = "401 Unauthorized";
                }
                else
                {
                    lock (sync) requests.Add(ctx.Request.Url.PathAndQuery);
                    Console.WriteLine(ctx.Request.Url.PathAndQuery);
                    switch (path)
                    {
                        case "/axis-cgi/param.cgi": body = Params(q); break;
                        case "/axis-cgi/com/ptz.cgi":
                        case "/axis-cgi/com/ptzconfig.cgi": body = Ptz(path.EndsWith("ptzconfig.cgi"), q); status = 204; break;
                        case "/axis-cgi/date.cgi":
                        case "/axis-cgi/admin/date.cgi":
                            if (q["action"] != "get") throw new ArgumentException("action must be get");
                            // The time comes from the host's local clock rather than a device
                            // clock, and only action=get is accepted, whereas a camera's date.cgi
                            // can also set the time.
                            body = DateTime.Now.ToString("MMM dd, yyyy HH:mm:ss", Inv); break;
                        case "/axis-cgi/record/list.cgi": body = List(q); type = "text/xml"; break;
                        default: status = 404; body = "Not found: " + path; break;
                    }
                }
            }
            catch (ArgumentException e) { status = 400; body = "Error: " + e.Message; Console.WriteLine("400 " + body); }
            try
            {
                ctx.Response.StatusCode = status;
                if (status != 204)
                {
                    byte[] data = Encoding.UTF8.GetBytes(body);
                    ctx.Response.ContentType = type + "; charset=utf-8";
                    ctx.Response.ContentLength64 = data.Length;
                    ctx.Response.OutputStream.Write(data, 0, data.Length);
                }
                ctx.Response.Close();
            }
            catch (Exception e) { Console.WriteLine("Answer to " + path + " failed: " + e.Message); }
        }

        bool Authorized(string header)
        {
            if (header == null || !header.StartsWith("Basic ")) return false;
            try { return Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim())) == user + ":" + password; }
            catch (FormatException) { return false; }
        }

        static int Int(NameValueCollection q, string name, int missing)
        {
            int v;
            if (q[name] == null) return missing;
            if (!int.TryParse(q[name], NumberStyles.Integer, Inv, out v)) throw new ArgumentException(name + " is not a number: " + q[name]);
            return v;
        }

        string Params(NameValueCollection q)
        {
            if (q["action"] != "list") throw new ArgumentException("action must be list");
            var text = new StringBuilder();
            foreach (string g in (q["group"] ?? "root").Split(','))
            {
                string full = g == "root" || g.StartsWith("root.") ? g : "root." + g;
                var found = parameters.Where(p => p.Key == full || p.Key.StartsWith(full + ".")).ToList();
                if (found.Count == 0) text.Append("# Error: Error -1 getting param in group '" + g + "'\n");
                foreach (var p in found) text.Append(p.Key + "=" + p.Value + "\n");
            }
            return text.ToString();
        }

        string Ptz(bool config, NameValueCollection q)
        {
            if (radar) throw new ArgumentException("a radar takes no PTZ commands");
            int cam = Int(q, "camera", 1);
            if (cam < 1 || cam > inputs) throw new ArgumentException("camera " + cam + " is not in 1.." + inputs);
            lock (sync)
            {
                // Pan, tilt, zoom, focus and iris are bare counters changed by sums with no
                // limits, whereas a camera keeps each within its own range.
                PtzState s = ptz[cam - 1];
                bool done = false;
                if (config && q["setserverpresetno"] != null) { presets[cam - 1][Int(q, "setserverpresetno", 0)] = s; done = true; }
                string move = config ? null : q["move"];
                if (move != null && move != "stop")
                {
                    int speed = Int(q, "speed", 1);
                    int dt = move.StartsWith("up") ? 1 : move.StartsWith("down") ? -1 : 0;
                    string side = move.Substring(dt > 0 ? 2 : dt < 0 ? 4 : 0);
                    int dp = side == "left" ? -1 : side == "right" ? 1 : 0;
                    if (move == "home") { s.Pan = 0; s.Tilt = 0; }
                    else if (side != "" && dp == 0 || dt == 0 && dp == 0) throw new ArgumentException("unknown move " + move);
                    else { s.Pan += dp * speed; s.Tilt += dt * speed; }
                }
                if (!config)
                {
                    s.Zoom += Int(q, "rzoom", 0); s.Focus += Int(q, "rfocus", 0); s.Iris += Int(q, "riris", 0);
                    done = move != null || q["rzoom"] != null || q["rfocus"] != null || q["riris"] != null;
                    if (q["gotoserverpresetno"] != null)
                    {
                        int no = Int(q, "gotoserverpresetno", 0);
                        if (!presets[cam - 1].TryGetValue(no, out s)) throw new ArgumentException("preset " + no + " is not set on camera " + cam);
                        done = true;
                    }
                }
                if (!done) throw new ArgumentException("no PTZ command this cgi takes");
                ptz[cam - 1] = s;
                Console.WriteLine("camera " + cam + ": " + s);
            }
            return null;
        }

        static DateTime? Utc(NameValueCollection q, string name)
        {
            DateTime t;
            if (q[name] == null) return null;
            if (!DateTime.TryParse(q[name], Inv, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out t)) throw new ArgumentException(name + " is not a time: " + q[name]);
            return t;
        }

        string List(NameValueCollection q)
        {
            DateTime now = DateTime.UtcNow;
            DateTime? from = Utc(q, "starttime"), to = Utc(q, "stoptime");
            var found = new List<XElement>();
            // Recordings are invented, not stored: each input gets one ten-minute piece for every
            // ten minutes since firstStartUtc, unlike a camera, which lists what its storage
            // holds. At 25 minutes past firstStartUtc, pieces is ceil(2.5) = 3, listed as k = 2,
            // 1, 0, and k = 2 runs from +20 minutes to now with status recording. Just after
            // start-up there are 7 pieces, the newest only a moment long.
            int pieces = (int)Math.Ceiling((now - firstStartUtc).TotalMinutes / 10);
            for (int k = pieces - 1; k >= 0; k--)          // newest first, as a camera lists them
                for (int src = 1; src <= inputs; src++)
                {
                    DateTime start = firstStartUtc.AddMinutes(10 * k), stop = k == pieces - 1 ? now : start.AddMinutes(10);
                    string id = start.ToString("yyyyMMdd_HHmmss", Inv) + "_" + src + "_" + k;
                    if (from != null && stop < from || to != null && start > to || q["recordingid"] != null && q["recordingid"] != id
                        || q["source"] != null && q["source"] != src.ToString(Inv) || q["recordingtype"] != null && q["recordingtype"] != "continuous")
                        continue;
                    // Disk, type, trigger and video format are fixed values for every piece, where
                    // a camera reports those of each actual recording.
                    found.Add(new XElement("recording", new XAttribute("diskid", "SD_DISK"), new XAttribute("recordingid", id),
                        new XAttribute("starttime", UtcText(start)), new XAttribute("starttimelocal", LocalText(start)),
                        new XAttribute("stoptime", UtcText(stop)), new XAttribute("stoptimelocal", LocalText(stop)),
                        new XAttribute("recordingtype", "continuous"), new XAttribute("eventid", "continuous"), new XAttribute("eventtrigger", "continuous"),
                        new XAttribute("recordingstatus", k == pieces - 1 ? "recording" : "completed"), new XAttribute("source", src), new XAttribute("locked", "No"),
                        new XElement("video", new XAttribute("mimetype", "video/x-h264"), new XAttribute("source", src), new XAttribute("width", 1280),
                            new XAttribute("height", 720), new XAttribute("framerate", "30:1"), new XAttribute("resolution", "1280x720"))));
                }
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" + new XElement("root", new XElement("recordings",
                new XAttribute("totalnumberofrecordings", found.Count), new XAttribute("numberofrecordings", found.Count), found));
        }

        static string UtcText(DateTime t) { return t.ToString("yyyy-MM-ddTHH:mm:ss.ffffff", Inv) + "Z"; }
        static string LocalText(DateTime t) { return t.ToLocalTime().ToString("yyyy-MM-ddTHH:mm:ss.ffffffzzz", Inv); }
    }
}
