namespace Nop.Plugin.MinoVia.AjaxFilter
{
    public class NopAjaxFiltersSettings
    {
    }
}
