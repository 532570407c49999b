/*
 * Drives the X10 plugin's XMain through the calls a host makes: startPlugin, getPluginURL,
 * getHtml, configurePlugin, mayStopPlugin and stopPlugin. The constructor writes a fresh config
 * folder holding an XML-serialized CMConfig, puts a status.html template in the plugin folder next
 * to the test binaries, and starts the plugin, so each test begins with a running plugin on COM1.
 * Dispose stops the plugin and deletes the folder. The power line is reached through the device
 * alias as PowerLine: TakeWritten collects what the plugin wrote, while DevicePoll and DeviceSend
 * inject device traffic. Device bytes reach the plugin on a background thread, so the helpers poll
 * for up to 8 seconds and pump Windows messages while they wait.
 */
extern alias device;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using RenreNex;
using Xunit;
using PowerLine = device::System.IO.Ports.SerialPort;

namespace X10Plugin.Tests
{
    /// <summary>
    /// The plugin's jobs through XMain, as a host calls it, with the CM11A stand-in on COM1.
    /// One class, so the tests never run at once: the plugin keeps static state.
    /// </summary>
    public class XMainTests : IDisposable
    {
        private string configpath;
        /// <summary>
        /// The plugin's X10Plugin page folder must sit beside the test binaries, because the
        /// constructor writes status.html into it and the page tests read from it.
        /// </summary>
        private string dllpath = AppDomain.CurrentDomain.BaseDirectory;
        private XMain plugin;
        private bool running;

