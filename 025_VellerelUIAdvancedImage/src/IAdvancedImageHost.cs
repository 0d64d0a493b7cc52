/*
 * Contract for an image host: its Graphic, a subdivision count, and two invalidation hooks.
 */
using UnityEngine.UI;

namespace Vellerel.UI.AdvancedImage
{
    public interface IAdvancedImageHost
    {
        Graphic Graphic { get; }
        int Subdivisions { get; }

        void SetVerticesDirty();
        void InvalidateEffectCache();
    }
}
