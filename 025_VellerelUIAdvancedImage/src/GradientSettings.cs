/*
 * Three plain enumerations of gradient options (shape, wrap behaviour and wrap quality), with no
 * logic attached.
 */
using UnityEngine;

namespace Vellerel.UI.AdvancedImage
{
    public enum GradientType
    {
        Linear,
        Radial,
        Reflected,
        Diamond,
    }

    public enum GradientWrapMode
    {
        Clamp,
        Repeat,
        PingPong,
    }

    public enum GradientWrapQuality
    {
        Fast,
        HighQuality,
    }
}
