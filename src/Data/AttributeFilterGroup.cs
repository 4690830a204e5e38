using System.Collections.Generic;
using Nop.Web.Models.Catalog;

namespace Nop.Plugin.MinoVia.AjaxFilter.Data
{
    public class AttributeFilterGroup
    {
        public AttributeFilterGroup()
        {
            FilterItems = new List<AttributeFilterItem>();
        }

        public IList<AttributeFilterItem> FilterItems { get; set; }

        public int Id { get; set; }

        public bool IsMain { get; set; }

        public string Name { get; set; }
    }
}
