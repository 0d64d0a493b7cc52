namespace Vellerel.GeneralUtilities.Object_Pooling_Scroll_Rect
{
    /// <summary>
    /// Marks a pooled cell of a recyclable scroll rect; the data source fills it by index in SetCell.
    /// </summary>
    public interface ICell
    {
    }
}
