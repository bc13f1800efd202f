using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using AxAXISMEDIACONTROLLib;
using CameraStandIn;
using Plugin_AXIS_helper;
using Xunit;

namespace Plugin.Tests
{
    //The plug-in's jobs on cameras reached directly, against camera stand-ins on loopback
    public class DirectJobsTests : IDisposable
    {
        /// <summary>
        /// Parsed times are taken as UTC and kept in UTC, so comparing them with DateTime.UtcNow is
        /// not shifted by the machine's offset.
        /// </summary>
        const DateTimeStyles Utc = DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal;
        readonly List<CameraServer> cameras = new List<CameraServer>();
        /// <summary>
        /// A test that closes its plug-in and starts another overwrites this, so only the last one
        /// is closed by Dispose.
        /// </summary>
        Plugin_AXIS plugin;

        public void Dispose()
        {
            if (plugin != null)
                TestHost.Close(plugin);
            cameras.ForEach(camera => camera.Dispose());
        }

        internal static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        internal static AxisDeviceDescription Device(int port, int pairedPort = 0)
        {
            return new AxisDeviceDescription
            {
                _deviceType = pairedPort == 0 ? AMC_DEVICE_TYPE.AMC_SINGLE : AMC_DEVICE_TYPE.AMC_DUAL,
                _protocol = "axrtsphttp", _videocodec = "h264",
                _host = "127.0.0.1", _port = port, _username = "root", _password = "pass",
                _pairedHost = "127.0.0.1", _pairedPort = pairedPort, _pairedUsername = "root", _pairedPassword = "pass"
            };
        }

        //The camera lists a recording's id as its UTC start, yyyyMMdd_HHmmss, then source and number
        internal static DateTime RecordingStart(string url)
        {
            // The id starts 12 characters after the index of "recordingid=", which is that key's
            // length; its first 15 characters are an 8-digit date, an underscore and a 6-digit
            // time.
            return DateTime.ParseExact(url.Substring(url.IndexOf("recordingid=") + 12, 15), "yyyyMMdd_HHmmss", CultureInfo.InvariantCulture, Utc);
        }

        CameraServer Camera(out int port, bool radar = false)
        {
            port = FreePort();
            cameras.Add(new CameraServer(port, "root", "pass", radar));
            cameras.Last().Start();
            return cameras.Last();
        }

        [Fact]
        public void LivePausesResumesStopsAndDisconnects()
        {
            var camera = Camera(out int port);
            plugin = TestHost.Start(Device(port));
            MilenorAMC amc = plugin.MilenorAMCs[0];
            Assert.True(plugin.LiveDevice.play());
            // Starting live reads the product type and source count, then the firmware version,
            // and sends nothing else.
            Assert.Equal(new[] { "/axis-cgi/param.cgi?action=list&group=root.Brand.ProdType,root.ImageSource.NbrOfSources",
                "/axis-cgi/param.cgi?action=list&group=root.Properties.Firmware.Version" }, camera.Requests);
            // A single-camera live URL asks for camera 1 with the configured codec, and has no
            // stream profile since none is set.
            Assert.Equal($"axrtsphttp://127.0.0.1:{port}/axis-media/media.amp?camera=1&videocodec=h264", amc.AMC.MediaURL);
            Assert.Equal(MilenorAMC_Status.LIVE, amc.Status);
            var states = new List<int> { amc.AMC.Status };
            // The second pause resumes the player; play is then called on the MilenorAMC itself
            // rather than through the live device.
            foreach (Action job in new Action[] { plugin.LiveDevice.pause, plugin.LiveDevice.pause, plugin.LiveDevice.stop, amc.play, plugin.LiveDevice.pause })
            {
                job();
                states.Add(amc.AMC.Status);
            }
            Assert.Equal(new[] { 2, 4, 2, 1, 2, 4 }, states); // playing, paused, playing, stopped, played again, paused

            // Disconnecting removes every player control from the plug-in, while the MilenorAMC
            // object stays and reports DISCONNECTED.
            plugin.disconnect();
            Assert.Empty(plugin.Controls.OfType<AxAxisMediaControl>());
            Assert.Equal(MilenorAMC_Status.DISCONNECTED, amc.Status);
        }

