/*
 * Turns pan, tilt, zoom, focus, iris and preset requests into commands for one camera. A command
 * goes through the camera station object ACS when one was passed to the constructor, otherwise as
 * an HTTP request to the camera's ptz.cgi or ptzconfig.cgi that UriBuilder builds and
 * AxisHelper.sendRequest sends. Each method uses the paired flag to choose between the paired and
 * the main host, port, credentials, camera number and ACS id of the device description. Only the
 * ACS zoom path keeps state across calls. Each failure is logged to the shared writer and
 * rethrown.
 */
using System;
using System.IO;
using Plugin_AXIS_helper;

namespace Plugin
{
    public class AxisPTZService
    {
        private StreamWriter _logStream;
        private AxisCameraStation _acs = null;
        /// <summary>
        /// The absolute zoom last sent through ACS. It starts at 0 and stays within 0 to 9990. One
        /// value serves both the main and the paired camera, because paired does not select a
        /// separate one.
        /// </summary>
        private int _acsZoomValue = 0;

        public int ACSZoom
        {
            get { return _acsZoomValue; }
            private set { _acsZoomValue = value; }
        }

        public AxisCameraStation ACS
        {
            get { return _acs; }
            private set { _acs = value; }
        }

        public StreamWriter Log
        {
            get { return _logStream; }
            private set { _logStream = value; }
        }

        //Debug functions
        private void sendDebugAll(String message)
        {
            // Writes only when a writer is present and its BaseStream is not null, and tags each
            // line with the local time and the service name.
            if (Log != null && Log.BaseStream != null)
            {
                this.Log.WriteLine("[DEBUG " + System.DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy") + "] " + "PTZ SERVICE" + ": " + message);
            }
        }

        private void sendErrorAll(String message)
        {
            if (Log != null && Log.BaseStream != null)
            {
                this.Log.WriteLine("[ERROR " + System.DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy") + "] " + "PTZ SERVICE" + ": " + message);
            }
        }

        /// <summary>
        /// acs may be null. It is set only here and has a private setter, so this choice fixes for
        /// the object's whole life whether commands go to ACS or straight to the camera.
        /// </summary>
        public AxisPTZService(StreamWriter logStream, AxisCameraStation acs)
        {
            this.ACS = acs;
            Log = logStream;
        }

        /***
        * Send Regular PTZ command
        * Commands: left, right, up, down, zoom,...
        ***/
        public void sendPtzCommand(String command, int speed, AxisDeviceDescription device, bool paired)
        {
            try
            {
                sendDebugAll("PTZ command " + command + " with speed " + speed + " sent to camera");

                // With paired true the paired camera's credentials and number are used, otherwise
                // the main ones. Every command method opens with this same selection.
                String username = paired ? device._pairedUsername : device._username;
                String password = paired ? device._pairedPassword : device._password;
                int cameraNumber = paired ? device._pairedCameraNumber : device._cameraNumber;

                if (ACS != null)
                {
                    sendDebugAll("Command sent to ACS");
                    String acsId = paired ? device._pairedACSId : device._ACSId;
                    // Speed is multiplied by 10 on both paths. Example: speed 5 is sent as
                    // speed=50, and speed -3 as speed=-30.
                    ACS.ACSSendPTZCommand(acsId, "move=" + command + "&speed=" + (10*speed).ToString());
                }
                else
                {
                    String host = paired ? device._pairedHost : device._host;
                    int port = paired ? device._pairedPort : device._port;
                    sendDebugAll("Command sent to " + host + ":" + port + " and camera number " + cameraNumber);
                    UriBuilder ub = new UriBuilder();
                    ub.Scheme = "http://";
                    ub.Host = host;
                    ub.Port = port;
                    ub.Path = "/axis-cgi/com/ptz.cgi";
                    // command goes into the query unescaped, so it must already be a plain query
                    // token such as left or up.
                    ub.Query = "camera=" + cameraNumber + "&move=" + command + "&speed=" + (10*speed).ToString();

                    // Whatever sendRequest throws reaches the catch below, which logs it and then
                    // passes it on.
                    AxisHelper.sendRequest(ub.ToString(), username, password);
                }
            }
            catch (Exception)
            {                
                sendErrorAll("Exception trying to send PTZ command");
                // A bare throw rethrows with the original stack trace, so the caller sees the real
                // failure after it has been logged.
                throw;
            }
        }

