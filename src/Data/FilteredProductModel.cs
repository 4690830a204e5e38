using System.Collections.Generic;
using Nop.Web.Models.Catalog;

namespace Nop.Plugin.MinoVia.AjaxFilter.Data
{
    public class FilteredProductModel
    {
        public FilteredProductModel()
        {
            PagingFilteringContext = new CatalogPagingFilteringModel();
            Products = new List<ProductOverviewModel>();
        }

        public IList<ProductOverviewModel> Products { get; set; }
        public CatalogPagingFilteringModel PagingFilteringContext { get; set; }

        public string urlHashQuery { get; set; }
    }
}
