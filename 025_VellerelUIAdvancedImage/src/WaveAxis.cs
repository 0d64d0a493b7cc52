/*
 * Flag set of axes, combinable with bitwise or; None means neither.
 */
using System;

namespace Vellerel.UI.AdvancedImage
{
    [Flags]
    public enum WaveAxis
    {
        None = 0,
        Horizontal = 1 << 0,
        Vertical = 1 << 1,
    }
}
