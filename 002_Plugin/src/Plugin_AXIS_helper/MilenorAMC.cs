/*
 * Wraps one Axis media control on the plugin's control surface and tracks its connection status,
 * play state and visibility in its own fields. The constructor creates the control, hooks its
 * error and status events to handlers on the plugin, adds it to the plugin's Controls, and starts
 * it as DISCONNECTED, INIT and SHOWN. The playback methods call the control and then update the
 * tracked state, which later calls check so they can skip a repeated play or show. Every operation
 * logs through the shared writer and the plugin's debug channel, and on failure it logs and throws
 * a new Exception that carries only the message. disconnect detaches the events, removes and
 * disposes the control, and leaves AMC null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AxAXISMEDIACONTROLLib;
using System.Windows.Forms;
using System.Drawing;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using System.IO;

namespace Plugin_AXIS_helper
{
    public class MilenorAMC
    {
        private AxAXISMEDIACONTROLLib.AxAxisMediaControl _amc;
        private MilenorAMC_Status _status;
        private MilenorAMC_PlayState _playState;
        private MilenorAMC_ShowState _showState;// {SHOWN, HIDDEN}
        private System.IO.StreamWriter _logStream;
        private Plugin.Plugin_AXIS _plugin;
        /// <summary>
        /// Index given at construction. It forms the control's name and is the only thing that
        /// decides whether play sets the video renderer.
        /// </summary>
        private int _AMCNumber;

        public MilenorAMC(int amcNumber, Point location, int width, int height, System.IO.StreamWriter logStream, Plugin.Plugin_AXIS plugin)
        {
            try
            {
                Log = logStream;
                _plugin = plugin;
                _AMCNumber = amcNumber;
                AMC = new AxAXISMEDIACONTROLLib.AxAxisMediaControl();
                AMC.Name = "AMC_" + amcNumber;
                AMC.Location = location;
                AMC.Height = height;
                AMC.Width = width;
                // Both handlers live on the plugin, so every instance reports to the same two
                // plugin methods; disconnect unsubscribes these same handlers.
                AMC.OnError += new AxAXISMEDIACONTROLLib._IAxisMediaControlEvents_OnErrorEventHandler(_plugin.amc_OnError);
                AMC.OnStatusChange += new AxAXISMEDIACONTROLLib._IAxisMediaControlEvents_OnStatusChangeEventHandler(_plugin.amc_OnStatusChange);




                // The first log call comes only after AMC and its Name are set, because each log
                // helper reads AMC.Name.
                this.sendDebugAll("new MilenorAMC");
                plugin.Controls.Add(AMC);
                this.PlayState = MilenorAMC_PlayState.DISCONNECTED;
                this.Status = MilenorAMC_Status.INIT;
                this.ShowState = MilenorAMC_ShowState.SHOWN;
                this.sendDebugAll(string.Format("Created new AMC with location={0}, width={1}, height={2}",location,width,height));
            }
            catch (Exception e)
            {
                // On failure the control is taken off the plugin before rethrowing, and the new
                // Exception keeps the message text but not the original exception.
                plugin.Controls.Remove(AMC);
                sendDebugAndErrorLog(string.Format("Exceptiom creating amc {0}: ", e.Message));
                throw new Exception(string.Format("Error creating amc {0}: ", e.Message));
            }

        }

        /// <summary>
        /// Inside this class Status is set only to INIT by the constructor and to DISCONNECTED by
        /// disconnect; any other value comes from callers.
        /// </summary>
        public MilenorAMC_Status Status
        {
            get { return _status; }
            set { this._status = value; }
        }

        /// <summary>
        /// The state is kept here and never read back from the control. It changes only after the
        /// control call succeeds, so if that call throws, the previous state stays.
        /// </summary>
        public MilenorAMC_PlayState PlayState
        {
            get { return this._playState; }
            set { _playState = value; }
        }

        public MilenorAMC_ShowState ShowState
        {
            get { return this._showState; }
            set { _showState = value; }
        }

        public AxAXISMEDIACONTROLLib.AxAxisMediaControl AMC
        {
            get { return this._amc; }
            set { _amc = value; }
        }

        /// <summary>
        /// The credentials are written straight to the control; this wrapper keeps no copy.
        /// </summary>
        public void setAMCUserAndPass(string username, string password)
        {
            AMC.MediaUsername = username;
            AMC.MediaPassword = password;
        }

        /// <summary>
        /// Set once by the constructor. It may be null, and each log helper checks for that before
        /// writing.
        /// </summary>
        public System.IO.StreamWriter Log
        {
            get { return this._logStream; }
            private set { _logStream = value; }
        }

        /// <summary>
        /// Writes an ERROR line with an hour:minute:second day-month-year timestamp and the control
        /// name, but sends the message to the plugin's debug channel, not to SendError.
        /// </summary>
        public void sendDebugAndErrorLog(string message)
        {
            // A line is written only when a writer with an underlying stream exists; the plugin
            // message below is sent either way.
            if (Log != null && Log.BaseStream != null)
            {
                Log.WriteLine(string.Format("[ERROR {0}] {1}: {2}", DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy"), AMC.Name, message));
            }

            _plugin.SendDebug(string.Format("ERROR on {0}: {1}", AMC.Name, message));
        }

        private void sendDebugAll(string message)
        {
            if (Log != null && Log.BaseStream != null)
            {
                Log.WriteLine(string.Format("[DEBUG {0}] {1}: {2}", DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy"), AMC.Name, message));
            }
            _plugin.SendDebug(string.Format("{0}: {1}", AMC.Name, message));
        }

        private void sendErrorAll(string message)
        {
            if (Log != null && Log.BaseStream != null)
            {
                Log.WriteLine(string.Format("[ERROR {0}] {1}: {2}", DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy"), AMC.Name, message));
            }
            // Unlike sendDebugAndErrorLog, this one routes the message to the plugin's error
            // channel.
            _plugin.SendError(string.Format("ERROR {0}: {1}", AMC.Name, message));
        }

        public void setPTZCtrlURL(string URL)
        {
            AMC.PTZControlURL = URL;
        }

        /// <summary>
        /// Hides and marks HIDDEN unconditionally, unlike show, which checks the tracked state
        /// first.
        /// </summary>
        public void hide()
        {
            try
            {
                sendDebugAll("MilenorAMC.hide");
                AMC.Hide();
                ShowState = MilenorAMC_ShowState.HIDDEN;
            }
            catch (Exception e)
            {
                sendDebugAndErrorLog(string.Format("Hiding amc {0}", e.Message));
                throw new Exception(string.Format("Exception {0}", e.Message));
            }
        }

        public void show()
        {

            try
            {
                // New instances start SHOWN, so a show call before any hide only logs that it is
                // ignored.
                if (this.ShowState == MilenorAMC_ShowState.HIDDEN)
                {
                    sendDebugAll("MilenorAMC.show");
                    AMC.Show();
                    ShowState = MilenorAMC_ShowState.SHOWN;
                }
                else
                {
                    sendDebugAll("Ignoring amc show. Already shown");
                }
            }
            catch (Exception e)
            {
                sendDebugAndErrorLog(string.Format("Showing amc {0}", e.Message));
                throw new Exception(string.Format("Exception: {0}", e.Message));
            }
        }

        /// <summary>
        /// Sets STOPPED whatever the previous state was, including DISCONNECTED.
        /// </summary>
        public void stop()
        {

            try
            {
                sendDebugAll("MilenorAMC.stop");
                
                sendDebugAll("Stopping AMC " + AMC.Name);
                
                AMC.Stop();
                
                this.PlayState = MilenorAMC_PlayState.STOPPED;
            }
            catch (Exception e)
            {
                sendDebugAndErrorLog(string.Format("stopping amc {0}: ", e.Message));
                throw new Exception(string.Format("Exception: {0}: ", e.Message));
            }
        }

        public void togglePause()
        {
            try
            {
                sendDebugAll("MilenorAMC.togglePause");
                
                // Acts only from PLAYING or PAUSED. In STOPPED or DISCONNECTED the method logs its
                // entry message and returns without touching the control.
                if (PlayState == MilenorAMC_PlayState.PLAYING)
                {
                    sendDebugAll("Pausing AMC " + AMC.Name);
                    
                    AMC.TogglePause();
                    
                    PlayState = MilenorAMC_PlayState.PAUSED;
                }
                else if (PlayState == MilenorAMC_PlayState.PAUSED)
                {
                    sendDebugAll("Unpausing AMC " + AMC.Name);
                    
                    AMC.TogglePause();
                    
                    PlayState = MilenorAMC_PlayState.PLAYING;
                }
            }
            catch (Exception e)
            {
                sendDebugAndErrorLog(string.Format("TogglePause amc {0}", e.Message));
                throw new Exception(string.Format("Exception: {0}", e.Message));
            }

        }

        public void play()
        {
            try
            {
                // Only PLAYING is skipped. From PAUSED this path reapplies the settings and calls
                // Play rather than toggling the pause.
                if (PlayState != MilenorAMC_PlayState.PLAYING)
                {
                    sendDebugAll("MilenorAMC.play");

                    // The display settings are reapplied on every play. Only instance number 0
                    // gets this renderer value; the others keep the control's own.
                    AMC.PlaybackMode = 2;

                    if (_AMCNumber == 0)
                        AMC.VideoRenderer = 69632;
                    AMC.ToolbarConfiguration = "default -pixcount -settings";
                    AMC.BackgroundColor = 0;
                    AMC.MaintainAspectRatio = true;
                    AMC.StretchToFit = true;
                    AMC.EnableAreaZoom = true;
                    AMC.Play();
                    PlayState = MilenorAMC_PlayState.PLAYING;
                    // Logged after Play returns, showing whatever MediaURL is set on the control.
                    sendDebugAll("Playing URI " + AMC.MediaURL);
                }
                else
                {
                    sendDebugAll("Ignoring amc play. Already playing");
                }
            }
            catch (Exception e)
            {
                sendDebugAndErrorLog(string.Format("Playing amc {0}", e.Message));
                throw new Exception(string.Format("Exception: {0}", e.Message));
            }
        }


        /// <summary>
        /// The order is: stop playback, detach the plugin handlers, take the control off the
        /// plugin, dispose it, then clear the reference and mark both states DISCONNECTED.
        /// </summary>
        public void disconnect()
        {
            try
            {
                sendDebugAll("MilenorAMC.disconnect");

                AMC.Stop();
                AMC.OnError -= _plugin.amc_OnError;
                AMC.OnStatusChange -= _plugin.amc_OnStatusChange;
                _plugin.Controls.Remove(AMC);
                AMC.Dispose();
                AMC = null;
                Status = MilenorAMC_Status.DISCONNECTED;
                PlayState = MilenorAMC_PlayState.DISCONNECTED;
            }
            catch (Exception e)
            {
                sendDebugAndErrorLog(string.Format("Disconnecting amc {0}", e.Message));
                throw new Exception(string.Format("Exception: {0}", e.Message));
            }
        }

        /// <summary>
        /// Only moves and resizes the control; the tracked play and show states are left as they
        /// are.
        /// </summary>
        public void resize(Point location, int width, int height)
        {
            try
            {
                sendDebugAll("MilenorAMC.resize");
                AMC.Location = location;
                AMC.Width = width;
                AMC.Height = height;
                sendDebugAll(string.Format("New location {0} - new width={1} - new height={2}", location, width, height));
            }
            catch (Exception e)
            {
                sendDebugAndErrorLog(string.Format("Resizing amc {0}", e.Message));
                throw new Exception(string.Format("Exception: {0}", e.Message));
            }
        }

     

        public void setNewMediaURIAndPlay(string newMediaURL, ulong newCurrentPosition = 0)
        {
            try
            {
                // Layout is held off while the stream is swapped and resumed afterwards, also when
                // it fails.
                _plugin.SuspendLayout();

                sendDebugAll("MilenorAMC.setNewMediaURIAndPlay");
                // stop sets PlayState to STOPPED, which lets the play call at the end get past its
                // PLAYING check even if a stream was already running.
                stop();
                AMC.MediaURL = newMediaURL;
                sendDebugAll("Trying to play " + newMediaURL);
                // The ulong offset is cast to int before it is assigned, and the log treats it as
                // milliseconds from the start; with the default of 0, playback starts at the
                // beginning.
                this.AMC.CurrentPosition = (int)newCurrentPosition;
                sendDebugAll(" New position: " + AMC.CurrentPosition + " miliseconds from the begining");
                play();
            }
            catch (Exception e)
            {
                sendDebugAndErrorLog(string.Format("setting new uri to play: {0}", e.Message));
                throw new Exception(string.Format("Exception: {0}", e.Message));
            }
            finally
            {
                _plugin.ResumeLayout();
            }
        }

    }
}
