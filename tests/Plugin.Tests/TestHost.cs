using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DalriTix;
using Plugin_AXIS_helper;
using Xunit;

// The tests share windows, stand-in ports and the licence check's working folder: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Plugin.Tests
{
    /// <summary>
    /// Does the host's part for the plug-in tests: writes a device config and starts the plug-in
    /// from it on a shown window.
    /// </summary>
    static class TestHost
    {
        public static Plugin_AXIS Start(AxisDeviceDescription device)
        {
            string configFile = Path.Combine(Path.GetTempPath(), "plugin-test-" + Guid.NewGuid() + ".xml");
            string error = "";
            Assert.True(XMLConfigWriter.WriteConfigToXML(configFile, device, ref error), error);
            var form = new Form { Width = 640, Height = 240 };
            var plugin = new Plugin_AXIS(configFile) { Dock = DockStyle.Fill };
            form.Controls.Add(plugin);
            form.Show();
            Pump(100);
            return plugin;
        }

        //Runs the window's message loop for a while, so timers tick and invokes are served
        public static void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public static void Close(Plugin_AXIS plugin)
        {
            plugin.disconnect();
            plugin.FindForm().Dispose();
        }
    }
}
