namespace Nop.Plugin.MinoVia.AjaxFilter
{
    /// <summary>
    /// Unchecked comes first, so it is the default value, 0.
    /// </summary>
    public enum FilterItemState
    {
        Unchecked,
        Checked
    }
}
