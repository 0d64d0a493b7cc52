/*
 * Lists two scroll directions; Vertical has value zero, so it is the enum's default.
 */
namespace Vellerel.GeneralUtilities.Object_Pooling_Scroll_Rect
{
    internal enum DirectionType
    {
        Vertical,
        Horizontal
    }
}