        [Fact]
        public void DualLiveGreysOutTheSideWhoseCameraLacksTheInputAndPlaysBothOnceValid()
        {
            var main = Camera(out int port);
            Camera(out int pairedPort);
            var device = Device(port, pairedPort);
            device._cameraNumber = 2;
            device._streamprofile = "low";
            plugin = TestHost.Start(device);
            MilenorAMC left = plugin.MilenorAMCs[0], right = plugin.MilenorAMCs[1];
            Assert.True(plugin.LiveDevice.play());
            // Low byte of the background colour; the next check demands all three colour bytes
            // equal it, e.g. 128 gives 0x808080, a grey.
            int grey = left.AMC.BackgroundColor & 0xFF;
            Assert.InRange(grey, 50, 199);
            Assert.Equal(grey * 0x010101, left.AMC.BackgroundColor);
            Assert.Equal(MilenorAMC_Status.ERROR, left.Status);
            Assert.Single(main.Requests); // no firmware read for an invalid input
            Assert.Equal(MilenorAMC_Status.LIVE, right.Status);
            // The configured stream profile is appended as the last query parameter.
            Assert.Equal($"axrtsphttp://127.0.0.1:{pairedPort}/axis-media/media.amp?camera=1&videocodec=h264&streamprofile=low", right.AMC.MediaURL);

            // Changing the camera number on the running device and playing again is enough: the
            // left side turns live and its background goes back to 0.
            plugin.Device._cameraNumber = 1;
            Assert.True(plugin.LiveDevice.play());
            Assert.Equal(new object[] { MilenorAMC_Status.LIVE, 0 }, new object[] { left.Status, left.AMC.BackgroundColor });
            Assert.StartsWith($"axrtsphttp://127.0.0.1:{port}/", left.AMC.MediaURL);
        }

        /// <summary>
        /// Sends one of each PTZ job in a fixed order, so the received requests can be compared in
        /// that order.
        /// </summary>
        static void SendEveryPtzCommand(AxisLiveDevice live)
        {
            live.sendPtzCommand("left", 5);
            live.sendZoomCommand(100);
            live.sendFocusCommand(10);
            live.sendIrisCommand(10);
            live.setPreset(2);
            live.gotoPreset(2);
        }

        [Fact]
        public void PtzCommandsReachTheCameraButNotARadar()
        {
            var camera = Camera(out int port);
            plugin = TestHost.Start(Device(port));
            SendEveryPtzCommand(plugin.LiveDevice);
            string ptz = "/axis-cgi/com/ptz.cgi?camera=1&";
            // A move at speed 5 reaches the camera as speed=50; setting a preset goes through
            // ptzconfig.cgi, going to one through ptz.cgi.
            Assert.Equal(new[] { ptz + "move=left&speed=50", ptz + "rzoom=100", ptz + "rfocus=10", ptz + "riris=10",
                "/axis-cgi/com/ptzconfig.cgi?camera=1&setserverpresetno=2", ptz + "gotoserverpresetno=2" }, camera.Requests);
            Assert.Equal("pan=-50 tilt=0 zoom=100 focus=10 iris=10", camera.GetPtz(1).ToString());
            TestHost.Close(plugin);

            var radar = Camera(out port, radar: true);
            plugin = TestHost.Start(Device(port));
            // Play must come first, since the camera is only known as a radar once live has read
            // its product type.
            Assert.True(plugin.LiveDevice.play()); // live finds out the camera is a radar
            SendEveryPtzCommand(plugin.LiveDevice);
            Assert.DoesNotContain(radar.Requests, request => request.Contains("ptz"));
        }

        //The player plays the recording covering the time asked of the camera, from its offset in it
        static void AssertPlaysFrom(CameraServer camera, AxAxisMediaControl amc, int secondsBack)
        {
            // The value after the first '=' is taken as the asked time, so starttime has to be the
            // first query parameter of the list request.
            string list = camera.Requests.Last(request => request.Contains("starttime="));
            DateTime asked = DateTime.Parse(list.Split('=', '&')[1], CultureInfo.InvariantCulture, Utc), start = RecordingStart(amc.MediaURL);
            // Five seconds of slack cover the time the job itself takes.
            Assert.InRange((DateTime.UtcNow - asked).TotalSeconds, secondsBack, secondsBack + 5);
            Assert.InRange(asked, start, start.AddMinutes(10));
            // The position is the offset in milliseconds, e.g. asking 200 seconds after a
            // recording's start seeks to 200000.
            Assert.Equal((asked - start).TotalMilliseconds, amc.CurrentPosition);
            Assert.EndsWith("&videocodec=h264", amc.MediaURL);
        }

        [Fact]
        public void GoBackPlaysTheRecordingCoveringTheTimeAndStepsFurtherBack()
        {
            var camera = Camera(out int port);
            plugin = TestHost.Start(Device(port));
            AxAxisMediaControl amc = plugin.MilenorAMCs[0].AMC;
            Assert.True(plugin.PlaybackDevice.goBack(-120));
            Assert.EndsWith("/date.cgi?action=get", camera.Requests[0]); // the admin path until live reads the firmware
            Assert.StartsWith($"axrtsphttp://127.0.0.1:{port}/axis-media/media.amp?recordingid=", amc.MediaURL);
            AssertPlaysFrom(camera, amc, 120);
            // Going back counts from where playback already is, so 60 more seconds from 120 back
            // lands 180 seconds back.
            Assert.True(plugin.PlaybackDevice.goBack(-60));
            AssertPlaysFrom(camera, amc, 180);
            Assert.Equal(MilenorAMC_Status.PLAYBACK, plugin.MilenorAMCs[0].Status);
        }

