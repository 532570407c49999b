/*
 * Implements the RenreNex web plugin contract for an X10 CM11 serial controller. startPlugin loads
 * the settings and creates the shared status tracker and two logs. It starts the serial receiver
 * only if the configured port exists. stopPlugin stops the receiver before freeing those objects,
 * and mayStopPlugin refuses while the configuration form is open. Web requests come through
 * getPluginURL, which publishes one HTML path, and getHtml, which picks a default page, a command
 * parser, a file server or an error page. The serial code reads the static controller, status and
 * logs, so startPlugin must run first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using RenreNex;

namespace X10Plugin
{
    public class XMain : IWebPlugin
    {
        private bool _havelicense = false;
        private string _owner = "";
        private decimal _interfaceversion = 1.0M;
        /// <summary>
        /// Goes from 0 to 1 on the first getPluginURL call and no further, so every later call
        /// takes the second branch.
        /// </summary>
        private int _getUrlCount = 0;

        public static string _configpath;   // access to the services
        public static string _dllpath;      // for the XConfigForm
        public static CM11 _CM11;           // CM11 config parms
        public static Logger _rcvdLog;      // received codes logfile
        public static Logger _sentLog;      // sent codes logfile
        public static CM11Stat _CM11status; // CM11 interface status

        private XConfigForm _cfgForm;       // our config form

        public decimal interfaceVersion()
        {
            return _interfaceversion;
        }

        public int startPlugin(string configpath, string dllpath)
        {
            _configpath = configpath;
            _dllpath = dllpath;

            try
            {
                _CM11 = new CM11();
                _CM11.Config = XUtil.ReadConfig(_configpath);
                _CM11status = new CM11Stat();

                _rcvdLog = new Logger();
                _sentLog = new Logger();

                // Example: with COM3 configured but only COM1 listed, IndexOf gives -1. A warning
                // is shown and the plugin still reports success, with no receiver running.
                string[] ports = SerialPort.GetPortNames();
                // if configured port not available, do not start serial recv
                if (Array.IndexOf(ports, _CM11.Port) == -1)
                {
                    MessageBox.Show(X10Plugin.Properties.Resources.ComPortNotSetMsg,
                                    X10Plugin.Properties.Resources.ComPortNotSetTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // return successful
                    return 0;
                }
                // Config closes any open port and sets 4800 baud, 8 data bits, no parity and one
                // stop bit. If it fails, it has already shown a message, Start is skipped, and 0
                // is still returned.
                if (XSerial.Config())  // start serial receiver
                    XSerial.Start(_CM11.Port);
            }
            catch
            {
                // Any exception while reading settings or creating objects gives -1; statics
                // assigned before the failure keep their values.
                return -1;
            }
            return 0;
        }

        public bool mayStopPlugin()
        {
            bool retVal = true;

            // can't stop while config form is visible
            if ((_cfgForm != null) && (_cfgForm.Visible == true))
            {
                _cfgForm.TopMost = true;
                retVal = false;
            }
            return retVal;
        }

        public void stopPlugin()
        {
            // Stop runs first because it sets the stopping flag that queued command threads test
            // before starting device timers on _CM11, which is disposed next. Its exceptions are
            // ignored so disposal still happens.
            try { XSerial.Stop(); }
            catch { }

            _CM11.Dispose();            _CM11 = null;
            if (!_rcvdLog.IsDisposed)   _rcvdLog.Dispose();
            if (!_sentLog.IsDisposed)   _sentLog.Dispose();

            return;
        }

        /// <summary>
        /// The first call reports /X10 as an HTML page and advances the counter; each later call
        /// reports an empty path of type None.
        /// </summary>
        public void getPluginURL(ref string path, ref int type)
        {
            // called three times
            switch (_getUrlCount)
            {
                default:
                    break;

                case 0:     // return URL for default page
                    path = "/X10";
                    type = (int)WebPluginType.Html;
                    _getUrlCount += 1;
                    break;

                case 1:     // return empty string
                    path = "";
                    type = (int)WebPluginType.None;
                    break;
            }
        }

        public void configurePlugin(string configpath, string dllpath)
        {
            // save paths in case services were not ready
            _configpath = configpath;
            _dllpath = dllpath;
            // show the config form
            bool shown = false;
            // An existing form is reused. If Show throws, as it does on a form that was closed and
            // disposed, shown stays false and finally builds a new form with the current license
            // state.
            try
            {
                if (_cfgForm != null)
                {
                    _cfgForm.Show();
                    _cfgForm.BringToFront();
                    shown = true;
                }
            }
            catch { /* no need to catch anything */ }
            finally
            {
                if (shown == false)
                {
                    _cfgForm = new XConfigForm(_havelicense, _owner);
                    _cfgForm.Show();
                    _cfgForm.BringToFront();
                }
            }
        }

        public bool requiresLicense()
        {
            return false;
        }

        public void haveLicense(bool havelicense, string licenseOwner)
        {
            _havelicense = havelicense;
            _owner = licenseOwner;
        }

        public string getText(string[] parameters)
        {
            return "Nothing here!" + Environment.NewLine;
        }

        /// <summary>
        /// Example: {"/X10"} gives the default page. {"/X10", "a"} has only two entries, so nothing
        /// is parsed and it ends at the 404 page. Three or more entries go to ParseAndPerform.
        /// </summary>
        public string getHtml(string[] parameters)
        {
            // parameters[0] is always plugin's context root

            // case where parameters.Length == 1 means default page
            if (parameters[0] == "/X10" && parameters.Length == 1)
                return XPages.PageDefault();

            // case where parameters.Length > 1 means perform task
            string errmsg = "";
            bool hadparams = false;
            bool parseresult = false;
            hadparams = parameters.Length > 2;
            if (hadparams == true)
                parseresult = XParsers.ParseAndPerform(parameters, out errmsg);
            // A true result from ParseAndPerform returns the fail page carrying errmsg; a false
            // one continues below.
            if (parseresult == true)
                return XPages.PageFail(errmsg);

            // case where parameters are not proper for us here
            // but certain files we can handle directly
            string serveroot = parameters[0];
            // Searching from index 1 skips the leading slash: "/X10/status.htm" gives pos 4 and
            // serves "status.htm", while "/X10" gives -1 and falls through.
            int pos = serveroot.IndexOf("/", 1);
            if (pos > -1)
                return XParsers.ServePageSSI(
                                            serveroot.Substring(pos + 1));

            // request can be ignored quietly
            if (hadparams == true)
                return XPages.PageOkay(errmsg);

            // otherwise request did not succeed
            return XPages.Page404();
        }
    
        public Image getImage(string[] parameters)
        {
            return null;
        }

        public string getPluginName()
        {
            return "X10-CM11 Web Plugin";
        }

        public string getPluginDescription()
        {
            return Properties.Resources.PluginDescription;
        }

        public string getPluginDescriptionURL()
        {
            return "http://plugins.example/RenreNex/pluginhelp2.html";
        }

        public string getPluginAuthor()
        {
            return "Plugin Author (aka.Dev) author@mail.example";
        }
    }
}
