using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using CameraStationStandIn;
using Plugin_AXIS_helper;
using Xunit;

namespace Plugin.Tests
{
    //Live view, PTZ, going back and closing through the camera station, and the station's rules
    public class StationJobsTests : IDisposable
    {
        const int Port = 50433;
        /// <summary>
        /// Media is served one port above the station itself.
        /// </summary>
        const string Media = "axrtsphttp://127.0.0.1:50434/";
        readonly StationServer station = new StationServer(Port, "root", "pass", "SN1:0:cam1", "SN1:1:cam2");

        public StationJobsTests() { station.Start(); }

        public void Dispose() { station.Dispose(); }

        /// <summary>
        /// Camera number 2 is looked up as cam2; the changed-profile flag makes live set this
        /// profile on the camera before playing.
        /// </summary>
        static AxisDeviceDescription Device(string serial = "SN1", string resolution = "640x480")
        {
            return new AxisDeviceDescription { _protocol = "axrtsphttp", _videocodec = "h264", _serialNumber = serial, _cameraNumber = 2,
                _changedDefaultACSProfile = true, _ACSResolution = resolution, _ACSCompression = 30, _ACSEncoding = "H264", _ACSFrameRate = 15,
                _ACSHost = "127.0.0.1", _ACSPort = Port, _ACSUsername = "root", _ACSPassword = "pass" };
        }

        [Fact]
        public void LiveFindsTheCameraSetsItsProfileAndPlaysItsStream()
        {
            Plugin_AXIS plugin = TestHost.Start(Device());
            Assert.True(plugin.LiveDevice.play());
            // The live URL carries the profile's resolution and frame rate only.
            Assert.Equal(Media + "live/cam2?resolution=640x480&fps=15", plugin.MilenorAMCs[0].AMC.MediaURL);
            Assert.Equal(MilenorAMC_Status.LIVE, plugin.MilenorAMCs[0].Status);
            Assert.Equal("H264 640x480 15 fps, compression 30", station.GetProfile("cam2").ToString());
            Assert.Equal("1280x720", station.GetProfile("cam1").Resolution);
            TestHost.Close(plugin);
        }

        [Fact]
        public void DualLiveSetsEachSidesOwnProfileOnItsCamera()
        {
            AxisDeviceDescription device = Device();
            device._deviceType = AMC_DEVICE_TYPE.AMC_DUAL;
            // The paired side has the same serial and its own profile, and lands on cam1.
            device._pairedSerialNumber = "SN1";
            device._pairedChangedDefaultACSProfile = true;
            device._pairedACSResolution = "320x240";
            device._pairedACSCompression = 20;
            device._pairedACSEncoding = "JPEG";
            device._pairedACSFrameRate = 5;
            Plugin_AXIS plugin = TestHost.Start(device);
            Assert.True(plugin.LiveDevice.play());
            Assert.Equal("H264 640x480 15 fps, compression 30", station.GetProfile("cam2").ToString());
            Assert.Equal("JPEG 320x240 5 fps, compression 20", station.GetProfile("cam1").ToString());
            Assert.Equal(Media + "live/cam1?resolution=320x240&fps=5", plugin.MilenorAMCs[1].AMC.MediaURL);
            TestHost.Close(plugin);
        }

        [Fact]
        public void AnUnknownSerialNumberGreysThePlayerOutInError()
        {
            Plugin_AXIS plugin = TestHost.Start(Device("SN9"));
            Assert.False(plugin.LiveDevice.play());
            int grey = plugin.MilenorAMCs[0].AMC.BackgroundColor;
            // A non-zero colour whose three bytes are equal, i.e. a grey.
            Assert.True(grey != 0 && grey == (grey & 0xFF) * 0x010101);
            Assert.Equal(MilenorAMC_Status.ERROR, plugin.MilenorAMCs[0].Status);
            // No media URL is set when the camera is not found.
            Assert.Null(plugin.MilenorAMCs[0].AMC.MediaURL);
            TestHost.Close(plugin);
        }

        [Fact]
        public void PtzCommandsReachTheStationWithTheZoomAccumulatedAndClamped()
        {
            Plugin_AXIS plugin = TestHost.Start(Device());
            AxisLiveDevice live = plugin.LiveDevice;
            live.play();
            live.sendPtzCommand("left", 5);
            // Zoom adds up and is clamped: 300, then 300 + 20000 = 20300 is cut to 9990, then 9990
            // - 20000 is cut to 0; focus and iris pass on as given.
            live.sendZoomCommand(300);
            live.sendZoomCommand(20000);
            live.sendZoomCommand(-20000);
            live.sendFocusCommand(10);
            live.sendIrisCommand(-5);
            live.setPreset(2);
            live.gotoPreset(2);
            Assert.Equal(new[] { "move=left&speed=50", "zoom=300", "zoom=9990", "zoom=0", "rfocus=10", "riris=-5", "setserverpresetno=2", "gotoserverpresetno=2" },
                station.GetPtzCommands("cam2"));
            // Commands reach only the camera the device found.
            Assert.Empty(station.GetPtzCommands("cam1"));
            TestHost.Close(plugin);
        }

