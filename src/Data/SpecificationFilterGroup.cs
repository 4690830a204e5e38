using System.Collections.Generic;
using Nop.Web.Models.Catalog;

namespace Nop.Plugin.MinoVia.AjaxFilter.Data
{
    public class SpecificationFilterGroup
    {
        public SpecificationFilterGroup()
        {
        }

        public int DisplayOrder { get; set; }

        public IList<CatalogPagingFilteringModel.SpecificationFilterItem> FilterItems { get; set; }

        public int Id { get; set; }

        public bool IsMain { get; set; }

        public string Name { get; set; }
    }
}
