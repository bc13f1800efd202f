using System;
using System.Net;

namespace Plugin_AXIS_helper
{
    /// <summary>
    /// One recording of a camera, as listed by the camera itself or by the camera station.
    /// </summary>
    public class Recording
    {
        public string RecordingId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime StartTimeLocal { get; set; }
        public DateTime StopTime { get; set; }
        public DateTime StopTimeLocal { get; set; }
        public string type { get; set; }
        public string RecordingStatus { get; set; }
        public string MimeType { get; set; }
        public string FrameRate { get; set; }
        public string Audio { get; set; }
        public string Host { get; set; }
        public NetworkCredential Credentials { get; set; }
    }
}
