/*
 * Loads and saves the plugin's CMConfig as XML under an X10 subfolder of a given path, and builds
 * the HTML strings the plugin returns for its pages. ReadConfig and saveConfig report failures in
 * a message box instead of throwing, so callers always get control back, and ReadConfig then
 * returns a default CMConfig. XPages returns a page file from the plugin folder when it exists and
 * otherwise the built-in 404 page. The other pages are assembled from fixed markup joined with the
 * platform newline.
 */
namespace X10Plugin
{
#region Using Directives

using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using X10Plugin.Properties;
#endregion

    /// <summary>
    /// Static X10 Utility Class
    /// </summary>
    static class XUtil
    {
        #region XML Config File Functions
        public static CMConfig ReadConfig(string cfgPath)
        {
            CMConfig pCFG = new CMConfig();
            // The caller passes only the base folder; the file is always X10\config.xml beneath
            // it, the same location saveConfig writes to.
            string pCfgFile = cfgPath + @"\X10\config.xml";
            if (File.Exists(pCfgFile))
            {
                FileStream configStream = null;
                XmlSerializer serializer = null;
                try
                {
                    serializer = new XmlSerializer(pCFG.GetType());
                    configStream = new FileStream(pCfgFile, FileMode.Open);
                    XmlReaderSettings readerSettings = new XmlReaderSettings();
                    // DTDs are refused and no resolver is set, so parsing loads no DTD or external
                    // entities.
                    readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                    readerSettings.XmlResolver = null;
                    // If any step in this block throws, this assignment never happens and pCFG
                    // stays the default CMConfig created above, which is what the method returns.
                    pCFG = (CMConfig)serializer.Deserialize(XmlReader.Create(configStream, readerSettings));
                }
                catch (Exception restExc)
                {
                    // The exception is shown to the user and swallowed, so a corrupt file silently
                    // falls back to defaults once the box is dismissed.
                    MessageBox.Show(X10Plugin.Properties.Resources.ConfigReadErrorMsg + System.Environment.NewLine + 
                        System.Environment.NewLine + "{" + restExc.Message + "}",
                        X10Plugin.Properties.Resources.ConfigReadErrorMsgTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                finally
                {
                    // The stream is released whether or not deserialization succeeded; it is still
                    // null if the serializer or FileStream constructor threw.
                    if (configStream != null)
                        configStream.Dispose();
                }
            }
            return pCFG;
        }
        public static void saveConfig(CMConfig cfgObject, string CfgPath)
        {
            // CfgPath is reassigned so both the directory check and the file path below use the
            // X10 subfolder.
            CfgPath += @"\X10";
            string pCfgFile = CfgPath + @"\config.xml";

            XmlTextWriter configWriter = null;
            XmlSerializer serializer = null;
            try
            {
                // The folder must exist before the XmlTextWriter opens the file, because opening a
                // file in a missing folder throws.
                if ( ! Directory.Exists(CfgPath) )
                    Directory.CreateDirectory(CfgPath);
                serializer = new XmlSerializer(typeof(CMConfig));
                configWriter = new XmlTextWriter(pCfgFile, System.Text.Encoding.UTF8);
                configWriter.Formatting = Formatting.Indented;
                serializer.Serialize(configWriter, cfgObject);
            }
            catch (Exception saveExc)
            {
                MessageBox.Show(X10Plugin.Properties.Resources.ConfigSaveErrorMsg + System.Environment.NewLine +
                    System.Environment.NewLine + "{" + saveExc.Message + "}",
                    X10Plugin.Properties.Resources.ConfigSaveErrorMsgTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Closing flushes buffered XML and releases the file even when serialization
                // failed partway.
                if ( configWriter != null )
                    configWriter.Close();
            }
        }
        #endregion
    }


    #region XPages
    public static class XPages
    {
        public static string PageDefault()
        {
            string xfile = XMain._dllpath + @"\X10Plugin\veldalia_x10.html";

            // A missing file yields the 404 markup instead of an exception.
            if ( ! File.Exists(xfile) )
                return Page404();

            // The whole file is returned as one string, so its size bounds the response.
            StreamReader sr = new StreamReader(xfile);
            string page = sr.ReadToEnd();
            sr.Close();
            sr.Dispose();

            return page;
        }

        public static string Page404()
        {
            string page = "<html>" + nl +
                          "<head>" + nl +
                          "<title>X10 Plugin - 404 Error</title>" + nl +
                          "</head>" + nl +
                          "<body>" + nl +
                          "<h2>From X10 Plugin:</h2>" + nl +
                          "<b>404 - Requested Page Does Not Exist</b>" + nl +
                          "</body>" + nl +
                          "</html>" + nl;

            return page;
        }

        public static string PageOkay( string msg )
        {
            // The msg text is placed inside a bold element in the page body.
            string page = "<html>" + nl +
                          "<head>" + nl +
                          "<title>X10 Plugin  - Success</title>" + nl +
                          "</head>" + nl +
                          "<body>" + nl +
                          "<b>" + msg + "</b>" + nl +
                          "</body>" + nl +
                          "</html>" + nl;

            return page;
        }

        public static string PageFail(string msg)
        {
            string page = "<html>" + nl +
                          "<head>" + nl +
                          "<title>X10 Plugin  - Error</title>" + nl +
                          "</head>" + nl +
                          "<body>" + nl +
                          "<b>" + msg + "</b>" + nl +
                          "</body>" + nl +
                          "</html>" + nl;

            return page;
        }
        /// <summary>
        /// Shared by every page builder so line endings follow the platform.
        /// </summary>
        private static string nl = Environment.NewLine;
    }

    #endregion
}
