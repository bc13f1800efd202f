using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;

namespace Plugin_AXIS_helper
{
    /// <summary>
    /// Camera requests and the URLs and times the plugin builds from them. Every request goes
    /// through a MilenorWebClient, with credentials only when a user name is set.
    /// </summary>
    public static class AxisHelper
    {
        //Live media URL for the player: firmware 5 and later serve media.amp, older ones only MJPEG
        public static string CompleteVideoURL(string host, int vapixVersion, int port, string protocol, int cameraNumber, string videocodec)
        {
            if (vapixVersion >= 5)
                return $"{protocol}://{host}:{port}/axis-media/media.amp?camera={cameraNumber}";
            else
                return $"http://{host}:{port}/axis-cgi/mjpg/video.cgi?camera={cameraNumber}";
        }

        //Puts the player's scheme (axrtsphttp, axrtsp, http...) on an http:// recording URL.
        //Recordings need firmware 5.40 or later, so the scheme does not depend on vapixVersion.
        public static string CompleteProtocol(string url, string protocol, ushort vapixVersion)
        {
            if (!string.IsNullOrEmpty(protocol) && url.StartsWith("http://"))
                return protocol + url.Substring("http".Length);
            return url;
        }

        //Appends the non-empty options as query parameters
        public static string CompleteOptions(string url, string videocodec, string streamprofile)
        {
            if (!string.IsNullOrEmpty(videocodec))
                url += (url.Contains("?") ? "&" : "?") + "videocodec=" + videocodec;
            if (!string.IsNullOrEmpty(streamprofile))
                url += (url.Contains("?") ? "&" : "?") + "streamprofile=" + streamprofile;
            return url;
        }

        //HTTP GET; throws a WebException on an HTTP error
        public static string sendRequest(string url, string username, string password, int timeout = 20000)
        {
            MilenorWebClient client = new MilenorWebClient();
            client._timeout = timeout;
            if (!string.IsNullOrEmpty(username))
                client.Credentials = new NetworkCredential(username, password);
            return client.DownloadString(url);
        }

        //Reads the name=value lines param.cgi lists for the given groups
        private static Dictionary<string, string> readParameters(string host, int port, string username, string password, int timeout, string groups)
        {
            string answer = sendRequest($"http://{host}:{port}/axis-cgi/param.cgi?action=list&group={groups}", username, password, timeout);
            return answer.Split('\n')
                .Select(line => line.Trim().Split(new[] { '=' }, 2))
                .Where(pair => pair.Length == 2)
                .ToDictionary(pair => pair[0], pair => pair[1]);
        }

        //Video input numbers of the camera (1-based); radar is set when the product is a radar
        public static List<int> GetValidInputs(string host, int port, string username, string password, ref bool radar, int timeout)
        {
            var parameters = readParameters(host, port, username, password, timeout, "root.Brand.ProdType,root.ImageSource.NbrOfSources");
            string productType;
            string sources;
            radar = parameters.TryGetValue("root.Brand.ProdType", out productType) && productType.IndexOf("radar", StringComparison.OrdinalIgnoreCase) >= 0;
            int count = parameters.TryGetValue("root.ImageSource.NbrOfSources", out sources) ? int.Parse(sources) : 0;
            return Enumerable.Range(1, count).ToList();
        }

        //Major firmware version of the camera, 0 when it cannot be read
        public static void GetFirmwareVersion(string host, int port, string username, string password, ref int version, ushort timeout)
        {
            var parameters = readParameters(host, port, username, password, timeout, "root.Properties.Firmware.Version");
            string firmware;
            int major;
            version = parameters.TryGetValue("root.Properties.Firmware.Version", out firmware) && int.TryParse(firmware.Split('.')[0], out major) ? major : 0;
        }

        //UTC ISO 8601 time ending in Z
        public static string fromDateTime(DateTime time)
        {
            return time.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);
        }

        //A recording list's UTC time, such as 2026-12-13T22:00:00.000000Z
        public static DateTime intParseDateTime(string time)
        {
            return DateTime.Parse(time, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
        }

        //A recording list's local time, such as 2026-12-13T23:00:00.000000+01:00, in this machine's time
        public static DateTime intParseDateTimeLocal(string time)
        {
            return DateTime.Parse(time, CultureInfo.InvariantCulture);
        }

        //An HTTP Date header, such as Sun, 13 Dec 2026 22:00:00 GMT, in local time
        public static DateTime intParseHttpDate(string date)
        {
            return DateTime.Parse(date, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal).ToLocalTime();
        }
    }
}
