/*
 * Holds the shared protocol vocabulary and fixed settings: a connection-type enum, message marker
 * and key strings, three-letter administration codes, command codes, parameter keys and their
 * values, timing and sleep constants, log file settings, window dimensions and status label texts.
 * The codes and keys are plain strings with no distinguishing type, so only the text itself
 * separates one from another. Two constants with the same text, such as RelaySet and PresetSet
 * (both "SET"), can only be told apart by the key they accompany. Everything is const and is
 * compiled into the code that uses it.
 */
using System;
using System.Diagnostics;

namespace DalriTix
{
    /// <summary>
    /// Backed by int with explicit values 0 to 3. NONE is 0, so a field of this type that was never
    /// assigned reads as NONE. A cast from any other int, such as 7, still succeeds and yields a
    /// value outside the named members.
    /// </summary>
    public enum ConnectionTypeEnum : int
    {
        NONE = 0,
        CONNECT = 1,
        ADMIN = 2,
        OPERATOR = 3,
    }

    public static class Defines
    {
        /// <summary>
        /// No unit is stated here; if the value is passed to a .NET API that takes milliseconds,
        /// 30000 means 30 seconds.
        /// </summary>
        public const int RemoteOperationTimeout = 30000;
        /// <summary>
        /// Sentinel named for a missing time zone; to keep its meaning, no real time-zone value
        /// handled alongside it may equal -9999.
        /// </summary>
        public const int NoTimeZoneSpecified = -9999;

        /// <summary>
        /// Marker and separator strings named for the start, end and fields of a message. They are
        /// literal character sequences, so a field value that itself contains "|", "@@" or "!!"
        /// would look like a marker to anything that splits text on them.
        /// </summary>
        public const string Header = "@@";
        public const string Trailer = "!!";
        public const string FieldDelimiter = "|";
        /// <summary>
        /// Key prefixes in key=value form. ErrorHeader "ERR=" is the text most Communicates
        /// constants begin with. DebugHeader, unlike the other two, has no "=".
        /// </summary>
        public const string MessageHeader = "MESSAGE=";
        public const string ErrorHeader = "ERR=";
        public const string DebugHeader = "DEBUG";

        public const int VerticalMargin = 36;
        public const int HorizontalMargin = 6;

        /// <summary>
        /// .NET custom format string: four-digit year, zero-padded month and day, hour on the
        /// 24-hour clock, then minutes and seconds, with no fractional seconds or offset. Because
        /// the fields run from largest to smallest, the results sort in time order. The ":" is the
        /// culture's time separator rather than a literal unless an invariant culture is passed.
        /// </summary>
        public const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// Both log names begin with a single backslash (written "\\"), so appending one to a
        /// directory path without a trailing separator gives a full path, while a path that already
        /// ends in a separator gets a doubled one.
        /// </summary>
        public const string LogFilename = "\\TelvoNex.log";
        public const string LogOldFilename = "\\TelvoNex.old";
        /// <summary>
        /// 209715200 equals 200 × 1024 × 1024, which is 200 MiB when compared with a size in bytes.
        /// The L suffix makes the constant a long, the same type as FileInfo.Length.
        /// </summary>
        public const long LogMaxLength = 209715200L;

        public struct DimensionsInitial
        {
            public const int LabelHeight = 16;
            public const int Width = 600;
            public const int Height = 466;
        }

        /// <summary>
        /// MaxHeight 681 is the label-free maximum of 665 in DimensionsMaxWithoutLabel plus
        /// LabelHeight 16, and both widths are 880; changing one struct means changing the other to
        /// keep that relation.
        /// </summary>
        public struct DimensionsMaxWithLabel
        {
            public const int LabelHeight = 16;
            public const int MaxWidth = 880;
            public const int MaxHeight = 681;
        }

        public struct DimensionsMaxWithoutLabel
        {
            public const int MaxWidth = 880;
            public const int MaxHeight = 665;
        }

