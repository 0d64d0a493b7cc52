/*
 * Minimum subdivision counts per axis. The factories clamp to at least 1, and Combine takes the
 * per-axis maximum, so merging hints never lowers a requirement.
 */
using UnityEngine;

namespace Vellerel.UI.AdvancedImage
{
    public struct VertexDensityHint
    {
        /// <summary>
        /// Zero or negative values, as in a default struct, are treated as 1 by
        /// MeshDensityResolver.Apply.
        /// </summary>
        public int MinAlongX;
        public int MinAlongY;

        public static VertexDensityHint Uniform(int n)
        {
            return new VertexDensityHint { MinAlongX = Mathf.Max(1, n), MinAlongY = Mathf.Max(1, n) };
        }

        public static VertexDensityHint AlongX(int n)
        {
            return new VertexDensityHint { MinAlongX = Mathf.Max(1, n), MinAlongY = 1 };
        }

        public static VertexDensityHint AlongY(int n)
        {
            return new VertexDensityHint { MinAlongX = 1, MinAlongY = Mathf.Max(1, n) };
        }

        public static VertexDensityHint Combine(VertexDensityHint a, VertexDensityHint b)
        {
            return new VertexDensityHint
            {
                MinAlongX = Mathf.Max(a.MinAlongX, b.MinAlongX),
                MinAlongY = Mathf.Max(a.MinAlongY, b.MinAlongY),
            };
        }
    }
}
