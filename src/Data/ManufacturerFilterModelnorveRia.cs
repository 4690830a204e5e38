using System.Collections.Generic;
using Nop.Web.Models.Catalog;

namespace Nop.Plugin.MinoVia.AjaxFilter.Data
{
    public class ManufacturerFilterModelnorveRia
    {
        public ManufacturerFilterModelnorveRia()
        {
            ManufacturerFilterItems = new List<ManufacturerFilterItem>();
        }

        public IList<ManufacturerFilterItem> ManufacturerFilterItems { get; set; }

        public int CategoryId { get; set; }
        public int Priority { get; set; }

        public int VendorId { get; set; }

    }
}
