/*
 * Controls one live Axis camera, or a pair of cameras when the device description says AMC_DUAL,
 * by combining per-camera live video services, a PTZ service and a date/time service. The
 * constructor builds those services and, when no camera station is given, points a control at the
 * device's ptz.cgi URL. play() first calls updateDevice, which either probes each camera directly
 * or looks up its camera-station id and stream profile; each side's result decides whether it goes
 * live or is marked ERROR. PTZ, zoom, focus, preset and iris calls go to the PTZ service unless
 * the device is a radar. All log lines go to one shared StreamWriter.
 */
using System;
using System.IO;
using System.Linq;

using Plugin_AXIS_helper;

namespace Plugin {
    /// <summary>
    /// Class for manipulating the live Axis AMC devices.
    /// </summary>
    public class AxisLiveDevice {
        /// <summary>
        /// Shared log writer; it is passed to every service built in the constructor and used by
        /// sendDebugAll and sendErrorAll.
        /// </summary>
        private StreamWriter _logStream;
        /// <summary>
        /// Device description that the update methods change in place: vapix versions, the radar
        /// flag, ACS ids and the profile flags.
        /// </summary>
        private AxisDeviceDescription _deviceInfo;
        private AxisLiveVideoService _liveVideoServiceLeft;
        /// <summary>
        /// Built only for AMC_DUAL devices and null otherwise, so code touching it also checks the
        /// device type.
        /// </summary>
        private AxisLiveVideoService _liveVideoServiceRight;
        private AxisPTZService _ptzService;
        private AxisDateTimeService _dateService;
        /// <summary>
        /// Null means direct connection: it selects updateDeviceNoACS over updateDeviceACS, and it
        /// makes the constructor set the PTZ control URL.
        /// </summary>
        private AxisCameraStation _acs;

        /// <summary>
        /// AMC Axis Camera Station
        /// </summary>
        public AxisCameraStation ACS {
            get {
                return _acs;
            }
            // The setter is public, so a new value changes the update path on the next play(); the
            // services keep the acs argument they got in the constructor.
            set {
                _acs = value;
            }
        }

        /// <summary>
        /// AMC Axis device description (information)
        /// </summary>
        public AxisDeviceDescription Device {
            get {
                return _deviceInfo;
            }
            private set {
                _deviceInfo = value;
            }
        }

        /// <summary>
        /// First AMC video service
        /// </summary>
        public AxisLiveVideoService LiveServiceLeft {
            get {
                return _liveVideoServiceLeft;
            }
            private set {
                _liveVideoServiceLeft = value;
            }
        }

        /// <summary>
        /// Second AMC vidoe service (in case its a dual camera)
        /// </summary>
        public AxisLiveVideoService LiveServiceRight {
            get {
                return _liveVideoServiceRight;
            }
            private set {
                _liveVideoServiceRight = value;
            }
        }

        /// <summary>
        /// Pan Tilt Zoom service
        /// </summary>
        public AxisPTZService PTZ {
            get {
                return _ptzService;
            }
            private set {
                _ptzService = value;
            }
        }

        public AxisDateTimeService DateService {
            get {
                return _dateService;
            }
            private set {
                _dateService = value;
            }
        }

        /// <summary>
        /// AMC log
        /// </summary>
        public StreamWriter Log {
            get {
                return _logStream;
            }
            private set {
                _logStream = value;
            }
        }