        /// <summary>
        /// Three-letter administration codes, all distinct from one another. They form groups:
        /// open, close and status codes for the administration and diagnostic sessions, then Get,
        /// Send and Store codes per data kind. Get codes start with G and Send codes with S, while
        /// Store codes start with T, and there is no Store code for the event log.
        /// </summary>
        public struct AdminOperatorActions
        {
            public const string OpenAdministrationSession = "OAS";
            public const string CloseAdministrationSession = "CAS";
            public const string AdminSessionStatus = "ASS";

            public const string OpenDiagnosticSession = "ODS";
            public const string CloseDiagnosticSession = "CDS";
            public const string DiagnosticSessionStatus = "DSS";

            public const string GetDiagnostics = "GDG";
            public const string GetConfiguration = "GCG";
            public const string GetScreenshot = "GSS";
            public const string GetEventLog = "GEL";

            public const string SendDiagnostics = "SDG";
            public const string SendConfiguration = "SCG";
            public const string SendScreenshot = "SSS";
            public const string SendEventLog = "SEL";

            public const string StoreDiagnostics = "TDG";
            public const string StoreConfiguration = "TCG";
            public const string StoreScreenshot = "TSS";
        }

        /// <summary>
        /// Command codes of varying length. Several are contained in others ("FR" begins "FRP" and
        /// "FRW", "CVS" begins "CVSN", "PS" ends "FPS"), so a received code has to be compared as a
        /// whole value; a prefix test for "FR" would also accept both fast-reverse codes.
        /// </summary>
        public struct Commands
        {
            public const string FastForward = "FFP";
            public const string PlayForward = "FPL";
            public const string FrameForward = "FA";
            public const string Stop = "FST";
            public const string FrameReverse = "FR";
            public const string PlayReverse = "RP";
            public const string FastReverse = "FRP";
            public const string FastReverseRewind = "FRW";

            public const string SetPlayPosition = "SPP";

            public const string OpenVideoSession = "OVS";
            public const string VideoSessionOpen = "VSO";
            public const string CloseVideoSession = "CVS";
            public const string CloseVideoSessionNow = "CVSN"; // close immediately

            public const string Pause = "PS";
            public const string FilePause = "FPS";
            public const string Resume = "RES";

            public const string CameraStart = "CAMCTLSTART";
            public const string CameraStop = "CAMCTLSTOP";

            public const string ZoomStart = "ZOOMSTART";
            public const string ZoomStop = "ZOOMSTOP";

            public const string FocusStart = "FOCUSSTART";
            public const string FocusStop = "FOCUSSTOP";

            public const string IrisStart = "IRISSTART";
            public const string IrisStop = "IRISSTOP";

            public const string Preset = "PRESET";
            public const string Record = "RECORD";
            public const string Error = "ERROR";
            public const string Audio = "AUDIO";
            public const string Relay = "RELAY";
        }

        /// <summary>
        /// Ascending values from 0 to 10000, with no unit stated. ZeroSleep and MinimumSleep differ
        /// by one: if passed to Thread.Sleep, 0 only gives up the rest of the time slice, while 1
        /// actually waits.
        /// </summary>
        public struct Sleep
        {
            public const Int32 ZeroSleep = 0;
            public const Int32 MinimumSleep = 1;
            public const Int32 ShortSleep = 100;
            public const Int32 MediumSleep = 500;
            public const Int32 LongSleep = 1000;
            public const Int32 MaximumSleep = 10000;
        }

