/*
 * Exercises the DalriTix utilities: config files written and read back, XMLUtil queries and edits,
 * flattening of exception messages, cross-thread control setters, the thread performance counter
 * and the transparent panel. xUnit builds a fresh instance for each test. That instance creates
 * its own temp folder, and Dispose deletes the folder with its contents. Tests that depend on
 * timers or marshalled calls run the Forms message loop through PumpUntil on the test thread.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DalriTix;
using Xunit;

namespace Plugin.Tests
{
    /// <summary>
    /// Gives the writer and reader a small type with public fields to round-trip.
    /// </summary>
    public class CameraConfig
    {
        public string Name;
        public int Port;
    }

    [Collection("Windows Forms")]
    public class DalriTixTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public DalriTixTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Checks done before each pass and calls DoEvents every 10 ms. After 10 seconds it gives
        /// up without failing, so callers must assert on the state afterwards.
        /// </summary>
        internal static void PumpUntil(Func<bool> done)
        {
            for (var end = DateTime.Now.AddSeconds(10); !done() && DateTime.Now < end; Thread.Sleep(10))
            {
                Application.DoEvents();
            }
        }

        [Fact]
        public void ConfigWrittenInBothFormsReadsBackEqual()
        {
            // error starts non-empty, so the empty check below proves that successful calls reset
            // it.
            string error = "x";
            Assert.True(XMLConfigWriter.WriteConfigToXML(Path.Combine(dir, "a.xml"), new CameraConfig { Name = "Gate", Port = 8080 }, ref error));
            // This overload takes the folder and the file name separately and must write the same
            // format as the single-path overload.
            Assert.True(XMLConfigWriter.WriteConfigToXML(dir, "b.xml", new CameraConfig { Name = "Door", Port = 554 }, ref error));
            var a = (CameraConfig)XMLConfigReader.GetConfigFromXML(Path.Combine(dir, "a.xml"), new CameraConfig(), ref error);
            var b = (CameraConfig)XMLConfigReader.GetConfigFromXML(Path.Combine(dir, "b.xml"), new CameraConfig(), ref error);
            Assert.Equal("", error);
            Assert.Equal(new object[] { "Gate", 8080, "Door", 554 }, new object[] { a.Name, a.Port, b.Name, b.Port });
        }

        [Theory]
        [InlineData(null)]
        [InlineData("<CameraConfig><Port>")]
        public void UnreadableConfigGivesMessageAndInputBack(string content)
        {
            // With null content the file is never written. The other case is truncated XML. In
            // both cases the reader must return the very instance it was given, along with a
            // prefixed message.
            string file = Path.Combine(dir, "c.xml"), error = "";
            if (content != null) File.WriteAllText(file, content);
            var input = new CameraConfig();
            Assert.Same(input, XMLConfigReader.GetConfigFromXML(file, input, ref error));
            Assert.StartsWith("Error reading device configuration file: ", error);
        }

        [Fact]
        public void XmlUtilQueriesChangesAndSavesADocument()
        {
            string file = Path.Combine(dir, "d.xml");
            XMLUtil.SaveXml("<cams><cam id=\"1\" ip=\"10.0.0.1\">Gate</cam></cams>", file);
            XmlDocument doc = XMLUtil.GetDocument(file);
            XmlNode cam = XMLUtil.GetNodeByXPath(doc, "/cams/cam[@id='1']");
            Assert.Equal("10.0.0.1", XMLUtil.GetAttribute(cam, "ip"));
            // A missing attribute reads back as null, not as an empty string.
            Assert.Null(XMLUtil.GetAttribute(cam, "port"));
            XMLUtil.setAttribute(cam, "ip", "10.0.0.2");
            // The expected XML below has no port attribute, so setAttribute only changes
            // attributes that already exist. setNode replaces the element's text.
            XMLUtil.setAttribute(cam, "port", "80");
            XMLUtil.setNode(cam, "Door");
            XMLUtil.SaveXml(XMLUtil.GetXML(doc), file);
            Assert.Equal("<cams><cam id=\"1\" ip=\"10.0.0.2\">Door</cam></cams>", XMLUtil.GetXML(XMLUtil.GetDocument(file).DocumentElement));
        }

        [Fact]
        public void MalformedXmlGivesNullDocumentButThrowsFromString()
        {
            string file = Path.Combine(dir, "e.xml");
            File.WriteAllText(file, "<cams>");
            // GetDocument hides the parse error and returns null, while CreateXMLFromString lets
            // the XmlException out.
            Assert.Null(XMLUtil.GetDocument(file));
            Assert.Throws<XmlException>(() => XMLUtil.CreateXMLFromString("<cams>"));
        }

        [Fact]
        public void AllMessagesListsInnermostFirst()
        {
            var ex = new Exception("A", new Exception("B", new Exception("C")));
            // Messages are listed innermost first, and each one ends with a newline.
            Assert.Equal("C\nB\nA\n", ExceptionTools.GetAllMessages(ex));
        }

        [Fact]
        public void ThreadSafeCallsFromAWorkerChangeTheControlOnTheUiThread()
        {
            using (var form = new Form())
            {
                var label = new Label();
                form.Controls.Add(label);
                form.Show();
                // textThread records which thread actually raised TextChanged, so it can be
                // compared with the UI thread.
                int uiThread = Thread.CurrentThread.ManagedThreadId, textThread = 0;
                label.TextChanged += (s, e) => textThread = Thread.CurrentThread.ManagedThreadId;
                var worker = new Thread(() =>
                {
                    ThreadSafe.SetText(form, label, "live");
                    ThreadSafe.SetEnabled(form, label, false);
                    ThreadSafe.SetVisible(form, label, false);
                    ThreadSafe.SetSize(form, label, new Size(50, 20));
                    ThreadSafe.SetLocation(form, label, new Point(5, 6));
                });
                worker.Start();
                // The worker's calls are served through the message loop, so the test thread pumps
                // until the worker has ended.
                PumpUntil(() => !worker.IsAlive);
                Assert.Equal(uiThread, textThread);
                Assert.Equal(new object[] { "live", false, false, new Size(50, 20), new Point(5, 6) },
                    new object[] { label.Text, label.Enabled, label.Visible, label.Size, label.Location });
            }
        }

        [Fact]
        public void ProfilingReportsTicksUntilStopped()
        {
            var counter = new DalriTix.PerformanceCounter(20, System.Diagnostics.Process.GetCurrentProcess().ProcessName);
            // counters starts at -1 so the final check proves that a tick handler ran.
            int ticks = 0, errors = 0, counters = -1;
            counter.TimerEvent += (s, e) => { ticks++; counters = e.ThreadCounters.Count; };
            counter.ErrorEvent += (s, e) => errors++;
            counter.StartProfiling();
            PumpUntil(() => ticks >= 3);
            counter.StopProfiling();
            int stoppedAt = ticks;
            var wait = DateTime.Now.AddMilliseconds(200);
            // After stopping, the test waits up to 200 ms for an extra tick; none may arrive.
            PumpUntil(() => ticks > stoppedAt || DateTime.Now > wait);
            Assert.Equal(stoppedAt, ticks);
            Assert.False(counter.IsRunning);
            // Mono's ProcessThread throws on every member: each tick reports it and drops every counter.
            Assert.Equal(new[] { ticks, 0 }, new[] { errors, counters });
        }

        [Fact]
        public void ProfilingAProcessThatDoesNotRunRaisesError()
        {
            var counter = new DalriTix.PerformanceCounter(20, "no-such-process");
            string message = null;
            counter.ErrorEvent += (s, e) => message = e.Message;
            // UpdateThreads is called directly, without the timer, and must report the unknown
            // process name through ErrorEvent before it returns.
            counter.UpdateThreads();
            Assert.NotNull(message);
        }

        [Fact]
        public void TransparentPanelSetsTransparentExStyle()
        {
            // CreateParams is protected, so it is read through reflection on a new panel.
            var cp = (CreateParams)typeof(Control).GetProperty("CreateParams", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(new TransparentPanel());
            // Only the transparent extended-window-style bit is checked; other style bits may
            // vary.
            Assert.Equal(0x20, cp.ExStyle & 0x20);
        }
    }
}
