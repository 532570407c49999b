using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RenreNex;

namespace RenreNexHost
{
    /// <summary>
    /// Example host: does the RenreNex web server's part for one plugin. It loads the dll,
    /// starts the plugin, serves its registered URLs over HTTP and opens its config dialog.
    /// </summary>
    class Program
    {
        private static IWebPlugin plugin;
        private static string configpath;
        private static string dllpath;
        /// <summary>
        /// Filled before the server thread starts and never changed afterwards, so serve reads it
        /// without a lock.
        /// </summary>
        private static List<string> htmlUrls = new List<string>();
        private static HttpListener listener = new HttpListener();
        private static Control ui;          // runs the typed commands on the main thread

        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: mono RenreNexHost.exe <plugin dll> <config folder> [port]");
                return 1;
            }
            string dll = Path.GetFullPath(args[0]);
            configpath = Path.GetFullPath(args[1]);
            dllpath = Path.GetDirectoryName(dll);
            // The optional port goes through int.Parse, so a non-numeric third argument throws;
            // with no third argument the port is 8080.
            int port = (args.Length > 2) ? int.Parse(args[2]) : 8080;

            // the first class in the dll that implements IWebPlugin is the plugin
            foreach (Type type in Assembly.LoadFrom(dll).GetTypes())
            {
                // IsClass keeps the IWebPlugin interface and any derived interfaces from matching,
                // since CreateInstance cannot build them.
                if (type.IsClass && typeof(IWebPlugin).IsAssignableFrom(type))
                {
                    plugin = (IWebPlugin)Activator.CreateInstance(type);
                    break;
                }
            }
            if (plugin == null)
            {
                Console.WriteLine("No IWebPlugin in " + dll);
                return 1;
            }
            Console.WriteLine(plugin.getPluginName());
            Console.WriteLine(plugin.getPluginDescription());
            Console.WriteLine(plugin.getPluginAuthor());
            Console.WriteLine("Interface version " + plugin.interfaceVersion());

            // startPlugin runs before getPluginURL, so the plugin has its folders before it
            // registers URLs; the int result is only printed, not checked.
            Console.WriteLine("startPlugin: " + plugin.startPlugin(configpath, dllpath));
            string path = "";
            int urltype = 0;
            // Each call returns one URL through the ref parameters, and an empty path ends the
            // list.
            plugin.getPluginURL(ref path, ref urltype);
            while (path != "")
            {
                Console.WriteLine("Registered " + path + " (" + (WebPluginType)urltype + ")");
                if (urltype == (int)WebPluginType.Html)
                    htmlUrls.Add(path);
                // Clearing path before every call means a plugin that leaves it untouched ends the
                // loop rather than returning the same URL forever.
                path = "";
                plugin.getPluginURL(ref path, ref urltype);
            }

            // The listener accepts local requests only; HttpListener prefixes must end in a slash.
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Thread server = new Thread(new ThreadStart(serve));
            // Background threads do not keep the process alive, so leaving Application.Run ends
            // the program even while GetContext or ReadLine is blocked.
            server.IsBackground = true;
            server.Start();
            Console.WriteLine("Serving http://127.0.0.1:" + port + "/");

            ui = new Control();
            // CreateControl creates the window handle on the main thread, and Invoke needs that
            // handle to marshal calls to this thread.
            ui.CreateControl();
            Thread input = new Thread(new ThreadStart(readCommands));
            input.IsBackground = true;
            input.Start();
            Console.WriteLine("Commands: configure, stop");
            // The message loop carries out the invoked commands and any plugin dialogs until stop
            // calls Application.Exit.
            Application.Run();
            return 0;
        }

        // answers each request: a registered Html URL goes to getHtml, anything else is 404
        private static void serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    // GetContext blocks until a request arrives; listener.Stop in the stop command
                    // makes it throw, which ends this thread.
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                try
                {
                    string rawUrl = context.Request.RawUrl;
                    int query = rawUrl.IndexOf('?');
                    // For example, /X10?HC=A&OP=ON gives a query index of 4 and the path /X10.
                    string path = (query < 0) ? rawUrl : rawUrl.Substring(0, query);
                    string page = null;
                    foreach (string url in htmlUrls)
                    {
                        // This is a prefix match, so /X10/status.html also goes to the plugin that
                        // registered /X10; the first matching URL wins.
                        if (path.StartsWith(url))
                        {
                            List<string> parameters = new List<string>();
                            parameters.Add(path);
                            if (query >= 0)
                            {
                                // Pairs are passed as raw name=value text without URL decoding,
                                // and empty ones are skipped, so /X10?HC=A&&OP=ON becomes {"/X10",
                                // "HC=A", "OP=ON"}.
                                foreach (string pair in rawUrl.Substring(query + 1).Split('&'))
                                {
                                    if (pair != "")
                                        parameters.Add(pair);
                                }
                            }
                            page = plugin.getHtml(parameters.ToArray());
                            break;
                        }
                    }
                    // A null from getHtml is handled the same as no matching URL and yields the
                    // 404 page.
                    if (page == null)
                    {
                        context.Response.StatusCode = 404;
                        page = "<html><body>404 - Not Found</body></html>";
                    }
                    byte[] body = Encoding.UTF8.GetBytes(page);
                    context.Response.ContentType = "text/html; charset=utf-8";
                    // The length is the UTF-8 byte count, which can differ from the string's
                    // character count.
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
                catch (Exception)
                {
                    // the client went away, or the plugin failed on this request: drop it, serve on
                    context.Response.Abort();
                }
            }
        }

        // reads typed commands and runs each on the main thread
        private static void readCommands()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                // Invoke blocks until the command has finished on the main thread, so commands run
                // one at a time in the order they were typed.
                ui.Invoke(new Action<string>(command), line.Trim());
            }
        }

        private static void command(string cmd)
        {
            if (cmd == "configure")
            {
                plugin.configurePlugin(configpath, dllpath);
            }
            else if (cmd == "stop")
            {
                // If the plugin refuses, the host keeps serving and waits for another command.
                if (plugin.mayStopPlugin())
                {
                    plugin.stopPlugin();
                    // Stopping the listener makes the blocked GetContext in serve throw, which
                    // ends the server thread before the message loop exits.
                    listener.Stop();
                    Application.Exit();
                }
                else
                    Console.WriteLine("The plugin refuses to stop now: close its dialog first.");
            }
            else if (cmd != "")
                Console.WriteLine("Commands: configure, stop");
        }
    }
}
