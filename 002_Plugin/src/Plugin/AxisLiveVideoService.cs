/*
 * Plays live camera video in the AMC player held by MilenorAMC, either through a camera station or
 * straight from the device. goLive picks the primary or paired credentials and addresses from the
 * device description. It then asks the station for a media URI when ACS is set, or builds the URL
 * with AxisHelper when it is not, and hands it to the player after setting the user and password.
 * Failures while resolving or starting a stream are logged and set LiveState to LIVE_NOT_AVAILABLE
 * without throwing. stop, pause and disconnect log and rethrow.
 */
using Plugin_AXIS_helper;
using System;
using System.Windows.Forms;
using System.IO;

namespace Plugin
{
    //Live video service: uses an AMC player to play live video
    public class AxisLiveVideoService
    {
        private AxisCameraStation _acs;
        private MilenorAMC _milenorAMC;

        public AxisCameraStation ACS
        {
            get { return _acs; }
            set { _acs = value; }
        }

        /// <summary>
        /// Starts as LIVE_AVAILABLE; goLive refuses to run while it is LIVE_ERROR.
        /// </summary>
        private AxisLiveDevice_State _liveState;

        public AxisLiveDevice_State LiveState
        {
            get { return _liveState; }
            private set { _liveState = value; }
        }

        public MilenorAMC MilenorAMC
        {
            get { return _milenorAMC; }
            private set { _milenorAMC = value; }
        }

        private StreamWriter _logStream;

        public StreamWriter Log
        {
            get { return _logStream; }
            set { _logStream = value; }
        }

        private void sendDebugAll(string message)
        {
            // Messages are dropped when there is no writer or it has been closed, since a closed
            // StreamWriter reports a null BaseStream.
            if (Log != null && Log.BaseStream != null)
                Log.WriteLine($"[DEBUG {DateTime.Now:HH:mm:ss dd-MM-yyyy}] LIVE VIDEO SERVICE: {message}");
        }

        private void sendErrorAll(string message)
        {
            if (Log != null && Log.BaseStream != null)
                Log.WriteLine($"[ERROR {DateTime.Now:HH:mm:ss dd-MM-yyyy}] LIVE VIDEO SERVICE: {message}");
        }

        /// <summary>
        /// Leaving acs at its null default makes goLive connect directly to the device instead of
        /// through the station.
        /// </summary>
        public AxisLiveVideoService(MilenorAMC milenorAMC, StreamWriter logStream, AxisCameraStation acs = null)
        {
            Log = logStream;
            ACS = acs;
            LiveState = AxisLiveDevice_State.LIVE_AVAILABLE;
            MilenorAMC = milenorAMC;
        }