        public XMainTests()
        {
            // channel A4 can dim, channel A5 turns off after 1 s
            configpath = Path.Combine(Path.GetTempPath(), "x10test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(configpath, "X10"));
            CMConfig config = new CMConfig();
            config.Port = "COM1";
            // The arrays are indexed from zero by channel, so index 3 is channel 4 and index 4 is
            // channel 5.
            config.HC_A_CanDims[3] = true;
            config.HC_A_OffDelays[4] = 1;
            using (StreamWriter writer = new StreamWriter(Path.Combine(configpath, "X10", "config.xml")))
                new XmlSerializer(typeof(CMConfig)).Serialize(writer, config);
            // The plugin replaces each <!--#Xn --> marker with that channel's state, so a fresh
            // start reads "A3 Off A4 Off".
            File.WriteAllText(Path.Combine(dllpath, "X10Plugin", "status.html"), "A3 <!--#A3 --> A4 <!--#A4 -->");
            Start(dllpath);
        }

        public void Dispose()
        {
            if (running)
                plugin.stopPlugin();
            Directory.Delete(configpath, true);
        }

        private int Start(string dll)
        {
            // Stops the previous instance before a new one opens COM1.
            if (running)
                plugin.stopPlugin();
            plugin = new XMain();
            int result = plugin.startPlugin(configpath, dll);
            running = true;
            // Draining the device's write buffer here means each test's Written sees only the
            // bytes from its own requests.
            PowerLine.TakeWritten();
            return result;
        }

        private string Get(params string[] parameters)
        {
            return plugin.getHtml(parameters);
        }

        // waits for a condition, running the dialog's messages meanwhile
        private static bool Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(8);
            while (!done())
            {
                if (DateTime.Now > end)
                    return false;
                // Pumps messages so the config dialog and the logs can update while the test waits
                // on the same thread.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        // the bytes the plugin writes to the CM11A, once count of them have come
        private static string Written(int count)
        {
            List<byte> got = new List<byte>();
            // TakeWritten clears the device's buffer on every call, so bytes are collected across
            // polls; after 8 seconds the shorter string is returned and the assertion that follows
            // fails visibly.
            Until(delegate { got.AddRange(PowerLine.TakeWritten()); return got.Count >= count; });
            // Gives upper-case hex pairs joined by dashes, for example {0x04, 0x62} becomes 04-62.
            return BitConverter.ToString(got.ToArray());
        }

        private bool StatusIs(string status)
        {
            return Until(delegate { return Get("/X10/status.html") == status; });
        }

        private static string LogText(Control log)
        {
            return LogBox(log).Text;
        }

        private static RichTextBox LogBox(Control log)
        {
            foreach (Control child in log.Controls)
            {
                if (child is RichTextBox)
                    return (RichTextBox)child;
                RichTextBox box = LogBox(child);
                if (box != null)
                    return box;
            }
            return null;
        }

        // the colour of a logged line, the caret left at the end as the log leaves it
        private static int ColorOf(Logger log, string line)
        {
            RichTextBox box = LogBox(log);
            // Selects the first character of the line's first occurrence, so SelectionColor
            // reports that line's colour.
            box.Select(box.Text.IndexOf(line), 1);
            int color = box.SelectionColor.ToArgb();
            // Putting the caret back at the end keeps later appends working as they do in normal
            // use.
            box.Select(box.TextLength, 0);
            return color;
        }

        private static Control Find(Form form, string name)
        {
            // Searches nested controls as well, and throws if no control has the name.
            return form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void StartRegistersX10AndTellsItsDescription()
        {
            Assert.Equal(0, Start(dllpath));
            string path = "";
            int type = -1;
            plugin.getPluginURL(ref path, ref type);
            Assert.Equal("/X10", path);
            Assert.Equal((int)WebPluginType.Html, type);
            // A second call gets an empty path and None, which tells the host the list has ended.
            plugin.getPluginURL(ref path, ref type);
            Assert.Equal("", path);
            Assert.Equal((int)WebPluginType.None, type);
            Assert.Equal("MisterHouse X10 Plugin For CM11a Devices - Version 0.5.0", plugin.getPluginDescription());
            Assert.Equal("", new CM11().Config.Port);              // not yet configured: the defaults
        }

        [Fact]
        public void WebCommandSendsAddressAndFunctionAndUpdatesStatus()
        {
            string page = Get("/X10", "HC=A", "OP=ON", "CH=3");
            Assert.Contains("<title>X10 Plugin  - Success</title>", page);
            Assert.Contains("House Code A - Channel 3 - On - OK", page);
            // Trace: the plugin writes 04 62, the device answers with the checksum 0x66, the
            // plugin confirms with 00 and gets 0x55; the function frame 06 62 then follows the
            // same way, making six bytes.
            Assert.Equal("04-62-00-06-62-00", Written(6));
            Assert.True(StatusIs("A3 On A4 Off"));
            Assert.Contains("Funct: A-On", LogText(XMain._sentLog));
        }

        [Fact]
        public void DimBrightCarryStepsAndHouseFunctionsGoWithoutAddress()
        {
            Get("/X10", "HC=A", "OP=DIM", "CH=4", "PCT=50");
            Assert.Equal("04-6A-00-5E-64-00", Written(6));          // 11 steps
            Get("/X10", "HC=A", "OP=BRT", "CH=4", "PCT=100");
            Assert.Equal("04-6A-00-AE-65-00", Written(6));          // 21 steps
            Assert.True(StatusIs("A3 Off A4 On"));
            Get("/X10", "HC=A", "OP=ALL_OFF");
            // Three bytes only: one function frame and its confirmation, with no address frame
            // before it.
            Assert.Equal("06-60-00", Written(3));
            Assert.True(StatusIs("A3 Off A4 Off"));
            Get("/X10", "HC=A", "OP=LTS_ON");
            Assert.Equal("06-61-00", Written(3));
            Assert.True(StatusIs("A3 Off A4 On"));                  // only the dimmable one
        }

        [Fact]
        public void BadParametersGetTheErrorPageAndSendNothing()
        {
            // Each request breaks exactly one rule, and messages lists the expected error for the
            // request at the same index.
            string[][] requests =
            {
                new string[] { "/X10", "OP=ON", "CH=3" },
                new string[] { "/X10", "HC=A", "OP=OFF", "CH=17" },
                new string[] { "/X10", "HC=A", "OP=DIM", "CH=3", "PCT=50" },
                new string[] { "/X10", "HC=A", "OP=BRT", "CH=4", "PCT=4" },
                new string[] { "/X10", "HC=A", "OP=TOGGLE", "CH=3" },
                new string[] { "/X10", "HC=A", "OP=ON", "CH=three" },
            };
            string[] messages =
            {
                "House Code missing or out of range (A - P).",
                "Channel Number missing or out of range (1 - 16).",
                "House Code A - Channel 3 is not configured for bright/dimming",
                "Brighten-By Percentage missing or out of range (5 - 100).",
                "Function missing or invalid.",
                "Syntax error in parameters.",
            };
            for (int i = 0; i < requests.Length; i++)
            {
                string page = Get(requests[i]);
                Assert.Contains("<title>X10 Plugin  - Error</title>", page);
                Assert.Contains("<b>" + messages[i] + "</b>", page);
            }
            // Gives any background send half a second to appear before the test asserts that
            // nothing was written.
            Thread.Sleep(500);
            Assert.Empty(PowerLine.TakeWritten());
        }

        [Fact]
        public void PagesComeFromThePluginFolderOnly()
        {
            Assert.Equal(File.ReadAllText(Path.Combine(dllpath, "X10Plugin", "veldalia_x10.html")), Get("/X10"));
            Assert.Equal("A3 Off A4 Off", Get("/X10/status.html"));
            File.WriteAllText(Path.Combine(dllpath, "outside.html"), "outside");
            // The ../ would lead one level above the plugin folder, and the plugin must answer
            // with its own 404 page rather than serve that file.
            Assert.Contains("404 - Requested Page Does Not Exist", Get("/X10/../outside.html"));
            Assert.Contains("404 - Requested Page Does Not Exist", Get("/X10/missing.html"));
            // Using the config folder as the dll folder leaves the plugin without its page folder,
            // so even the main page is not found.
            Start(configpath);                                       // no X10Plugin folder there
            Assert.Contains("404 - Requested Page Does Not Exist", Get("/X10"));
        }

        [Fact]
        public void OffDelayTurnsTheChannelOffBySelf()
        {
            Get("/X10", "HC=A", "OP=ON", "CH=5");
            // Twelve bytes: the address and On exchange for channel 5, then, after the one-second
            // delay set in the constructor, another address and a different function code for the
            // same channel; the 8-second limit in Written covers that delay.
            Assert.Equal("04-61-00-06-62-00-04-61-00-06-63-00", Written(12));
        }

        [Fact]
        public void ReceivesUploadsMacrosAndClockRequests()
        {
            PowerLine.DevicePoll(0x02, 0x62, 0x62);                 // A3, then A On
            // DevicePoll queues the upload and sends 0x5A; the plugin answers with 0xC3, and the
            // device then replies with a length byte followed by the queued bytes.
            Assert.Equal("C3", Written(1));
            Assert.True(StatusIs("A3 On A4 Off"));
            Assert.Contains("Addr: A-3", LogText(XMain._rcvdLog));
            Assert.Contains("Funct: A-On", LogText(XMain._rcvdLog));

            PowerLine.DeviceSend(0x5B, 0x01, 0x23);
            Assert.True(Until(delegate { return LogText(XMain._rcvdLog).Contains("A Macro Ran"); }));

            PowerLine.DeviceSend(0xA5);
            string clock = Written(7);
            // Seven bytes in BitConverter form take 7 × 2 hex digits plus 6 dashes, which is 20
            // characters.
            Assert.Equal(20, clock.Length);
            Assert.StartsWith("9B-", clock);
        }

        [Fact]
        public void ConfigDialogControlsAndSavesTheConfig()
        {
            plugin.configurePlugin(configpath, dllpath);
            Form form = Application.OpenForms["XConfigForm"];
            TabControl tabs = (TabControl)Find(form, "tabControl1");
            Until(delegate { return Find(form, "tabPage3").Controls.Count == 2; });   // shown: logs in place

            tabs.SelectedIndex = 1;
            ((Button)Find(form, "bttnOnCH03")).PerformClick();
            Assert.Equal("04-62-00-06-62-00", Written(6));
            tabs.SelectedIndex = 2;                                 // Monitor: logs on screen
            Application.DoEvents();
            Get("/X10", "HC=A", "OP=OFF", "CH=3");
            Assert.True(Until(delegate { return LogText(XMain._sentLog).Contains("Funct: A-Off"); }));
            Assert.Contains("Funct: A-On", LogText(XMain._sentLog));
            // Drains the Off request's bytes so they do not carry into the rest of the test.
            PowerLine.TakeWritten();

            Logger log = XMain._sentLog;                            // a warning stays red as lines follow
            log.AddTextWarning = "Warning 1";
            log.AddText = "Line 1";
            Assert.Equal(Color.Red.ToArgb(), ColorOf(log, "Warning 1"));
            Assert.Equal(LogBox(log).ForeColor.ToArgb(), ColorOf(log, "Line 1"));
            for (int i = 0; i < 100; i++)
                log.AddText = "Filler";
            log.AddTextWarning = "Warning 2";                       // and once the log is full
            log.AddText = "Line 2";
            // After 104 lines are written the box holds 101 lines, so the oldest lines are dropped
            // as new ones arrive, and colours must still be right after that trimming.
            Assert.Equal(101, LogBox(log).Lines.Length);
            Assert.Equal(Color.Red.ToArgb(), ColorOf(log, "Warning 2"));
            Assert.Equal(LogBox(log).ForeColor.ToArgb(), ColorOf(log, "Line 2"));

            tabs.SelectedIndex = 0;
            ((NumericUpDown)Find(form, "nudCH07")).Value = 9;
            ((CheckBox)Find(form, "chkCH07CanDim")).Checked = true;
            ((Button)Find(form, "bttnSave")).PerformClick();
            // The dialog is still open after Save, so the plugin refuses to stop until OK closes
            // it.
            Assert.False(plugin.mayStopPlugin());
            ((Button)Find(form, "bttnOK")).PerformClick();
            Application.DoEvents();
            Assert.True(plugin.mayStopPlugin());

            // Restarting reads the saved config from disk again; index 6 is channel 7.
            Start(dllpath);
            Assert.Equal(9, XMain._CM11.HC_A_OffDelays[6]);
            Assert.True(XMain._CM11.HC_A_CanDims[6]);
        }

        [Fact]
        public void StopClosesThePort()
        {
            plugin.stopPlugin();
            running = false;
            // DeviceSend reaches only an open, attached port, so after stopPlugin no clock frame
            // should be written within 500 ms.
            PowerLine.DeviceSend(0xA5);
            Thread.Sleep(500);
            Assert.Empty(PowerLine.TakeWritten());
        }
    }
}
