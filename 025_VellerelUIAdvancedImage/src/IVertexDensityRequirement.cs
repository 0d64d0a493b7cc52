/*
 * Contract for anything that reports a minimum vertex density for a given rectangle.
 */
using UnityEngine;

namespace Vellerel.UI.AdvancedImage
{
    public interface IVertexDensityRequirement
    {
        VertexDensityHint GetDensityHint(Rect rect);
    }
}