        /// <summary>
        /// Constructor for a live Axis AMC Device
        /// </summary>
        /// <param name="deviceInfo">Device Information</param>
        /// <param name="stream">Log file</param>
        /// <param name="milenorAMCLeft">AMC camera control</param>
        /// <param name="acs">Axis Camera Station</param>
        /// <param name="milenorAMCRight">Second AMC camera control</param>
        public AxisLiveDevice(AxisDeviceDescription deviceInfo, StreamWriter stream, MilenorAMC milenorAMCLeft, AxisCameraStation acs, MilenorAMC milenorAMCRight = null) {
            // Assigned first because the services built below and sendDebugAll both read Log.
            Log = stream;
            Device = deviceInfo;
            LiveServiceLeft = new AxisLiveVideoService(milenorAMCLeft, Log, acs);
            // Gets the acs argument directly, because ACS is only assigned on the next line.
            PTZ = new AxisPTZService(stream, acs);
            ACS = acs;


            // Only dual devices get a right-hand service, built from milenorAMCRight, which
            // defaults to null.
            if (deviceInfo._deviceType == AMC_DEVICE_TYPE.AMC_DUAL) {
                LiveServiceRight = new AxisLiveVideoService(milenorAMCRight, Log, acs);
                sendDebugAll("New Axis DUAL live device");
                sendDebugAll( acs == null ? "Direct connection" : "Using ACS");
            }
            else {
                sendDebugAll("New Axis Single Camera Device");
                sendDebugAll(acs == null ? "Direct connection" : "Using ACS");
            }

            if(acs == null) {
                if (Device._deviceType == AMC_DEVICE_TYPE.AMC_DUAL) {
                    LiveServiceRight.MilenorAMC.setPTZCtrlURL("http://" + _deviceInfo._pairedHost + ":" + _deviceInfo._pairedPort + "/axis-cgi/com/ptz.cgi");
                }
                else {
                    LiveServiceLeft.MilenorAMC.setPTZCtrlURL("http://" + _deviceInfo._host + ":" + _deviceInfo._port + "/axis-cgi/com/ptz.cgi");
                }
            }

            // Built last and given only the log; getTime reads from it.
            DateService = new AxisDateTimeService(Log);
        }

        /// <summary>
        /// Returns whatever AxisDateTimeService.LiveTime reports.
        /// </summary>
        public DateTime getTime() {
            return DateService.LiveTime();
        }

