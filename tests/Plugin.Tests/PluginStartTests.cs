/*
 * Tests start the plug-in as its host does, from a device description or from a config file path
 * passed to its constructor, and check how it lays out its players, wires its live, playback and
 * event services to them, reports config errors and licence status on standard output, and moves
 * on at the end of a recording. Output captures what one action writes to the console;
 * AwaitLicenceCheck pumps the UI loop until the licence check has given a status. Each test closes
 * its plug-in in finally, so a failed assertion still releases it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxAXISMEDIACONTROLLib;
using CameraStandIn;
using Xunit;

namespace Plugin.Tests
{
    //The plug-in's start from its config file, its output and its players' status changes
    public class PluginStartTests
    {
        /// <summary>
        /// Console output goes to a StringWriter only while the action runs; finally puts the old
        /// writer back even if the action throws.
        /// </summary>
        static string Output(Action action)
        {
            var output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try { action(); }
            finally { Console.SetOut(console); }
            return output.ToString();
        }

        //The check runs on a background thread and invokes onto the UI thread
        static void AwaitLicenceCheck(Plugin_AXIS plugin)
        {
            // Pumps at most 200 times 50 ms, about ten seconds, and stops once a status string
            // exists; it does not fail by itself when none appears.
            for (int i = 0; i < 200 && plugin.License.getLicenseStatusString() == null; i++)
                TestHost.Pump(50);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void StartPutsThePlayersSideBySideAndWiresTheDevicesToThem(bool dual)
        {
            int port = DirectJobsTests.FreePort(), pairedPort = port + 1;
            string folder = Environment.CurrentDirectory;
            // The folder is restored right after start, so the plug-in has to find its files
            // without the current directory.
            Environment.CurrentDirectory = Path.GetTempPath(); // a host started from another folder
            Plugin_AXIS plugin = TestHost.Start(DirectJobsTests.Device(port, dual ? pairedPort : 0));
            Environment.CurrentDirectory = folder;
            try
            {
                var amcs = plugin.MilenorAMCs;
                Assert.Equal(dual ? 2 : 1, amcs.Length);
                Assert.All(amcs, amc => Assert.Same(plugin, amc.AMC.Parent));
                // Each player gets the plug-in's width divided by their count, in whole pixels,
                // and the last one sits against the right edge, e.g. 800 wide and dual gives 400
                // at left 400.
                Assert.Equal(plugin.Width / amcs.Length, amcs.Last().AMC.Width);
                Assert.Equal(plugin.Width - amcs.Last().AMC.Width, amcs.Last().AMC.Left);
                AxisPlaybackDevice playback = plugin.PlaybackDevice;
                // Left live, left playback and the event service share the first player; the right
                // services are null on a single device, matching ElementAtOrDefault(1).
                Assert.Equal(new[] { amcs[0], amcs[0], amcs[0], amcs.ElementAtOrDefault(1), amcs.ElementAtOrDefault(1) }, new[] { plugin.LiveDevice.LiveServiceLeft.MilenorAMC,
                    playback.PlaybackServiceLeft.MilenorAMC, playback.EventService.MilenorAMC, plugin.LiveDevice.LiveServiceRight?.MilenorAMC, playback.PlaybackServiceRight?.MilenorAMC });
                Assert.Same(plugin, playback.EventService.VLC.Parent);
                // The clip player's libraries are looked for beside the plug-in
                Assert.Equal(Path.GetDirectoryName(typeof(Plugin_AXIS).Assembly.Location), playback.EventService.VLC.VlcLibDirectory.Parent.FullName);
                // A dual device moves its paired (right) camera
                Assert.Equal($"http://127.0.0.1:{(dual ? pairedPort : port)}/axis-cgi/com/ptz.cgi", amcs.Last().AMC.PTZControlURL);
            }
            finally { TestHost.Close(plugin); }
        }

        [Fact]
        public void MissingOrMalformedConfigIsReportedAsAnError()
        {
            string malformed = Path.Combine(Path.GetTempPath(), "plugin-test-malformed.xml");
            // The root element is never closed, so reading the file fails.
            File.WriteAllText(malformed, "<AxisDeviceDescription><_port>x</_port>");
            foreach (string config in new[] { Path.Combine(Path.GetTempPath(), "plugin-test-missing.xml"), malformed })
                using (var form = new Form())
                {
                    Plugin_AXIS plugin = null;
                    // The plug-in is built inside Output so the constructor's error line is
                    // captured.
                    string output = Output(() => plugin = new Plugin_AXIS(config));
                    form.Controls.Add(plugin);
                    form.Show();
                    // The licence check runs alongside, so its status may already stand in front.
                    Assert.Matches("^(\\[Invalid License\\] )?ERROR: Error reading device configuration file: ", output);
                    Assert.Empty(plugin.MilenorAMCs);
                    Assert.Null(plugin.LiveDevice);
                    // Lets the licence check finish before the using block disposes the form.
                    AwaitLicenceCheck(plugin);
                }
        }

        [Fact]
        public void LicenceStatusPrefixesThePluginsOutput()
        {
            Plugin_AXIS plugin = TestHost.Start(DirectJobsTests.Device(DirectJobsTests.FreePort()));
            try
            {
                AwaitLicenceCheck(plugin);
                // Stopping live writes at least one line; each line carries the licence status and
                // then the player's name.
                var lines = Output(() => plugin.LiveDevice.stop()).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                Assert.NotEmpty(lines);
                Assert.All(lines, line => Assert.StartsWith("[Invalid License] AMC_0: ", line));

                // The host opens the licence window from the plug-in.
                plugin.License.showLicenseForm();
                // Single fails unless exactly one licence window is open.
                Form window = Application.OpenForms.OfType<vLicense.vLicenseForm>().Single();
                Assert.Equal("Invalid", window.Controls.Find("labelType", true)[0].Text);
                window.Close();
            }
            finally { TestHost.Close(plugin); }
        }

        //Also the next-recording job: the end of a played recording starts the next one
        [Fact]
        public void EndOfARecordingPlaysTheNextOneInPlaybackButNotInLive()
        {
            int port = DirectJobsTests.FreePort();
            using (var camera = new CameraServer(port, "root", "pass"))
            {
                camera.Start();
                Plugin_AXIS plugin = TestHost.Start(DirectJobsTests.Device(port));
                try
                {
                    AxAxisMediaControl amc = plugin.MilenorAMCs[0].AMC;
                    // Two minutes back makes the player show a recording, whose start is read from
                    // its URL.
                    Assert.True(plugin.PlaybackDevice.goBack(-120));
                    DateTime played = DirectJobsTests.RecordingStart(amc.MediaURL);
                    // A simulated end of stream in playback loads the recording 10 minutes later,
                    // from position 0, and keeps playing.
                    amc.EndOfStream();
                    Assert.Equal(played.AddMinutes(10), DirectJobsTests.RecordingStart(amc.MediaURL));
                    Assert.Equal(0, amc.CurrentPosition);
                    Assert.Equal(AxAxisMediaControl.StatusPlaying, amc.Status);

                    Assert.True(plugin.LiveDevice.play());
                    string live = amc.MediaURL;
                    // In live the same event stops the player and leaves its URL unchanged.
                    amc.EndOfStream();
                    Assert.Equal(live, amc.MediaURL);
                    Assert.Equal(AxAxisMediaControl.StatusStopped, amc.Status);
                }
                finally { TestHost.Close(plugin); }
            }
        }
    }
}