        /***
        * Send zoom command
        ***/
        public void sendZoomCommand(int zoomValue, AxisDeviceDescription device, bool paired)
        {
            try
            {
                String username = paired ? device._pairedUsername : device._username;
                String password = paired ? device._pairedPassword : device._password;
                int cameraNumber = paired ? device._pairedCameraNumber : device._cameraNumber;

                if (ACS != null)
                {
                    sendDebugAll("Current ACS zoom value: " + _acsZoomValue);
                    sendDebugAll("Requested ACS zoom operation of: " + zoomValue);
                    // ACS receives an absolute zoom, so the relative step is added to the stored
                    // value and the sum is clamped. Example: 9900 plus 200 gives 10100, which is
                    // clamped to 9990; 100 plus -300 gives -200, which is clamped to 0.
                    _acsZoomValue += zoomValue;
                    _acsZoomValue = (_acsZoomValue < 0) ? 0 : (_acsZoomValue > 9990) ? 9990 : _acsZoomValue;
                    // The stored value has already changed at this point, so it keeps the new
                    // value even if the send below throws.
                    sendDebugAll("Zoom command with value " + _acsZoomValue + " sent to camera");

                    sendDebugAll("Command sent to ACS");
                    String acsId = paired ? device._pairedACSId : device._ACSId;
                    ACS.ACSSendPTZCommand(acsId, "zoom=" + _acsZoomValue.ToString());
                }
                else
                {
                    sendDebugAll("Zoom command with value " + zoomValue + " sent to camera");
                    String host = paired ? device._pairedHost : device._host;
                    int port = paired ? device._pairedPort : device._port;
                    sendDebugAll("Command sent to " + host + ":" + port + " and camera number " + cameraNumber);
                    UriBuilder ub = new UriBuilder();
                    ub.Scheme = "http://";
                    ub.Host = host;
                    ub.Port = port;
                    ub.Path = "/axis-cgi/com/ptz.cgi";
                    // The direct path sends the step itself as rzoom, a relative move, and leaves
                    // ACSZoom untouched, so the two paths never share a zoom position.
                    ub.Query = "camera=" + cameraNumber + "&rzoom=" + zoomValue;
                    sendDebugAll("sending request to " + ub.Uri.ToString());

                    AxisHelper.sendRequest(ub.ToString(), username, password);
                }
            }
            catch (Exception)
            {
                sendErrorAll("Exception trying to send PTZ command");
                throw;
            }
        }

        /***
        * Send focus command
        ***/
        public void sendFocusCommand(int focusValue, AxisDeviceDescription device, bool paired)
        {
            try
            {
                sendDebugAll("FOCUS command with value " + focusValue + " sent to camera");
                String username = paired ? device._pairedUsername : device._username;
                String password = paired ? device._pairedPassword : device._password;
                int cameraNumber = paired ? device._pairedCameraNumber : device._cameraNumber;

                if (ACS != null)
                {
                    sendDebugAll("Command sent to ACS");
                    String acsId = paired ? device._pairedACSId : device._ACSId;
                    // Focus goes as a relative rfocus step on both paths, with no clamping and no
                    // stored state.
                    ACS.ACSSendPTZCommand(acsId, "rfocus=" + focusValue.ToString());
                }
                else
                {
                    String host = paired ? device._pairedHost : device._host;
                    int port = paired ? device._pairedPort : device._port;
                    sendDebugAll("Command sent to " + host + ":" + port + " and camera number " + cameraNumber);
                    UriBuilder ub = new UriBuilder();
                    ub.Scheme = "http://";
                    ub.Host = host;
                    ub.Port = port;
                    ub.Path = "/axis-cgi/com/ptz.cgi";
                    ub.Query = "camera=" + cameraNumber + "&rfocus=" + focusValue;
                    sendDebugAll("Sending request to " + ub.Uri.ToString());

                    AxisHelper.sendRequest(ub.ToString(), username, password);
                }
            }
            catch (Exception)
            {
                sendErrorAll("Exception trying to send PTZ command");
                throw;
            }
        }

