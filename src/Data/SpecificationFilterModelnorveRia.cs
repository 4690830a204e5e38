using System.Collections.Generic;
using Nop.Web.Models.Catalog;

namespace Nop.Plugin.MinoVia.AjaxFilter.Data
{
    public class SpecificationFilterModelnorveRia
    {
        public SpecificationFilterModelnorveRia()
        {
            NopAjaxFiltersSettings = new NopAjaxFiltersSettings();
            SpecificationFilterGroups = new List<SpecificationFilterGroup>();
        }

        public int CategoryId { get; set; }
        public int ManufacturerId { get; set; }
        public NopAjaxFiltersSettings NopAjaxFiltersSettings { get; set; }
        public int Priority { get; set; }

        public IList<SpecificationFilterGroup> SpecificationFilterGroups { get; set; }

        public int VendorId { get; set; }
    }
}
