// Stands in for the camera-station SOAP server (a server that commands cameras): the
// CameraStation (CameraManagement, MediaConfiguration, PtzControl) and Storage (StorageBasic,
// StoragePlayback) services on loopback behind HTTP Basic auth, answering SOAP 1.1 by action.
// Every answer is computed from this stand-in's cameras, their stream profiles, the PTZ commands
// received and its clock; one recording per camera runs from one hour before start-up.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace CameraStationStandIn
{
    /// <summary>The stream profile the station holds for one camera.</summary>
    public class StreamProfile
    {
        public string VideoEncoding = "H264", AudioEncoding = "Undefined", Resolution = "1280x720";
        public float Framerate = 30;
        public int Compression = 30;
        public override string ToString() { return VideoEncoding + " " + Resolution + " " + Framerate.ToString(CultureInfo.InvariantCulture) + " fps, compression " + Compression; }
    }

    public class StationServer : IDisposable
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/",
            Svc = "http://www.axis.com/webservice/camerastation", Sch = "http://www.axis.com/webservice/camerastation/schema",
            Sts = "http://www.axis.com/webservice/storage", Stss = "http://www.axis.com/webservice/storage/schema";
        static readonly Dictionary<string, string[]> Actions = new Dictionary<string, string[]> {
            { "/webservice/CameraStation/CameraManagement", new[] { "ListCameras" } },
            { "/webservice/CameraStation/MediaConfiguration", new[] { "ListStreamProfiles", "SetStreamProfile", "GetStreamUri" } },
            { "/webservice/CameraStation/PtzControl", new[] { "SetPtzOperation" } },
            { "/webservice/Storage/StorageBasic", new[] { "ListRecordings", "ListRecordingBlocks", "GetRecordingAttributes" } },
            { "/webservice/Storage/StoragePlayback", new[] { "GetPlaybackUri" } } };

        class Camera { public string Serial, Token; public int Channel; public StreamProfile Profile = new StreamProfile(); public List<string> Ptz = new List<string>(); }

        readonly HttpListener listener = new HttpListener();
        readonly string user, password;
        readonly List<Camera> cameras = new List<Camera>();
        readonly List<string> received = new List<string>();
        readonly DateTime recordingStartUtc;
        readonly object sync = new object();

        /// <summary>cameras: "SERIAL:CHANNEL:TOKEN" each, channel 0-based.</summary>
        public StationServer(int port = 50333, string user = "root", string password = "pass", params string[] cameras)
        {
            this.user = user; this.password = password;
            foreach (string c in cameras.Length > 0 ? cameras : new[] { "00408C123456:0:source-1" })
            {
                string[] p = c.Split(':');
                if (p.Length != 3 || p[0] == "" || p[2] == "") throw new FormatException("camera must be SERIAL:CHANNEL:TOKEN: " + c);
                this.cameras.Add(new Camera { Serial = p[0], Channel = int.Parse(p[1], CultureInfo.InvariantCulture), Token = p[2] });
            }
            DateTime now = DateTime.UtcNow;
            recordingStartUtc = new DateTime(now.Ticks - now.Ticks % TimeSpan.TicksPerSecond, DateTimeKind.Utc).AddHours(-1);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        /// <summary>The stream profile stored for a source token.</summary>
        public StreamProfile GetProfile(string token) { lock (sync) return Find(token).Profile; }

        /// <summary>The PTZ commands a camera received, oldest first.</summary>
        public string[] GetPtzCommands(string token) { lock (sync) return Find(token).Ptz.ToArray(); }

        /// <summary>The SOAP actions of every authorized call, oldest first.</summary>
        public string[] Received { get { lock (sync) return received.ToArray(); } }

        public void Start()
        {
            listener.Start();
            new Thread(() => { while (true) { HttpListenerContext ctx; try { ctx = listener.GetContext(); } catch (Exception) { return; } ThreadPool.QueueUserWorkItem(_ => Handle(ctx)); } }) { IsBackground = true }.Start();
        }

        public void Stop() { if (listener.IsListening) listener.Stop(); }

        public void Dispose() { Stop(); listener.Close(); }

        //The camera of a source token, or of a recording token (prefix "recording-")
        Camera Find(string token, string prefix = "")
        {
            Camera cam = cameras.FirstOrDefault(c => prefix + c.Token == token);
            if (cam == null) throw new ArgumentException("unknown " + (prefix == "" ? "source" : "recording") + " token " + token);
            return cam;
        }

        void Handle(HttpListenerContext ctx)
        {
            int status = 200;
            string path = ctx.Request.Url.AbsolutePath, body = "";
            string text = new System.IO.StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();   // read in full, also when refused, to keep the connection in step
            string header = ctx.Request.Headers["Authorization"];
            bool authorized = false;
            try { authorized = header != null && header.StartsWith("Basic ") && Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim())) == user + ":" + password; }
            catch (FormatException) { }
            if (!authorized)
            {
                ctx.Response.AddHeader("WWW-Authenticate", "Basic realm=\"Camera Station\"");
                status = 401;
            }
            else if (ctx.Request.HttpMethod != "POST")
                status = path == "/webservice/CameraStation/MediaStorage" ? 401 : 405;   // refused; the Date header still tells the station's time
            else
            {
                string action = (ctx.Request.Headers["SOAPAction"] ?? "").Trim('"');
                action = action.Substring(action.LastIndexOf('/') + 1);
                try
                {
                    XElement request = XDocument.Parse(text).Root.Elements(Soap + "Body").Elements().First();
                    if (!Actions.ContainsKey(path) || !Actions[path].Contains(action) || request.Name != (path.Contains("/Storage/") ? Sts : Svc) + action)
                        throw new ArgumentException("unknown action " + action + " at " + path);
                    XElement answer;
                    lock (sync) { received.Add(action); answer = Answer(action, request); }
                    body = Envelope(answer);
                }
                catch (Exception e)
                {
                    Console.WriteLine("Fault: " + e.Message);
                    status = 500;
                    body = Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", e.Message)));
                }
            }
            try
            {
                ctx.Response.StatusCode = status;
                byte[] data = Encoding.UTF8.GetBytes(body);
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.ContentLength64 = data.Length;
                ctx.Response.OutputStream.Write(data, 0, data.Length);
                ctx.Response.Close();
            }
            catch (Exception e) { Console.WriteLine("Answer to " + path + " failed: " + e.Message); }
        }

        static string Envelope(XElement content)
        {
            return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", content)).ToString(SaveOptions.DisableFormatting);
        }

        static string Text(XElement parent, XName name)
        {
            XElement e = parent.Element(name);
            if (e == null) throw new ArgumentException(name.LocalName + " is missing");
            return e.Value;
        }

        static string Time(DateTime utc) { return XmlConvert.ToString(utc, XmlDateTimeSerializationMode.Utc); }

        //The items of a list request that its filter (Operand equals Value, naming a known token), Skip and Take keep
        static IEnumerable<T> Page<T>(XElement request, XNamespace schema, string operand, IEnumerable<T> items, Func<T, string> key)
        {
            XNamespace ns = request.Name.Namespace;
            foreach (XElement f in request.Elements(ns + "Filter").Elements(schema + "IncludeFunctions"))
            {
                if (Text(f, schema + "Operand") != operand || Text(f, schema + "Operator") != "Equals") throw new ArgumentException("filter takes only " + operand + " Equals");
                string value = Text(f, schema + "Value");
                items = items.Where(i => key(i) == value).ToList();
                if (!items.Any()) throw new ArgumentException("unknown " + operand + " " + value);
            }
            return items.Skip(int.Parse(Text(request, ns + "Skip"), CultureInfo.InvariantCulture)).Take(int.Parse(Text(request, ns + "Take"), CultureInfo.InvariantCulture));
        }

        XElement Answer(string action, XElement q)
        {
            DateTime now = DateTime.UtcNow;
            XElement response = new XElement(q.Name.Namespace + (action + "Response"));
            switch (action)
            {
                case "ListCameras":
                    response.Add(new XElement(Svc + "Cameras", Page(q, Sch, "SourceToken", cameras, c => c.Token).Select(c => new XElement(Sch + "Cameras",
                        new XElement(Sch + "SourceToken", c.Token), new XElement(Sch + "SerialNumber", c.Serial), new XElement(Sch + "Channel", c.Channel)))));
                    break;
                case "ListStreamProfiles":
                    response.Add(Page(q, Sch, "SourceToken", cameras, c => c.Token).Select(c => new XElement(Svc + "StreamProfiles",
                        new XElement(Sch + "SourceToken", c.Token), new XElement(Sch + "VideoEncoding", c.Profile.VideoEncoding), new XElement(Sch + "AudioEncoding", c.Profile.AudioEncoding),
                        new XElement(Sch + "Resolution", c.Profile.Resolution), new XElement(Sch + "Framerate", XmlConvert.ToString(c.Profile.Framerate)), new XElement(Sch + "Compression", c.Profile.Compression))));
                    break;
                case "SetStreamProfile":
                    XElement info = q.Element(Svc + "info") ?? throw new ArgumentException("info is missing");
                    Camera cam = Find(Text(info, Sch + "SourceToken"));
                    string encoding = Text(info, Sch + "VideoEncoding");
                    if (!new[] { "JPEG", "MPEG4", "H264" }.Contains(encoding)) throw new ArgumentException("unknown video encoding " + encoding);
                    cam.Profile = new StreamProfile { VideoEncoding = encoding, AudioEncoding = Text(info, Sch + "AudioEncoding"), Resolution = Text(info, Sch + "Resolution"),
                        Framerate = XmlConvert.ToSingle(Text(info, Sch + "Framerate")), Compression = XmlConvert.ToInt32(Text(info, Sch + "Compression")) };
                    Console.WriteLine(cam.Token + ": stream profile " + cam.Profile);
                    break;
                case "GetStreamUri":
                    cam = Find(Text(q, Svc + "SourceToken"));
                    // The URI is built from the stored profile, but nothing is served behind it:
                    // any request here other than a SOAP POST gets 405, or 401 for MediaStorage.
                    // The station's URI, by contrast, leads to the camera's video.
                    response.Add(new XElement(Svc + "GetStreamUriResult", new XElement(Sch + "Uri", "live/" + cam.Token + "?resolution=" + cam.Profile.Resolution + "&fps=" + XmlConvert.ToString(cam.Profile.Framerate))));
                    break;
                case "SetPtzOperation":
                    cam = Find(Text(q, Svc + "SourceToken"));
                    string command = Text(q, Svc + "PtzCommand");
                    // The command is only stored and counted; no camera moves, unlike the station,
                    // which passes PTZ commands on to its cameras.
                    cam.Ptz.Add(command);
                    Console.WriteLine(cam.Token + ": " + command);
                    response.Add(new XElement(Svc + "PtzResponse", "command " + cam.Ptz.Count + " to " + cam.Token + ": " + command));
                    break;
                case "ListRecordings":
                    response.Add(new XElement(Sts + "RecordingInformationList", Page(q, Stss, "SourceToken", cameras, c => c.Token).Select(c => new XElement(Stss + "RecordingInformation",
                        new XElement(Stss + "RecordingToken", "recording-" + c.Token), new XElement(Stss + "RecordingStatus", "Recording"),
                        new XElement(Stss + "Attributes", new XElement(Stss + "StartTime", Time(recordingStartUtc)), new XElement(Stss + "StopTime", Time(now)),
                            new XElement(Stss + "VideoAttributes", new XElement(Stss + "Framerate", XmlConvert.ToString(c.Profile.Framerate))))))));
                    break;
                case "ListRecordingBlocks":
                    // Blocks are invented ten-minute slices of the one recording, with the same
                    // times for every camera, where the station lists blocks it stored. At 95
                    // minutes past recordingStartUtc, blocks is ceil(9.5) = 10, and the last block
                    // runs from +90 minutes to now. Page filters the flattened list by
                    // RecordingToken before Skip and Take, so without a filter Skip counts blocks
                    // across all cameras.
                    int blocks = (int)Math.Ceiling((now - recordingStartUtc).TotalMinutes / 10);
                    var all = cameras.SelectMany(c => Enumerable.Range(0, blocks).Select(k => Tuple.Create("recording-" + c.Token, k)));
                    response.Add(new XElement(Sts + "RecordingBlockInformationList", Page(q, Stss, "RecordingToken", all, b => b.Item1).Select(b => new XElement(Stss + "RecordingBlockInformation",
                        new XElement(Stss + "RecordingToken", b.Item1), new XElement(Stss + "StartTime", Time(recordingStartUtc.AddMinutes(10 * b.Item2))),
                        new XElement(Stss + "StopTime", Time(b.Item2 == blocks - 1 ? now : recordingStartUtc.AddMinutes(10 * b.Item2 + 10)))))));
                    break;
                case "GetRecordingAttributes":
                    Find(Text(q, Sts + "RecordingToken"), "recording-");
                    // The token is only checked to exist. Every recording gets the same start, and
                    // the time of the call as its stop, where the station reports each recording's
                    // own times.
                    response.Add(new XElement(Sts + "RecordingAttributes", new XElement(Stss + "StartTime", Time(recordingStartUtc)), new XElement(Stss + "StopTime", Time(now))));
                    break;
                case "GetPlaybackUri":
                    cam = Find(Text(q, Sts + "RecordingToken"), "recording-");
                    response.Add(new XElement(Sts + "GetPlaybackUriResult", new XElement(Stss + "Uri", "playback/recording-" + cam.Token)));
                    break;
            }
            return response;
        }
    }
}
