using System.Collections.Generic;
using Nop.Web.Models.Catalog;

namespace Nop.Plugin.MinoVia.AjaxFilter.Data
{
    public class AttributeFilterModelnorveRia
    {
        public AttributeFilterModelnorveRia()
        {
            AttributeFilterGroups = new List<AttributeFilterGroup>();
            NopAjaxFiltersSettings = new NopAjaxFiltersSettings();
        }

        public IList<AttributeFilterGroup> AttributeFilterGroups { get; set; }

        public int CategoryId { get; set; }

        public int ManufacturerId { get; set; }
        public NopAjaxFiltersSettings NopAjaxFiltersSettings { get; set; }
        public int Priority { get; set; }

        public int VendorId { get; set; }
    }
}
