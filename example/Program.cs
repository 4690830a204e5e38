// Plays the host platform's part: creates the plug-in, installs it, shows its widget zones,
// runs the domain check for a store URL and uninstalls it.
using System;
using System.IO;
using System.Web;
using Nop.Core.Plugins;
using Nop.Plugin.MinoVia.AjaxFilter;
using Nop.Plugin.MinoVia.AjaxFilter.Controllers;
using Nop.Plugin.MinoVia.AjaxFilter.Data;
using Npgsql;

namespace Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            // Without AJAXFILTER_DB set, the example uses a PostgreSQL server on this machine with
            // the default postgres login.
            string database = Environment.GetEnvironmentVariable("AJAXFILTER_DB") ?? "Host=127.0.0.1;Username=postgres;Password=postgres";
            var plugin = new AjaxFilterPlugin(new AjaxFilterObjectContext(new NpgsqlConnection(database)));
            // The descriptor must be set before Install, because the base Install writes its
            // Installed flag.
            plugin.PluginDescriptor = new PluginDescriptor();

            // Install throws when the tables already exist, for example after an earlier run; the
            // failure is printed, Installed stays false, and the run goes on.
            try
            {
                plugin.Install();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Install failed: " + ex.Message);
            }
            Console.WriteLine("Installed: " + plugin.PluginDescriptor.Installed);

            var zones = plugin.GetWidgetZones();
            Console.WriteLine("Widget zones (" + zones.Count + "): \"" + string.Join("\", \"", zones) + "\"");

            string url = args.Length > 0 ? args[0] : "http://localhost/";
            HttpContext.Current = new HttpContext(new HttpRequest("", url, ""), new HttpResponse(TextWriter.Null));
            Console.WriteLine("Domain check for " + url + ": " + new ControlList().checkconnection());

            // Uninstall leaves the tables in place, so the next run's Install fails until they are
            // dropped.
            plugin.Uninstall();
            Console.WriteLine("Installed: " + plugin.PluginDescriptor.Installed);
        }
    }
}
