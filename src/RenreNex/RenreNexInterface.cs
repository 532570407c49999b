using System.Drawing;

namespace RenreNex
{
    /* RenreNex Web Server Plugin Declaration - Must be copied to source by each web plugin.
     * 
     * A plugin is a dll containing a class that implements IWebPlugin.
     * The Plugin Manager will look for all the dlls configured and look for classes
     * which implement IWebPlugin. The first such class found in each dll is assumed to
     * be the main class of the plugin.
     */
    public enum WebPluginType
    { // what to redirect to when requesting the URL of the plugin
        /// <summary>
        /// The values are implicit (0 to 3) and travel as the int type out of getPluginURL, so
        /// inserting or reordering members changes the number that existing plugins report.
        /// </summary>
        None = 0,                // redirect to empty string
        Text,                    // redirect to plugin's getText
        Html,                    // redirect to plugin's getHtml
        /// <summary>
        /// Image is 3, the highest defined value, and it is served through getImage rather than as
        /// a string.
        /// </summary>
        Image                    // redirect to plugin's getImage
    }

    // The interface which must be implemented by RenreNex web plugins.
    public interface IWebPlugin
    {

        // Used to establish compatibility changes between this interface decalaration, and an older/newer plugin.
        decimal interfaceVersion();

        // Start the plugin, and give it a path it can read and write to (if any needed)
        // Return 0 for success.
        int startPlugin(string configpath, string dllpath);

        // can we be stopped? may be vetoed by returning false.
        bool mayStopPlugin();

        // Stop the plugin, it is about to be unloaded
        void stopPlugin();

        // 1st call, then 2nd call, each for getPluginURL (string path, int type);
        // the return path is the URL path to this plugin
        // return type is cast from WebPluginType
        void getPluginURL(ref string path, ref int type);

        /// <summary>
        /// Receives the same pair of paths as startPlugin, with the config path first and the dll
        /// path second.
        /// </summary>
        void configurePlugin(string configpath, string dllpath);

        // indicate to outside world whether a license is required, and whether we have a license
        bool requiresLicense();

        // record license status and local config path
        void haveLicense(bool havelicense, string licenseOwner);

        // get a free-text response from the plugin
        string getText(string[] parameters);

        // get an HTML response from the plugin
        string getHtml(string[] parameters);

        // get an image (for getPluginImage)
        System.Drawing.Image getImage(string[] parameters);

        // Identity accessor stuff - 1 call each (4 in total)
        string getPluginName();
        string getPluginDescription();
        string getPluginDescriptionURL();
        string getPluginAuthor();
    }
}
