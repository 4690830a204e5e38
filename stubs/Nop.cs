// Stand-in of the host store platform (Nop.*), not the platform: only what the plug-in uses.
using System.Collections.Generic;
using System.Web.Routing;

namespace Nop.Core.Plugins
{
    public class PluginDescriptor
    {
        public bool Installed { get; set; }
    }

    public abstract class BasePlugin
    {
        public virtual PluginDescriptor PluginDescriptor { get; set; }

        public virtual void Install()
        {
            // This stub only sets the flag; nopCommerce also records the plug-in as installed.
            PluginDescriptor.Installed = true;
        }

        public virtual void Uninstall()
        {
            PluginDescriptor.Installed = false;
        }
    }
}

namespace Nop.Services.Cms
{
    public interface IWidgetPlugin
    {
        void GetConfigurationRoute(out string actionName, out string controllerName, out RouteValueDictionary routeValues);

        void GetDisplayWidgetRoute(string widgetZone, out string actionName, out string controllerName, out RouteValueDictionary routeValues);

        IList<string> GetWidgetZones();
    }
}

namespace Nop.Services.Configuration
{
    public interface ISettingService
    {
    }
}

namespace Nop.Services.Localization
{
    public interface ILocalizationService
    {
    }
}

namespace Nop.Web.Models.Catalog
{
    public class ProductOverviewModel
    {
    }

    public class CatalogPagingFilteringModel
    {
        public class SpecificationFilterItem
        {
        }
    }
}
