namespace Vellerel.GeneralUtilities.Object_Pooling_Scroll_Rect
{
    /// <summary>
    /// Interface for supplying a RecycleableScrollRect with data.
    /// </summary>
    public interface IRecyclableScrollRectDataSource
    {
        /// <summary>
        /// Method to get the count of items on scroll rect.
        /// </summary>
        /// <returns>Int for count of items.</returns>
        int GetItemCount();
        
        /// <summary>
        /// Method to set cell within scroll rect.
        /// </summary>
        /// <param name="cell">Cell to set.</param>
        /// <param name="index">Index of cell to set.</param>
        void SetCell(ICell cell, int index);
    }
}