        /// <summary>
        /// Writes only when the writer and its base stream are non-null, so a missing log silently
        /// drops the message. The time stamp is hours:minutes:seconds then day-month-year.
        /// </summary>
        private void sendDebugAll(string message) {
            if(Log != null && Log.BaseStream != null)
                Log.WriteLine(String.Format("[DEBUG {0}] {1}: {2}", DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy"), "LIVE DEVICE", message));
        }

        /// <summary>
        /// Same format and null checks as sendDebugAll, tagged ERROR instead of DEBUG.
        /// </summary>
        private void sendErrorAll(string message) {
            if (Log != null && Log.BaseStream != null)
                Log.WriteLine(String.Format("[ERROR {0}] {1}: {2}", DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy"), "LIVE DEVICE", message));
        }

        /// <summary>
        /// Play the live event associated to this AMC
        /// </summary>
        public bool play() {
            sendDebugAll("Go Live Requested");

            try {
                // Failed sides have already been given a grey background and stopped by disableAMC
                // inside the update methods.
                Tuple<bool, bool> deviceUpdate = updateDevice();

                if(deviceUpdate.Item1 || deviceUpdate.Item2) {
                    //Left AMC
                    if (LiveServiceLeft != null && deviceUpdate.Item1) {
                        LiveServiceLeft.goLive(Device, false);
                        LiveServiceLeft.MilenorAMC.Status = MilenorAMC_Status.LIVE;
                        // Clears the grey background that disableAMC may have set on an earlier
                        // failure.
                        LiveServiceLeft.MilenorAMC.AMC.BackgroundColor = 0;
                    }
                    else if (LiveServiceLeft != null) {
                        LiveServiceLeft.MilenorAMC.Status = MilenorAMC_Status.ERROR;
                    }

                    //Right AMC
                    if (LiveServiceRight != null && Device._deviceType == AMC_DEVICE_TYPE.AMC_DUAL && deviceUpdate.Item2) {
                        // The true argument tells goLive this is the paired camera.
                        LiveServiceRight.goLive(Device, true);
                        LiveServiceRight.MilenorAMC.Status = MilenorAMC_Status.LIVE;
                        LiveServiceRight.MilenorAMC.AMC.BackgroundColor = 0;
                    }
                    else if (LiveServiceRight != null && Device._deviceType == AMC_DEVICE_TYPE.AMC_DUAL) {
                        LiveServiceRight.MilenorAMC.Status = MilenorAMC_Status.ERROR;
                    }
                }
                else {
                    if (LiveServiceLeft != null) {
                        LiveServiceLeft.MilenorAMC.Status = MilenorAMC_Status.ERROR;
                    }
                    if (LiveServiceRight != null && Device._deviceType == AMC_DEVICE_TYPE.AMC_DUAL) {
                        LiveServiceRight.MilenorAMC.Status = MilenorAMC_Status.ERROR;
                    }
                }

                // True if at least one camera passed its update, even if the other failed.
                return deviceUpdate.Item1 || deviceUpdate.Item2;
            }
            catch {
                sendErrorAll("Exception trying to go live on live device");
                throw;
            }
        }

        /// <summary>
        /// Shows the control, paints it a random grey and stops it. paired picks the right service,
        /// otherwise the left one is used.
        /// </summary>
        public void disableAMC(bool paired) {
            //generate alien color
            var r = new Random();
            // Next(50, 200) gives 50 to 199 inclusive, so the grey is never pure black or white.
            int colorValue = r.Next(50, 200);

            if(!paired) {
                LiveServiceLeft.MilenorAMC.show();
                // Shifts bind tighter than |, so the same byte fills all three channels: 100 gives
                // 6553600 + 25600 + 100 = 6579300, i.e. 0x646464.
                LiveServiceLeft.MilenorAMC.AMC.BackgroundColor = colorValue << 16 | colorValue << 8 | colorValue;
                LiveServiceLeft.MilenorAMC.stop();
            }
            else {
                LiveServiceRight.MilenorAMC.show();
                LiveServiceRight.MilenorAMC.AMC.BackgroundColor = colorValue << 16 | colorValue << 8 | colorValue;
                LiveServiceRight.MilenorAMC.stop();
            }
        }

        /// <summary>
        /// Checks one camera over a direct connection. paired chooses between the main and the
        /// paired_ fields of the description. It returns false and disables that side if the camera
        /// number is not among the device's valid inputs or the firmware version reads as 0. On
        /// success it stores the version. Exceptions are caught here, so they never reach play().
        /// </summary>
        private bool updateDeviceNoACS(bool paired) {
            try {
                //Retrieve vapix version from live device
                bool radar = false;
                string host = paired ? Device._pairedHost : Device._host;
                string username = paired ? Device._pairedUsername : Device._username;
                string password = paired ? Device._pairedPassword : Device._password;
                int port = paired ? Device._pairedPort : Device._port;
                int cameraNumber = paired ? Device._pairedCameraNumber : Device._cameraNumber;
                int remoteVapixVersionNumber = 0;

                sendErrorAll("Trying to read vapix version for " + host);
                // radar is passed by ref and set by the helper; 20000 is passed as the helper's
                // last argument.
                var inputs = AxisHelper.GetValidInputs(host, port, username, password, ref radar, 20000);

                // Uses LINQ Contains on the returned inputs; a camera number outside them makes
                // this side unusable.
                if (!inputs.Contains(cameraNumber)) {
                    sendErrorAll("Camera number " + cameraNumber + " of host " + host + " is not valid");
                    disableAMC(paired);
                    return false;
                }

                // Only the main camera's probe updates _isRadar; the paired probe's radar value is
                // discarded.
                if (!paired)
                    Device._isRadar = radar;

                // The version is returned through the ref argument, and 0 stays the value when
                // nothing was read.
                AxisHelper.GetFirmwareVersion(host, port, username, password, ref remoteVapixVersionNumber, 20000);

                // Both branches handle a version of 0 the same way: log, disable that side, report
                // failure.
                if (remoteVapixVersionNumber == 0 && paired) {
                    sendErrorAll("Cannot read vapix version for " + host + ". Please check device connectivity!");
                    disableAMC(paired);
                    return false;
                }
                else if (remoteVapixVersionNumber == 0 && !paired) {
                    sendErrorAll("Cannot read vapix version for " + host + ". Please check device connectivity!");
                    disableAMC(paired);
                    return false;
                }

                //Update vapix version
                if (paired){
                    // The stored version is kept on the description for later use by code that
                    // reads it.
                    Device._pairedVapixVersion = remoteVapixVersionNumber;
                    return true;
                }
                else {
                    Device._vapixVersion = remoteVapixVersionNumber;
                    return true;
                }
            }
            catch (Exception e) {
                sendErrorAll("Exception " + e.Message);
                sendErrorAll("Cannot read vapix version for " + (paired ? Device._pairedHost : Device._host) + ". Please check device connectivity!");
                disableAMC(paired);
                return false;
            }
        }

        /// <summary>
        /// Updates one camera through the camera station. An empty serial number skips all lookups
        /// and still returns true. Otherwise it resolves the ACS id, stores it, and applies a
        /// custom stream profile if one was requested. Any exception, including the one thrown for
        /// an empty id, disables that side and returns false.
        /// </summary>
        private bool updateDeviceACS(bool paired) {
            string serialNumber = paired ? Device._pairedSerialNumber : Device._serialNumber;

            try{
                if (!String.IsNullOrEmpty(serialNumber)) {
                    var deviceCamNumber = paired ? Device._pairedCameraNumber : Device._cameraNumber;

                    // Looked up by serial number plus camera number, so two cameras of one device
                    // get separate ids.
                    var acsId = _acs.ACSgetACSId(serialNumber, deviceCamNumber);

                    // An empty id is turned into an exception so it takes the same catch path as
                    // connection failures.
                    if (String.IsNullOrEmpty(acsId))
                        throw new Exception("Cannot read device ACS Id");

                    if(paired)
                        Device._pairedACSId = acsId;
                    else 
                        Device._ACSId = acsId;

                    sendDebugAll("Found device ACS Id: " + acsId);

                    bool changedACSProfile = paired ? Device._pairedChangedDefaultACSProfile : Device._changedDefaultACSProfile;
                    string ACSResolution = paired ? Device._pairedACSResolution : Device._ACSResolution;
                    int ACSCompression = paired ? Device._pairedACSCompression : Device._ACSCompression;
                    string ACSEncoding = paired ? Device._pairedACSEncoding : Device._ACSEncoding;
                    float ACSFrameRate = paired ? Device._pairedACSFrameRate : Device._ACSFrameRate;

                    //Update the capture profile if needed
                    if (changedACSProfile) {
                        // A custom profile needs a resolution; without one the profile step is
                        // skipped.
                        if (String.IsNullOrEmpty(ACSResolution)) {
                            sendErrorAll("Device with serial = " + serialNumber + " To set a stream profile you must specify a resolution with the ACSResultion option");
                            
                            // Clearing the flag means later play() calls skip the profile step
                            // instead of logging the same error again.
                            if(paired)
                                Device._pairedChangedDefaultACSProfile = false;
                            else
                                Device._changedDefaultACSProfile = false;
                        }
                        else {
                            // The profile is applied only if the camera station accepts it;
                            // otherwise the station's default profile stays in use.
                            if(ACS.ACSTestValidStreamProfile(Device, paired)) {
                                sendDebugAll("Trying to set new ACS Stream profile for device with serial number " + serialNumber);
                                sendDebugAll("\t Compression = " + ACSCompression);
                                sendDebugAll("\t Encoding = " + ACSEncoding);
                                sendDebugAll("\t Frame Rate = " + ACSFrameRate);
                                sendDebugAll("\t Resolution = " + ACSResolution);
                                ACS.ACSSetStreamProfile(Device, paired);
                            }
                            else {
                                sendDebugAll("Using default ACS profile for device with serial number " + Device._serialNumber);
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception e) {
                sendErrorAll("Exception " + e.Message);
                sendErrorAll("Cannot read ACS ID version " + Device._host + ". Please check device connectivity!");
                disableAMC(paired);
                return false;
            }
        }

        /// <summary>
        /// Checks the left camera and, for dual devices, the right one, using the path chosen by
        /// whether ACS is set. The right result stays false on single devices, and play() also
        /// checks the device type before using it.
        /// </summary>
        private Tuple<bool, bool> updateDevice() {
            bool leftResult = false;
            bool rightResult = false;

            if (ACS == null) {
                leftResult = updateDeviceNoACS(false);
                if (Device._deviceType == AMC_DEVICE_TYPE.AMC_DUAL)
                    rightResult = updateDeviceNoACS(true);
            }
            else {
                leftResult = updateDeviceACS(false);
                if (Device._deviceType == AMC_DEVICE_TYPE.AMC_DUAL)
                    rightResult = updateDeviceACS(true);
            }

            return new Tuple<bool, bool>(leftResult, rightResult);
        }

        /// <summary>
        /// Pause this AMC live event
        /// </summary>
        public virtual void pause() {
            try {
                sendDebugAll("Pause requested");
                if (LiveServiceLeft != null) {
                    LiveServiceLeft.pause();
                }
                if (Device._deviceType == AMC_DEVICE_TYPE.AMC_DUAL) {
                    LiveServiceRight.pause();
                }
            }
            catch {
                sendErrorAll("Exception trying to pause live device");
                throw;
            }
        }

        /// <summary>
        /// Stop this AMC live event
        /// </summary>
        public void stop() {
            // Same structure as pause: the left service is stopped if present, the right one
            // whenever the device is dual, and exceptions are rethrown.
            try {
                sendDebugAll("Stop requested");
                if (LiveServiceLeft != null) {
                    LiveServiceLeft.stop();
                }
                if (Device._deviceType == AMC_DEVICE_TYPE.AMC_DUAL) {
                    LiveServiceRight.stop();
                }
            }
            catch {
                sendErrorAll("Exception trying to stop live device");
                throw;
            }
        }

        /// <summary>
        /// Send PTZ Command to the live AMC device
        /// </summary>
        /// <param name="command">PTZ Command (up,down,left,right,generalcenter,stop,zoomin,zoomout)</param>
        /// <param name="speed">Speed to apply (-10 to 10)</param>
        public void sendPtzCommand(string command, int speed) {
            sendDebugAll("PTZ requested");
            if (!Device._isRadar) {
                try {
                    PTZ.sendPtzCommand(command, speed, Device, Device._deviceType == AMC_DEVICE_TYPE.AMC_DUAL);
                }
                catch {
                    sendErrorAll("Exception trying to send PTZ request");
                    throw;
                }
            }
            else {
                sendDebugAll("Radars do not support PTZ commands");
            }
        }

        /// <summary>
        /// Send Zoom command to the active AMC device
        /// </summary>
        /// <param name="zoomValue">Zoom value</param>
        public void sendZoomCommand(int zoomValue) {
            sendDebugAll("ZOOM requested");
            if (!Device._isRadar) {
                try {
                    PTZ.sendZoomCommand(zoomValue, Device, Device._deviceType == AMC_DEVICE_TYPE.AMC_DUAL);
                }
                catch {
                    sendErrorAll("Exception trying to send ZOOM request");
                    throw;
                }
            }
            else {
                sendDebugAll("Radars do not support ZOOM commands");
            }
        }

        /// <summary>
        /// Send Focus command to the active AMC device
        /// </summary>
        /// <param name="focusValue">Focus value</param>
        public void sendFocusCommand(int focusValue) {
            sendDebugAll("FOCUS requested");
            if (!Device._isRadar) {
                try {
                    PTZ.sendFocusCommand(focusValue, Device, Device._deviceType == AMC_DEVICE_TYPE.AMC_DUAL);
                }
                catch {
                    sendErrorAll("Exception trying to send FOCUS request");
                    throw;
                }
            }
            else {
                sendDebugAll("Radars do not support FOCUS commands");
            }
        }

        /// <summary>
        /// Send Set Preset command to the active AMC device
        /// </summary>
        /// <param name="presetNumber">Preset value</param>
        public void setPreset(int presetNumber) {
            sendDebugAll("SET PRESET requested");
            if (!Device._isRadar) {
                try {
                    PTZ.setPreset(presetNumber, Device, Device._deviceType == AMC_DEVICE_TYPE.AMC_DUAL);
                }
                catch {
                    sendErrorAll("Exception trying to send SET PRESET request");
                    throw;
                }
            }
            else {
                sendDebugAll("Radars do not support SET PRESET commands");
            }
        }

        /// <summary>
        /// Send Go To Preset command to the active AMC device
        /// </summary>
        /// <param name="presetValue">Preset value</param>
        public void gotoPreset(int presetValue) {
            sendDebugAll("GO TO PRESET requested");
            if (!Device._isRadar) {
                try {
                    PTZ.gotoPreset(presetValue, Device, Device._deviceType == AMC_DEVICE_TYPE.AMC_DUAL);
                }
                catch {
                    sendErrorAll("Exception trying to send GO TO PRESET request");
                    throw;
                }
            }
            else {
                sendDebugAll("Radars do not support GO TO PRESET commands");
            }
        }

        /// <summary>
        /// Send Iris command to the active AMC device
        /// </summary>
        /// <param name="irisValue">Iris value</param>
        public void sendIrisCommand(int irisValue) {
            sendDebugAll("IRIS requested");
            if (!Device._isRadar) {
                try {
                    PTZ.sendIrisCommand(irisValue, Device, Device._deviceType == AMC_DEVICE_TYPE.AMC_DUAL);
                }
                catch {
                    sendErrorAll("Exception trying to send IRIS request");
                    throw;
                }
            }
            else {
                sendDebugAll("Radars do not support IRIS commands");
            }
        }
    }
}
