/*
 * Hosts the AXIS camera players inside the licensed plugin control. The constructor reads the
 * device description from the XML configuration file and opens an appending log next to that file.
 * It then creates one player, or two side by side for a dual device, and hands them with the
 * optional camera station to the live and playback devices. OnResize keeps the players splitting
 * the control's width, and the status event moves playback on to the next recording. disconnect
 * tears everything down once and closes the log last.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using AxAXISMEDIACONTROLLib;
using DalriTix;
using Plugin_AXIS_helper;

namespace Plugin
{
    /// <summary>
    /// The plugin's control, which the host places on its window. It reads its device from an XML
    /// configuration file, puts one player (two for a dual device) on itself and wires the live
    /// and playback devices to them, directly or through the configured camera station.
    /// </summary>
    public class Plugin_AXIS : vLicense.vLicensedSoftware
    {
        //Status flag the player raises when the recording it plays has ended
        private const int AMC_STATUS_RECORDING_ENDED = 8;

        private AxisDeviceDescription _deviceInfo;
        private StreamWriter _logStream;
        /// <summary>
        /// Starts empty, so OnResize and the loop in disconnect see no players when the constructor
        /// stops early on a configuration error.
        /// </summary>
        private MilenorAMC[] _milenorAMCs = new MilenorAMC[0];
        /// <summary>
        /// Stays null when no camera station host is configured, and the live and playback devices
        /// then receive null.
        /// </summary>
        private AxisCameraStation _acs;
        private AxisLiveDevice _liveDevice;
        private AxisPlaybackDevice _playbackDevice;
        private vLicense.vLicense _license;
        private string _licenseStatus = "";

        public AxisDeviceDescription Device
        {
            get { return _deviceInfo; }
            private set { _deviceInfo = value; }
        }

        public MilenorAMC[] MilenorAMCs
        {
            get { return _milenorAMCs; }
            private set { _milenorAMCs = value; }
        }

        public AxisLiveDevice LiveDevice
        {
            get { return _liveDevice; }
            private set { _liveDevice = value; }
        }

        public AxisPlaybackDevice PlaybackDevice
        {
            get { return _playbackDevice; }
            private set { _playbackDevice = value; }
        }

        public vLicense.vLicense License
        {
            get { return _license; }
            private set { _license = value; }
        }

        public Plugin_AXIS(string configFileName)
        {
            License = new vLicense.vLicense(this, "AXIS", "", "AXIS camera plugin", swName: "AXIS camera plugin");

            string errorMessage = "";
            Device = (AxisDeviceDescription)XMLConfigReader.GetConfigFromXML(configFileName, new AxisDeviceDescription(), ref errorMessage);
            // On a configuration error the constructor returns before any log, player or device
            // exists, so PlaybackDevice stays null and disconnect does nothing.
            if (errorMessage != "")
            {
                SendError(errorMessage);
                return;
            }

            // The log sits beside the configuration file (cam1.xml gives cam1.log), is appended to
            // across runs, flushes on every write, and is shared by every player and device.
            _logStream = new StreamWriter(Path.ChangeExtension(configFileName, ".log"), true);
            _logStream.AutoFlush = true;

            bool dual = Device._deviceType == AMC_DEVICE_TYPE.AMC_DUAL;
            // For a dual device each player gets half the width: a width of 800 gives two
            // 400-pixel players at x 0 and x 400.
            int width = dual ? Width / 2 : Width;
            MilenorAMCs = new MilenorAMC[dual ? 2 : 1];
            MilenorAMCs[0] = new MilenorAMC(0, new Point(0, 0), width, Height, _logStream, this);
            if (dual)
                MilenorAMCs[1] = new MilenorAMC(1, new Point(width, 0), width, Height, _logStream, this);

            if (Device._ACSHost != "")
                _acs = new AxisCameraStation(Device._ACSUsername, Device._ACSPassword, Device._ACSHost, Device._ACSPort);

            // For a single device this is null, so the live and playback devices get only the left
            // player.
            MilenorAMC right = dual ? MilenorAMCs[1] : null;
            LiveDevice = new AxisLiveDevice(Device, _logStream, MilenorAMCs[0], _acs, right);
            PlaybackDevice = new AxisPlaybackDevice(_logStream, Device, MilenorAMCs[0], _acs, right);
            //The event clip player covers the main player while an event plays
            Controls.Add(PlaybackDevice.EventService.VLC);
            PlaybackDevice.EventService.VLC.BringToFront();
        }

        //Keeps the players filling the control, side by side for a dual device
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Only players with a created AMC share the width, and Math.Max keeps the divisor at
            // least 1 when none exists.
            int width = Width / Math.Max(1, MilenorAMCs.Count(amc => amc.AMC != null));
            for (int i = 0; i < MilenorAMCs.Length; i++)
                if (MilenorAMCs[i].AMC != null)
                    MilenorAMCs[i].resize(new Point(i * width, 0), width, Height);
        }

        public void SendDebug(string message)
        {
            Console.WriteLine(_licenseStatus + message);
        }

        public void SendError(string message)
        {
            Console.WriteLine(_licenseStatus + "ERROR: " + message);
        }

        public override void licenseStatusTextChanged(string status)
        {
            _licenseStatus = status;
        }

        public override void endProgram()
        {
            disconnect();
        }

        public void amc_OnError(object sender, _IAxisMediaControlEvents_OnErrorEvent e)
        {
            SendError(string.Format("{0} error {1}: {2}", ((AxAxisMediaControl)sender).Name, e.theErrorCode, e.theErrorInfo));
        }

        //When a recording played back ends, playback goes on with the next recording
        public void amc_OnStatusChange(object sender, _IAxisMediaControlEvents_OnStatusChangeEvent e)
        {
            SendDebug(string.Format("{0} status {1} -> {2}", ((AxAxisMediaControl)sender).Name, e.theOldStatus, e.theNewStatus));
            MilenorAMC milenorAMC = MilenorAMCs.FirstOrDefault(amc => amc.AMC == sender);
            // The status is a bit set, so any new status with the ended flag set matches, but only
            // a player currently in PLAYBACK moves playback on.
            if (milenorAMC != null && milenorAMC.Status == MilenorAMC_Status.PLAYBACK && (e.theNewStatus & AMC_STATUS_RECORDING_ENDED) != 0)
                PlaybackDevice.updateDevice();
        }

        public void disconnect()
        {
            // Null both when the constructor stopped early and after a first disconnect, so
            // repeated calls do nothing.
            if (PlaybackDevice == null)
                return;
            PlaybackDevice.disconnect();
            LiveDevice.LiveServiceLeft.disconnect();
            if (LiveDevice.LiveServiceRight != null)
                LiveDevice.LiveServiceRight.disconnect();
            foreach (MilenorAMC milenorAMC in MilenorAMCs)
                milenorAMC.disconnect();
            // Closed only after every component that was given this writer has disconnected.
            _logStream.Close();
            PlaybackDevice = null;
            LiveDevice = null;
        }
    }
}