        /***
        * Set a preset
        ***/
        public void setPreset(int presetNumber, AxisDeviceDescription device, bool paired)
        {
            try
            {
                // Unlike gotoPreset and sendIrisCommand, this debug line is inside the try, so it
                // is followed by the error line if the rest fails.
                sendDebugAll("SET PRESET command for number " + presetNumber + " sent to camera");
                String username = paired ? device._pairedUsername : device._username;
                String password = paired ? device._pairedPassword : device._password;
                int cameraNumber = paired ? device._pairedCameraNumber : device._cameraNumber;

                if (ACS != null)
                {
                    sendDebugAll("Command sent to ACS");
                    String acsId = paired ? device._pairedACSId : device._ACSId;
                    ACS.ACSSendPTZCommand(acsId, "setserverpresetno=" + presetNumber.ToString());
                }
                else
                {
                    String host = paired ? device._pairedHost : device._host;
                    int port = paired ? device._pairedPort : device._port;
                    sendDebugAll("Command sent to " + host + ":" + port + " and camera number " + cameraNumber);
                    UriBuilder ub = new UriBuilder();
                    ub.Scheme = "http://";
                    ub.Host = host;
                    ub.Port = port;
                    // Saving a preset is the only command here that uses ptzconfig.cgi instead of
                    // ptz.cgi.
                    ub.Path = "/axis-cgi/com/ptzconfig.cgi";
                    ub.Query = "camera=" + cameraNumber + "&setserverpresetno=" + presetNumber;
                    sendDebugAll("Sending request to " + ub.Uri.ToString());

                    AxisHelper.sendRequest(ub.ToString(), username, password);
                }
            }
            catch (Exception)
            {
                sendErrorAll("Exception trying to send PTZ command");
                throw;
            }
        }

        /***
        * Go to preset
        ***/
        public void gotoPreset(int presetValue, AxisDeviceDescription device, bool paired)
        {
            // Written before the try, so this line is logged even when the camera details turn out
            // to be unusable.
            sendDebugAll("GO TO PRESENT number " + presetValue + " sent to camera");
            try
            {
                String username = paired ? device._pairedUsername : device._username;
                String password = paired ? device._pairedPassword : device._password;
                int cameraNumber = paired ? device._pairedCameraNumber : device._cameraNumber;

                if (ACS != null)
                {
                    sendDebugAll("Command sent to ACS");
                    String acsId = paired ? device._pairedACSId : device._ACSId;
                    // presetValue is passed on unchecked, so any int, including zero or a negative
                    // one, ends up as the query value.
                    ACS.ACSSendPTZCommand(acsId, "gotoserverpresetno=" + presetValue.ToString());
                }
                else
                {
                    String host = paired ? device._pairedHost : device._host;
                    int port = paired ? device._pairedPort : device._port;
                    sendDebugAll("Command sent to " + host + ":" + port + " and camera number " + cameraNumber);
                    UriBuilder ub = new UriBuilder();
                    ub.Scheme = "http://";
                    ub.Host = host;
                    ub.Port = port;
                    ub.Path = "/axis-cgi/com/ptz.cgi";
                    // Uses the same query name pattern as setPreset, with goto in place of set,
                    // and the same camera number selection.
                    ub.Query = "camera=" + cameraNumber + "&gotoserverpresetno=" + presetValue;
                    sendDebugAll("Sending request to " + ub.Uri.ToString());

                    AxisHelper.sendRequest(ub.ToString(), username, password);
                }
            }
            catch (Exception)
            {
                sendErrorAll("Exception trying to send PTZ command");
                throw;
            }
        }

        /// <summary>
        /// Sends a relative iris step as riris on both paths. Unlike the other methods, its error
        /// line names IRIS.
        /// </summary>
        public void sendIrisCommand(int irisValue, AxisDeviceDescription device, bool paired)
        {
            sendDebugAll("IRIS command with value" + irisValue + " sent to camera");

            try
            {
                String username = paired ? device._pairedUsername : device._username;
                String password = paired ? device._pairedPassword : device._password;
                int cameraNumber = paired ? device._pairedCameraNumber : device._cameraNumber;

                if (ACS != null)
                {
                    sendDebugAll("Command sent to ACS");
                    String acsId = paired ? device._pairedACSId : device._ACSId;
                    ACS.ACSSendPTZCommand(acsId, "riris=" + irisValue.ToString());
                }
                else
                {
                    String host = paired ? device._pairedHost : device._host;
                    int port = paired ? device._pairedPort : device._port;
                    sendDebugAll("Command sent to " + host + ":" + port + " and camera number " + cameraNumber);
                    UriBuilder ub = new UriBuilder();
                    ub.Scheme = "http://";
                    ub.Host = host;
                    ub.Port = port;
                    ub.Path = "/axis-cgi/com/ptz.cgi";
                    // Like the focus and zoom queries, the step is placed in the query as a plain
                    // int, so a negative value goes out with its minus sign.
                    ub.Query = "camera=" + cameraNumber + "&riris=" + irisValue;
                    sendDebugAll("Sending request to " + ub.Uri.ToString());

                    AxisHelper.sendRequest(ub.ToString(), username, password);
                }
            }
            catch (Exception)
            {
                sendErrorAll("Exception trying to send IRIS command");
                throw;
            }
        }
    }
}
