namespace Nop.Plugin.MinoVia.AjaxFilter.Data
{
    public class ManufacturerFilterItem
    {
        public ManufacturerFilterItem()
        {
            FilterItemState = FilterItemState.Unchecked;
        }

        public FilterItemState FilterItemState { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }
    }
}