        [Fact]
        public void GoBackPlaysTheRecordingFromItsStartAtTheStationTime()
        {
            Plugin_AXIS plugin = TestHost.Start(Device());
            plugin.LiveDevice.play();
            Assert.True(plugin.PlaybackDevice.goBack(-120));
            // DeviceTimeLeft holds the station's present time, not the time gone back to.
            Assert.InRange((DateTime.Now - plugin.PlaybackDevice.DeviceTimeLeft).TotalSeconds, -1, 5);
            Assert.Equal(Media + "playback/recording-cam2", plugin.MilenorAMCs[0].AMC.MediaURL);
            Assert.Equal(MilenorAMC_Status.PLAYBACK, plugin.MilenorAMCs[0].Status);
            //The recording started an hour before the station did, so the seek is 58 minutes in
            Assert.InRange(plugin.MilenorAMCs[0].AMC.CurrentPosition, 3478000, 3490000);
            // Going back searches the station's recording blocks.
            Assert.Contains("ListRecordingBlocks", station.Received);
            TestHost.Close(plugin);
        }

        [Fact]
        public void ARecordingSearchKeepsTheBlocksOfItsWindowOnly()
        {
            var acs = new AxisCameraStation("root", "pass", "127.0.0.1", Port);
            // A window from 45 to 25 minutes ago, for cam2.
            DateTime start = DateTime.Now.AddMinutes(-45), end = DateTime.Now.AddMinutes(-25);
            List<Recording> found = acs.ACSFindRecordings(start, end, "cam2");
            Assert.Equal(3, found.Count); // the stand-in's ten-minute blocks overlapping the window
            // Every block kept overlaps the window strictly on both ends.
            Assert.All(found, r => Assert.True(r.StopTimeLocal > start && r.StartTimeLocal < end));
        }

        [Fact]
        public void AScheduleDayReadsByItsSchemaName()
        {
            // global:: makes Plugin_AXIS resolve as the namespace, not as the plug-in class of the
            // same name.
            var day = new XmlSerializer(typeof(global::Plugin_AXIS.storage.DayOfWeek)).Deserialize(new StringReader("<DayOfWeek>Thursday</DayOfWeek>"));
            Assert.Equal("Thursday", day.ToString());
        }

        [Fact]
        public void ClosingThePluginClosesTheStationClients()
        {
            Plugin_AXIS plugin = TestHost.Start(Device());
            // The station client the live device holds, kept to check after closing.
            AxisCameraStation acs = plugin.LiveDevice.ACS;
            TestHost.Close(plugin);
            Assert.False(acs.ACSisConnected());
            // Using the closed client throws ObjectDisposedException instead of sending.
            Assert.ThrowsAny<ObjectDisposedException>(() => acs.ACSSendPTZCommand("cam2", "move=home"));
        }

        [Fact]
        public void AStreamProfileIsValidOnlyWithAKnownEncodingFrameRateCompressionResolutionAndId()
        {
            var acs = new AxisCameraStation("root", "pass", "127.0.0.1", Port);
            // Starts each case from a valid description for cam2 and applies one change to it.
            Func<Action<AxisDeviceDescription>, bool> valid = change => { var d = Device(); d._ACSId = "cam2"; change(d); return acs.ACSTestValidStreamProfile(d, false); };
            Assert.True(valid(d => { }));
            Assert.True(valid(d => d._ACSEncoding = "JPEG"));
            // The encoding is matched by case: "H264" passes, "h264" does not.
            Assert.False(valid(d => d._ACSEncoding = "h264"));
            Assert.False(valid(d => d._ACSFrameRate = 0));
            Assert.False(valid(d => d._ACSCompression = -1));
            Assert.False(valid(d => d._ACSResolution = ""));
            Assert.False(valid(d => d._ACSId = ""));
        }

        [Fact]
        public void AProfileAlreadyPresentOrWithoutResolutionIsNotSet()
        {
            var acs = new AxisCameraStation("root", "pass", "127.0.0.1", Port);
            AxisDeviceDescription device = Device();
            device._ACSId = "cam2";
            Assert.True(acs.ACSSetStreamProfile(device, false));
            // The same profile a second time is already present on the camera and is not set
            // again.
            Assert.False(acs.ACSSetStreamProfile(device, false));
            // With no resolution, live still plays, clears the changed-profile flag, and sends no
            // profile; only the earlier direct call reached the station.
            Plugin_AXIS plugin = TestHost.Start(Device(resolution: ""));
            Assert.True(plugin.LiveDevice.play());
            Assert.False(plugin.Device._changedDefaultACSProfile);
            Assert.Equal(1, station.Received.Count(a => a == "SetStreamProfile"));
            TestHost.Close(plugin);
        }

        [Fact]
        public void ACameraIsFoundOnlyAtItsChannelBelowItsCameraNumber()
        {
            var acs = new AxisCameraStation("root", "pass", "127.0.0.1", Port);
            // Camera number 1 is found on channel 0, as cam1.
            Assert.Equal("cam1", acs.ACSgetACSId("SN1", 1));
            // SN1 has no camera 3, and the error message names that camera number.
            Assert.Contains("camera number 3", Assert.ThrowsAny<Exception>(() => acs.ACSgetACSId("SN1", 3)).Message);
        }
    }
}