        //Plays live video for the desired device.
        public void goLive(AxisDeviceDescription deviceInfo, bool isPaired)
        {
            try
            {
                // A missing player or the LIVE_ERROR state blocks the attempt, and this is only
                // logged, not thrown.
                if (MilenorAMC != null && LiveState != AxisLiveDevice_State.LIVE_ERROR)
                {
                    MilenorAMC.show();
                    // Resetting to LIVE_AVAILABLE first means a LIVE_NOT_AVAILABLE left by an
                    // earlier failed attempt does not stick; only a failure in this attempt sets
                    // it again.
                    LiveState = AxisLiveDevice_State.LIVE_AVAILABLE;

                    // isPaired switches credentials and camera number as well as the address.
                    // These reads sit outside the inner try blocks, so a null deviceInfo reaches
                    // the outer catch and is rethrown.
                    string username = isPaired ? deviceInfo._pairedUsername : deviceInfo._username;
                    string password = isPaired ? deviceInfo._pairedPassword : deviceInfo._password;
                    int cameraNumber = isPaired ? deviceInfo._pairedCameraNumber : deviceInfo._cameraNumber;

                    if (ACS != null)
                    {
                        try
                        {
                            string id = isPaired ? deviceInfo._pairedACSId : deviceInfo._ACSId;
                            string serialNumber= isPaired ? deviceInfo._pairedSerialNumber : deviceInfo._serialNumber;

                            sendDebugAll($"Live Service ACS video request for device with serial number {serialNumber} camera number {cameraNumber}");

                            // Credentials are set before the URI so the player authenticates on
                            // the stream it is about to open.
                            MilenorAMC.setAMCUserAndPass(username, password);


                            // An empty ACS id is turned into an exception so it takes the same
                            // catch, log entry and LIVE_NOT_AVAILABLE state as a failed station
                            // call.
                            if (id != "")
                                MilenorAMC.setNewMediaURIAndPlay(ACS.ACSGetMediaURI(id), 0);
                            else
                                throw new Exception("Empty ACS Id.Will not be able to live connect to this device");
                        }
                        catch (Exception err)
                        {
                            // The exception is not rethrown; the caller learns of the failure only
                            // through LiveState and the log.
                            LiveState = AxisLiveDevice_State.LIVE_NOT_AVAILABLE;
                            sendErrorAll($"Error in ACS Live: {err.Message}");
                        }                        
                    }
                    else
                    {
                        try
                        {
                            string host = isPaired ? deviceInfo._pairedHost : deviceInfo._host;
                            int port = isPaired ? deviceInfo._pairedPort : deviceInfo._port;
                            int vapixVersion = isPaired ? deviceInfo._pairedVapixVersion : deviceInfo._vapixVersion;

                            sendDebugAll($"Live Service video request for device {host}:{port} camera number {cameraNumber}");

                            // The base URL is built first, and the codec and stream profile
                            // options are appended to it in a second step.
                            string uriToPlay = AxisHelper.CompleteVideoURL(host, vapixVersion, port, deviceInfo._protocol, cameraNumber, deviceInfo._videocodec);

                            uriToPlay = AxisHelper.CompleteOptions(uriToPlay, deviceInfo._videocodec, deviceInfo._streamprofile);
                            sendDebugAll($"Resolved URL to go to direct live {uriToPlay}");
                            MilenorAMC.setAMCUserAndPass(username, password);
                            MilenorAMC.setNewMediaURIAndPlay(uriToPlay, 0);
                        }
                        catch (Exception error)
                        {
                            // As on the station path, the error is logged and reflected in
                            // LiveState only.
                            LiveState = AxisLiveDevice_State.LIVE_NOT_AVAILABLE;
                            sendErrorAll($"Error in Live Video Service: {error.Message}");
                        }                                                
                    }
                }
                else
                {
                    sendErrorAll("Cannot go live. Connection to the device is not correct");
                }
            }
            catch
            {
                // Only exceptions that escape the inner handlers arrive here; throw without an
                // argument keeps their original stack.
                sendErrorAll("Exception trying to play live video service");
                throw;
            }
            
        }

        //Stops playing live video
        public void stop()
        {
            try
            {
                sendDebugAll("Live video service stop request");
                // Any exception from the player is logged and rethrown, the same pattern as pause
                // and disconnect.
                MilenorAMC.stop();
            }
            catch
            {
                sendErrorAll("Exception stopping live video service");
                throw;
            }                        
        }

        //Pauses / resumes playing live video.
        public void pause()
        {
            try
            {
                sendDebugAll("Live video service toggle pause request");
                MilenorAMC.togglePause();
            }
            catch
            {
                sendErrorAll("Exception pausing live video service");
                throw;
            }            
        }

        //Disconnects the live video device.
        public void disconnect()
        {
            try
            {
                // Without a station there is nothing to disconnect; the AMC player itself is not
                // stopped here.
                if (ACS != null)
                {
                    ACS.ACSDisconnect();
                }
            }
            catch
            {

                sendErrorAll("Exception disconnecting live video Service");
                throw;
            }

        }
    }
}
