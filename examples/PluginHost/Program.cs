/*
 * A background thread, started once the window is shown, reads commands and passes each to Run
 * through form.Invoke. Plugin calls therefore happen on the UI thread, strictly one after another
 * in input order. Run dispatches on the first word, then prints one status line per entry of
 * MilenorAMCs. Bad arguments print the usage text, and other exceptions print only their message.
 * End of input or quit disconnects the plugin and closes the window, which ends Application.Run.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace PluginHost
{
    /// <summary>
    /// The host's part and no more: a window holding the plugin's control, and one command a line
    /// on standard input, each calling one plugin job on the UI thread.
    /// </summary>
    static class Program
    {
        const string Usage = "usage: live | pause | stop | ptz <move> <speed> | zoom <n> | focus <n> | iris <n> | setpreset <n> | gotopreset <n> | goback <seconds> | event <file> <date> | finish | eventtime | eventpause | reset | time | license | quit";

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on its UI thread.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            var form = new Form { Text = "Plugin host", Width = 800, Height = 450 };
            // The first command-line argument, when given, replaces the default string passed to
            // the plugin's constructor.
            var plugin = new Plugin.Plugin_AXIS(args.Length > 0 ? args[0] : "Plugin_AXIS.xml") { Dock = DockStyle.Fill };
            form.Controls.Add(plugin);
            // Starting the reader on Shown ensures the form's handle exists, since Invoke throws
            // on a control whose handle is not yet created. IsBackground lets the process exit if
            // the window is closed by hand.
            form.Shown += (s, e) => new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
                    form.Invoke(new Action(() => Run(plugin, line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))));
                form.Invoke(new Action(() => { plugin.disconnect(); form.Close(); }));
            }) { IsBackground = true }.Start();
            Application.Run(form);
        }

        static void Run(Plugin.Plugin_AXIS plugin, string[] command)
        {
            try
            {
                // Parses the last word: for "ptz left 5" it gives 5, while a bare "zoom" parses
                // "zoom" itself and throws FormatException, which prints the usage text.
                int n() => int.Parse(command[command.Length - 1]);
                // An empty or blank line has no words, so it falls through to the usage text.
                switch (command.Length == 0 ? "" : command[0])
                {
                    case "live": Console.WriteLine("live: " + plugin.LiveDevice.play()); break;
                    case "pause": plugin.LiveDevice.pause(); break;
                    case "stop": plugin.LiveDevice.stop(); break;
                    case "ptz": plugin.LiveDevice.sendPtzCommand(command[1], n()); break;
                    case "zoom": plugin.LiveDevice.sendZoomCommand(n()); break;
                    case "focus": plugin.LiveDevice.sendFocusCommand(n()); break;
                    case "iris": plugin.LiveDevice.sendIrisCommand(n()); break;
                    case "setpreset": plugin.LiveDevice.setPreset(n()); break;
                    case "gotopreset": plugin.LiveDevice.gotoPreset(n()); break;
                    case "goback": Console.WriteLine("goback: " + plugin.PlaybackDevice.goBack(n())); break;
                    // The date must be a single word because the line is split on spaces. FileInfo
                    // does not require the file to exist.
                    case "event": plugin.PlaybackDevice.playEvent(new FileInfo(command[1]), DateTime.Parse(command[2])); break;
                    case "finish": plugin.PlaybackDevice.finishEvent(); break;
                    case "eventtime": plugin.PlaybackDevice.usingEventTime(); break;
                    case "eventpause": plugin.PlaybackDevice.EventService.togglePause(); Console.WriteLine("eventpause: clip " + (plugin.PlaybackDevice.EventService.VLC.IsPlaying ? "playing" : "paused")); break;
                    case "reset": plugin.PlaybackDevice.reset(); break;
                    case "time":
                        Console.WriteLine("live {0:s}, main {1:s}, support {2:s}, event {3:s}", plugin.LiveDevice.getTime(), plugin.PlaybackDevice.getMainCameraTime(),
                            plugin.PlaybackDevice.getSupportCameraTime(), plugin.PlaybackDevice.getEventTime(true));
                        break;
                    case "license":
                        plugin.License.showLicenseForm();
                        Console.WriteLine("license status: \"" + plugin.License.getLicenseStatusString() + "\"");
                        break;
                    // Return skips the status listing for unknown commands.
                    default: Console.WriteLine(Usage); return;
                }
                foreach (var amc in plugin.MilenorAMCs)
                    Console.WriteLine("{0}: {1} {2} {3} {4} ms{5}", amc.AMC.Name, amc.Status, amc.PlayState, amc.AMC.MediaURL, amc.AMC.CurrentPosition, amc.ShowState == Plugin_AXIS_helper.MilenorAMC_ShowState.HIDDEN ? " (hidden)" : "");
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
            {
                // The filter goes by type, so a FormatException or IndexOutOfRangeException thrown
                // inside the plugin also prints the usage text instead of its message.
                Console.WriteLine(Usage);
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + e.Message);
            }
        }
    }
}
