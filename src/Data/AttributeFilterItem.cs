using System.Collections.Generic;

namespace Nop.Plugin.MinoVia.AjaxFilter.Data
{
    public class AttributeFilterItem
    {
        public AttributeFilterItem()
        {
            FilterItemState = FilterItemState.Unchecked;
            ProductVariantAttributeIds = new List<int>();

        }
        public string ColorSquaresRgb { get; set; }
        public FilterItemState FilterItemState { get; set; }

        public string Name { get; set; }

        public IList<int> ProductVariantAttributeIds { get; set; }
    }
}