        /// <summary>
        /// Parameter key names. Most spell out what they name, while the short ones (CAM, DEV, SSA,
        /// BPS, SYSNO, ISREF) match only exactly as written.
        /// </summary>
        public struct Parameters
        {
            public const string RecordAction = "ACTION";
            public const string RecordFile = "FILE";
            public const string RecordStatus = "STATUS";
            public const string CameraList = "CAM";
            public const string RewindPoint = "SSA";
            public const string HostAddress = "DEV";
            public const string HostPort = "PORT";
            public const string Ptz = "PTZ";
            public const string Zoom = "ZOOM";
            public const string Iris = "IRIS";
            public const string Focus = "FOCUS";
            public const string PresetNumber = "PRESET_NO";
            public const string Speed = "SPEED";
            public const string ViewerType = "TYPE";
            public const string UserName = "USERNAME";
            public const string Password = "PASSWORD";
            public const string Domain = "DOMAIN";
            public const string SiteName = "SITENAME";
            public const string ConnectOptions = "CONNECTOPT";
            public const string TimeZone = "TIMEZONE";
            public const string PreAlarmSeconds = "PREALARM_SECONDS";
            public const string DownloadSeconds = "DOWNLOAD_SECONDS";
            public const string ConnectionSpeed = "BPS";

            public const string AudioListen = "LISTEN";
            public const string AudioTalk = "TALK";
            public const string AudioInStream = "AUDIO_IN_STREAM";
            public const string AudioOutStream = "AUDIO_OUT_STREAM";

            public const string RelayContact = "CONTACT";
            public const string RelayFunction = "FUNCTION";
            public const string RelayToggleDelay = "DELAY";
            public const string ContactFinalState = "STATE";

            public const string AdminResult = "ADMRESULT";
            public const string Configurations = "CONFIGURATIONS";
            public const string DateTime = "DATETIME";
            public const string StartDate = "STARTDATE";
            public const string EndDate = "ENDDATE";

            public const string DiagResult = "DIAGRESULT";
            public const string Diagnostics = "DIAGNOSTICS";
            public const string EventLog = "EVENTLOG";
            public const string Screenshot = "SCREENSHOT";

            public const string IsRefence = "ISREF";
            public const string SystemNumber = "SYSNO";
        }

        /// <summary>
        /// Value words for the keys above. The eight PTZ directions are one or two letters built
        /// from U, D, L and R, so UL combines up and left. IrisClose "CLOSE" and RelayClosed
        /// "CLOSED", like IrisOpen "OPEN" and RelayOpened "OPENED", differ only by a trailing D, so
        /// values must be compared whole.
        /// </summary>
        public struct ParameterValues
        {
            public const string AudioEnable = "ENABLE";
            public const string AudioDisable = "DISABLE";
            public const string StartRecording = "START";
            public const string StopRecording = "STOP";
            public const string CancelRecording = "CANCEL";
            public const string RelaySet = "SET";
            public const string RelayToggle = "TOGGLE";
            public const string RelayClosed = "CLOSED";
            public const string RelayOpened = "OPENED";
            public const string FocusFar = "FAR";
            public const string FocusNear = "NEAR";
            public const string ZoomIn = "IN";
            public const string ZoomOut = "OUT";
            public const string IrisClose = "CLOSE";
            public const string IrisOpen = "OPEN";
            public const string PtzUpLeft = "UL";
            public const string PtzLeft = "L";
            public const string PtzDownLeft = "DL";
            public const string PtzDown = "D";
            public const string PtzDownRight = "DR";
            public const string PtzRight = "R";
            public const string PtzUp = "U";
            public const string PtzUpRight = "UR";
            public const string PresetSet = "SET";
            public const string PresetGoto = "GOTO";
        }

        /// <summary>
        /// Plain status texts with no key prefix, covering connection progress and each playback
        /// mode.
        /// </summary>
        public struct LabelText
        {
            public const string Connecting = "Connecting...";
            public const string RetrievingVideo = "Retrieving video...";
            public const string Disconnecting = "Disconnecting...";
            public const string NotConnected = "Not connected";
            public const string Connected = "Connected";
            public const string LiveConnected = "Live";
            public const string Paused = "Paused";
            public const string PlayForward = "Play forward";
            public const string PlayReverse = "Play reverse";
            public const string FrameForward = "Frame forward";
            public const string FrameReverse = "Frame reverse";
            public const string FastForward = "Fast forward";
            public const string FastReverse = "Fast reverse";
        }
    }
}
