using System.IO;
using System.Web;
using System.Web.Routing;
using Nop.Core.Plugins;
using Nop.Plugin.MinoVia.AjaxFilter;
using Nop.Plugin.MinoVia.AjaxFilter.Controllers;
using Nop.Plugin.MinoVia.AjaxFilter.Data;
using Npgsql;
using Xunit;

namespace AjaxFilter.Tests
{
    public class PluginTests
    {
        /// <summary>
        /// These tests need a running local PostgreSQL server and share its tables.
        /// </summary>
        private const string Database = "Host=127.0.0.1;Username=postgres;Password=postgres";

        private static AjaxFilterPlugin NewPlugin()
        {
            return new AjaxFilterPlugin(new AjaxFilterObjectContext(new NpgsqlConnection(Database)))
            {
                PluginDescriptor = new PluginDescriptor()
            };
        }

        /// <summary>
        /// Each statement gets its own connection, which is disposed afterwards.
        /// </summary>
        private static void Execute(string sql)
        {
            using (var connection = new NpgsqlConnection(Database))
            {
                connection.Open();
                new NpgsqlCommand(sql, connection).ExecuteNonQuery();
            }
        }

        [Fact]
        public void InstallCreatesTablesAndRegistersOnce()
        {
            // Dropping first lets Install start from a clean database whatever earlier runs left
            // behind.
            Execute("DROP TABLE IF EXISTS AttributeFilterGroup, SpecificationFilterGroup");
            var plugin = NewPlugin();
            plugin.Install();
            // These selects throw if either table or any of the listed columns is missing.
            Execute("SELECT Id, Name, IsMain FROM AttributeFilterGroup; SELECT Id, Name, IsMain, DisplayOrder FROM SpecificationFilterGroup");
            Assert.True(plugin.PluginDescriptor.Installed);
            plugin.Uninstall();
            Assert.False(plugin.PluginDescriptor.Installed);

            // The first install's tables survive Uninstall, so this install fails and leaves the
            // flag unset.
            var second = NewPlugin();
            Assert.Throws<PostgresException>(() => second.Install());
            Assert.False(second.PluginDescriptor.Installed);

            // The failed install closed its connection, so a retry on a clean database goes through.
            Execute("DROP TABLE AttributeFilterGroup, SpecificationFilterGroup");
            second.Install();
            Assert.True(second.PluginDescriptor.Installed);
        }

        [Fact]
        public void WidgetSurfaceAnswersItsRoutesAndZones()
        {
            var plugin = NewPlugin();
            // An unconfigured plug-in reports one empty zone name.
            Assert.Equal(new[] { "" }, plugin.GetWidgetZones());
            string action, controller;
            RouteValueDictionary values;
            plugin.GetConfigurationRoute(out action, out controller, out values);
            // Both route methods give empty action and controller names and null route values.
            Assert.Equal(new object[] { "", "", null }, new object[] { action, controller, values });
            plugin.GetDisplayWidgetRoute("zone", out action, out controller, out values);
            Assert.Equal(new object[] { "", "", null }, new object[] { action, controller, values });
        }

        [Theory]
        [InlineData("http://localhost/", true)]
        [InlineData("http://shop.example/", false)]
        public void DomainCheckPassesOnlyLocalhostHere(string url, bool expected)
        {
            // Each case sets up its own fake request for its URL before the check runs.
            HttpContext.Current = new HttpContext(new HttpRequest("", url, ""), new HttpResponse(TextWriter.Null));
            Assert.Equal(expected, new ControlList().checkconnection());
        }
    }
}
