using System;

namespace Plugin_AXIS_helper
{
    /// <summary>
    /// Kind of device the plugin shows: one camera, or a main camera with a paired support camera.
    /// </summary>
    public enum AMC_DEVICE_TYPE
    {
        AMC_SINGLE,
        AMC_DUAL
    }

    /// <summary>
    /// One device as the plugin's XML configuration file describes it. Every _paired… field is the
    /// support camera's twin of the main camera's field. An empty _ACSHost means a direct
    /// connection to the cameras; otherwise they are reached through that camera station.
    /// </summary>
    [Serializable]
    public class AxisDeviceDescription
    {
        public AMC_DEVICE_TYPE _deviceType = AMC_DEVICE_TYPE.AMC_SINGLE;
        public string _protocol = "";
        public string _videocodec = "";
        public string _streamprofile = "";
        public bool _isRadar;

        public string _host = "";
        public int _port = 80;
        public string _username = "";
        public string _password = "";
        public int _cameraNumber = 1;
        public int _vapixVersion;
        public string _serialNumber = "";
        public string _ACSId = "";
        public bool _changedDefaultACSProfile;
        public string _ACSResolution = "";
        public int _ACSCompression;
        public string _ACSEncoding = "";
        public float _ACSFrameRate;

        public string _pairedHost = "";
        public int _pairedPort = 80;
        public string _pairedUsername = "";
        public string _pairedPassword = "";
        public int _pairedCameraNumber = 1;
        public int _pairedVapixVersion;
        public string _pairedSerialNumber = "";
        public string _pairedACSId = "";
        public bool _pairedChangedDefaultACSProfile;
        public string _pairedACSResolution = "";
        public int _pairedACSCompression;
        public string _pairedACSEncoding = "";
        public float _pairedACSFrameRate;

        public string _ACSHost = "";
        public int _ACSPort = 50333;
        public string _ACSUsername = "";
        public string _ACSPassword = "";
    }
}
