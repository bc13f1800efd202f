/*
 * Plays recorded event video files in a VLC control that temporarily takes the place of the live
 * AMC player. The constructor builds the hidden VLC control at once. playEvent copies the AMC
 * player's size and position onto it, hides the AMC and plays the file. eventFinished hands that
 * geometry back and shows the AMC again. CleanVLC, also reached through disconnect, stops and
 * disposes the control and clears the VLC reference, so the other playback methods need
 * initVLCPlayer to run again first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AxAXISMEDIACONTROLLib;
using Plugin_AXIS_helper;
using System.IO;
using Vlc.DotNet.Forms;

namespace Plugin
{
    //Event service: uses a VLC player to play event videos
    public class AxisEventService
    {
        private StreamWriter _logStream;
        private AxisCameraStation _acs;
        private VlcControl _vlcPlayer;

        private MilenorAMC _milenorAMC;

        public MilenorAMC MilenorAMC
        {
            get { return _milenorAMC; }
            set { _milenorAMC = value; }
        }

        public StreamWriter Log
        {
            get { return _logStream; }
            set { _logStream = value; }
        }

        public AxisCameraStation ACS
        {
            get { return _acs; }
            private set { _acs = value; }
        }

        public VlcControl VLC
        {
            get { return _vlcPlayer; }
            private set { _vlcPlayer = value; }
        }

        /// <summary>
        /// The VLC control is created here, so a service can play events as soon as it is
        /// constructed.
        /// </summary>
        public AxisEventService(MilenorAMC amc, StreamWriter logStream, AxisCameraStation acs)
        {
            ACS = acs;
            Log = logStream;
            MilenorAMC = amc;
            initVLCPlayer();
        }

        public void disconnect()
        {
            CleanVLC();
        }

        private void sendDebugAll(string message)
        {
            // StreamWriter.BaseStream becomes null once the writer is closed, so this check drops
            // messages after the log is shut instead of throwing.
            if (Log != null && Log.BaseStream != null)
            {
                Log.WriteLine($"[DEBUG {DateTime.Now:HH:mm:ss dd-MM-yyyy}] EVENT SERVICE: {message}");
            }
        }

        private void sendErrorAll(string message)
        {
            if (Log != null && Log.BaseStream != null)
            {
                Log.WriteLine($"[ERROR {DateTime.Now:HH:mm:ss dd-MM-yyyy}] EVENT SERVICE: {message}");
            }
        }

        //Initializes the VLC player
        public void initVLCPlayer()
        {
            sendDebugAll("Initialising VLC player");
            VLC = new VlcControl();
            ((System.ComponentModel.ISupportInitialize)(VLC)).BeginInit();
            VLC.Location = new System.Drawing.Point(0, 16);
            // Zero size plus Hide keep the control invisible until playEvent gives it the AMC
            // player's size and position.
            VLC.Size = new System.Drawing.Size(0, 0);
            VLC.Name = "vlcPlayer";
            VLC.BackColor = System.Drawing.SystemColors.ButtonShadow;
            VLC.AllowDrop = false;
            // With no library directory set, the control raises VlcLibDirectoryNeeded to ask for
            // one, so the handler has to be attached before EndInit.
            VLC.VlcLibDirectory = null;
            //The VLC libraries are loaded from the local vlc directory shipped with the tool
            VLC.VlcLibDirectoryNeeded += VlcPane_VlcLibDirectoryNeeded;
            VLC.Hide();
            ((System.ComponentModel.ISupportInitialize)(VLC)).EndInit();
        }

        //Sets the VLC player own directory
        private void VlcPane_VlcLibDirectoryNeeded(object sender, Vlc.DotNet.Forms.VlcLibDirectoryNeededEventArgs e)
        {
            // The folder comes from the assembly file's location, not the working directory, so it
            // is the vlc subfolder beside this plugin's DLL wherever the host was started from.
            string currentPath = Path.GetDirectoryName(typeof(AxisEventService).Assembly.Location);
            e.VlcLibDirectory = new DirectoryInfo(Path.Combine(currentPath, @"vlc\"));
            sendDebugAll($"Loading VLC from: {e.VlcLibDirectory}");
        }

        //Pauses or resumes the video
        public void togglePause()
        {
            // Play with no argument resumes the media already loaded; this needs VLC to exist, so
            // it cannot follow CleanVLC without a new initVLCPlayer.
            if (VLC.IsPlaying)
                VLC.Pause();
            else
                VLC.Play();
        }

        //Close VLC player when adapter is closed
        public void CleanVLC()
        {
            try
            {   
                sendDebugAll("Dispossing VLC player");
                if (VLC != null)
                {
                    // The reference is cleared inside the lock, so later callers see null and a
                    // second CleanVLC skips the whole block.
                    lock (VLC)
                    {
                        if (VLC.IsPlaying)
                        {
                            VLC.Pause();
                            VLC.Stop();
                        }
                        // The handler is detached before Dispose so the disposed control keeps no
                        // reference back to this service.
                        VLC.VlcLibDirectoryNeeded -= VlcPane_VlcLibDirectoryNeeded;
                        VLC.Dispose();
                        VLC = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while disposing is only logged and not rethrown; if it happens before
                // the reference is cleared, VLC stays non-null.
                sendErrorAll("Exception disposing VLC player " + ex.Message);
            }
        }

        //Makes the VLC player dissapear when the video has ended and shows AMC player on the same position
        public void eventFinished()
        {
            // The AMC player takes over the VLC geometry only when a video was still playing; in
            // every case VLC is hidden and the AMC shown again.
            if (VLC.IsPlaying)
            {
                sendDebugAll("End of vlc video event");
                sendDebugAll("Hide VLC player and show AMC 0");
                MilenorAMC.AMC.Size = VLC.Size;
                MilenorAMC.AMC.Location = VLC.Location;
                sendDebugAll("Resizing AMC 0 player to " + MilenorAMC.AMC.Size.ToString());
                VLC.Pause();
                VLC.Stop();
            }
            VLC.Hide();
            MilenorAMC.show();
        }

        //Makes the VLC player cover the same space as the AMC player, hides the AMC and plays the event video.
        public void playEvent(FileInfo eventPath)
        {
            // Geometry is copied before the swap so the event video covers exactly the area the
            // live view occupied, and Play comes last, once the control is visible.
            VLC.Size = MilenorAMC.AMC.Size;
            VLC.Location = MilenorAMC.AMC.Location;
            MilenorAMC.hide();
            VLC.Show();
            sendDebugAll("Resizing VLC player to " + VLC.Size.ToString());
            VLC.Play(eventPath);
        }
        
    }
}
