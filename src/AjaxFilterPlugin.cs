/*
 * A nopCommerce widget plugin whose install step has the injected object context run its own
 * install and then performs the base plugin install. The configuration and display route methods
 * set their outputs without computing anything, and the widget zone list holds a single entry.
 */
using Nop.Core.Plugins;
using Nop.Services.Cms;
using Nop.Services.Configuration;
using Nop.Services.Localization;
using Nop.Plugin.MinoVia.AjaxFilter.Data;
using System.Collections.Generic;
using System.Web.Routing;

namespace Nop.Plugin.MinoVia.AjaxFilter
{
    public class AjaxFilterPlugin : BasePlugin, IWidgetPlugin
    {
        /// <summary>
        /// Set once by the constructor from dependency injection; Install calls into it.
        /// </summary>
        private AjaxFilterObjectContext _context;

        public AjaxFilterPlugin(AjaxFilterObjectContext context)
        {
            _context = context;
        }

        public void GetConfigurationRoute(out string actionName, out string controllerName, out RouteValueDictionary routeValues)
        {
            actionName = "";
            controllerName = "";
            routeValues = null;
        }

        public void GetDisplayWidgetRoute(string widgetZone, out string actionName, out string controllerName, out RouteValueDictionary routeValues)
        {
            actionName = "";
            controllerName = "";
            routeValues = null;
        }

        public IList<string> GetWidgetZones()
        {
            return new List<string>() { "" };
        }
        
        public override void Install()
        {
            // The context's install comes first, so if it throws, base.Install is never reached.
            _context.install();
            base.Install();
        }

        public override void Uninstall()
        {
            // Only the base uninstall runs here; the context is not called.
            base.Uninstall();
        }

        public override PluginDescriptor PluginDescriptor
        {
            get
            {
                return base.PluginDescriptor;
            }
            set
            {
                base.PluginDescriptor = value;
            }
        }
    }
}
