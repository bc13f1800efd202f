/*
 * Exercises the DalriTix helpers: it writes a config object to an XML file in the temp folder,
 * reads it back, fetches one node by XPath and prints a nested exception's messages. It then shows
 * a form whose label is set from a worker thread while a PerformanceCounter ticks. On the third
 * tick the counter stops and the form closes, so Main returns and prints the label's final text.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DalriTix;

namespace DalriTixExample
{
    public class CameraConfig
    {
        public string Name = "Gate";
        public int Port = 80;
    }

    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            string file = Path.Combine(Path.GetTempPath(), "dalritix-example.xml");
            string error = "";
            // The read gets a fresh CameraConfig holding the defaults Gate and 80, so seeing Door
            // and 8080 printed shows the values came from the file.
            bool written = XMLConfigWriter.WriteConfigToXML(file, new CameraConfig { Name = "Door", Port = 8080 }, ref error);
            CameraConfig read = (CameraConfig)XMLConfigReader.GetConfigFromXML(file, new CameraConfig(), ref error);
            Console.WriteLine("WriteConfigToXML: " + written + "; GetConfigFromXML: " + read.Name + ":" + read.Port + " error='" + error + "'");

            var doc = XMLUtil.GetDocument(file);
            Console.WriteLine("XMLUtil Port node: " + XMLUtil.GetNodeByXPath(doc, "/CameraConfig/Port").InnerText);
            File.Delete(file);

            var nested = new ApplicationException("Camera start failed", new IOException("Socket closed"));
            Console.Write("GetAllMessages:\n" + ExceptionTools.GetAllMessages(nested));

            var form = new Form { Text = "DalriTix example" };
            var panel = new TransparentPanel { Dock = DockStyle.Fill };
            var label = new Label { Text = "waiting", AutoSize = true };
            panel.Controls.Add(label);
            form.Controls.Add(panel);

            var counter = new PerformanceCounter(100, System.Diagnostics.Process.GetCurrentProcess().ProcessName);
            int ticks = 0;
            counter.ErrorEvent += (s, e) => Console.WriteLine("PerformanceCounter error: " + e.Message);
            counter.TimerEvent += (s, e) =>
            {
                Console.WriteLine("PerformanceCounter tick " + (++ticks) + ": " + e.ThreadCounters.Count + " thread counters");
                if (ticks == 3)
                {
                    counter.StopProfiling();
                    form.Close();
                }
            };
            form.Shown += (s, e) =>
            {
                // Started from Shown, so the form and label already exist when the worker thread
                // sets the text.
                new Thread(() => ThreadSafe.SetText(form, label, "set from worker thread")).Start();
                counter.StartProfiling();
            };
            Application.Run(form);
            // Runs only after the third tick has closed the form and Application.Run has returned.
            Console.WriteLine("ThreadSafe.SetText: label text '" + label.Text + "'");
        }
    }
}