        [Fact]
        public void GoBackRefusesTheFutureAndStartsTooEarlyATimeAtTheFirstRecording()
        {
            var camera = Camera(out int port);
            plugin = TestHost.Start(Device(port));
            AxAxisMediaControl amc = plugin.MilenorAMCs[0].AMC;
            // A positive offset is refused before any recording list is asked for, and the player
            // is left in ERROR.
            Assert.False(plugin.PlaybackDevice.goBack(60));
            Assert.Equal(MilenorAMC_Status.ERROR, plugin.MilenorAMCs[0].Status);
            Assert.DoesNotContain(camera.Requests, request => request.Contains("list.cgi"));

            Assert.True(plugin.PlaybackDevice.goBack(-7200));
            DateTime first = RecordingStart(amc.MediaURL);
            Assert.InRange((DateTime.UtcNow - first).TotalMinutes, 60, 61); // the stand-in records from an hour before it started
            Assert.Equal(0, amc.CurrentPosition);
            // The main camera time is handed back in local time.
            Assert.Equal(first.ToLocalTime(), plugin.PlaybackDevice.getMainCameraTime());

            // A refused request leaves the clock running
            Assert.False(plugin.PlaybackDevice.goBack(7200));
            // Runs the UI message loop for 2.5 seconds so the playback clock advances.
            TestHost.Pump(2500);
            Assert.InRange((plugin.PlaybackDevice.getMainCameraTime() - first.ToLocalTime()).TotalSeconds, 2, 3);
        }

        [Fact]
        public void EventClipCoversTheMainViewWhileTheSupportSeeksToItAndClocksRun()
        {
            Camera(out int port);
            Camera(out int pairedPort);
            plugin = TestHost.Start(Device(port, pairedPort));
            AxisPlaybackDevice playback = plugin.PlaybackDevice;
            MilenorAMC main = plugin.MilenorAMCs[0];
            AxAxisMediaControl support = plugin.MilenorAMCs[1].AMC;
            Assert.True(playback.goBack(-120));
            // Both sides keep their own clock after going back, and each advances while the UI
            // loop runs.
            DateTime mainTime = playback.getMainCameraTime(), supportTime = playback.getSupportCameraTime();
            TestHost.Pump(2500);
            Assert.InRange((playback.getMainCameraTime() - mainTime).TotalSeconds, 2, 3);
            Assert.InRange((playback.getSupportCameraTime() - supportTime).TotalSeconds, 2, 3);

            var clip = new FileInfo("event.mp4");
            // Round-tripping through the "s" format drops fractions of a second; the result is
            // parsed as local time, which ToUniversalTime below relies on.
            DateTime eventDate = DateTime.Parse(DateTime.Now.AddMinutes(-5).ToString("s"));
            playback.playEvent(clip, eventDate);
            var vlc = playback.EventService.VLC;
            Assert.True(vlc.Visible && vlc.IsPlaying);
            Assert.Equal(clip.FullName, vlc.CurrentFile.FullName);
            // The clip player takes the main player's place and bounds while the main player is
            // hidden.
            Assert.Equal(main.AMC.Bounds, vlc.Bounds);
            Assert.False(main.AMC.Visible);
            Assert.StartsWith($"axrtsphttp://127.0.0.1:{pairedPort}/", support.MediaURL);
            // The support player seeks in its recording to the event's own time, in milliseconds
            // from that recording's start.
            Assert.Equal((eventDate.ToUniversalTime() - RecordingStart(support.MediaURL)).TotalMilliseconds, support.CurrentPosition);
            TestHost.Pump(2500);
            // The event clock starts from the event date and runs with the UI loop.
            Assert.InRange((playback.getEventTime(true) - eventDate).TotalSeconds, 2, 3);

            // Finishing the event hides the clip player and shows the main player again.
            playback.finishEvent();
            Assert.False(vlc.Visible);
            Assert.True(main.AMC.Visible);
            Assert.Equal(MilenorAMC_ShowState.SHOWN, main.ShowState);
        }

        [Fact]
        public void GoBackAfterUsingEventTimeCountsFromTheEventsTime()
        {
            var camera = Camera(out int port);
            plugin = TestHost.Start(Device(port));
            // After usingEventTime, going back counts from the event time, so 60 seconds back from
            // 30 minutes ago asks for 1800 + 60 = 1860 seconds before now.
            DateTime eventDate = DateTime.Parse(DateTime.Now.AddMinutes(-30).ToString("s"));
            plugin.PlaybackDevice.playEvent(new FileInfo("event.mp4"), eventDate);
            plugin.PlaybackDevice.usingEventTime();
            Assert.True(plugin.PlaybackDevice.goBack(-60));
            AssertPlaysFrom(camera, plugin.MilenorAMCs[0].AMC, 1860);
            Assert.Equal(eventDate.AddSeconds(-60), plugin.PlaybackDevice.getMainCameraTime());
        }
    }
}
