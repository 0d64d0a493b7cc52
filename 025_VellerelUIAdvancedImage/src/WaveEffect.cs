/*
 * Bends a graphic's mesh along sine waves. In independent mode, Horizontal moves y by a sine of
 * each vertex's normalized x, and Vertical moves x by a sine of its normalized y. Each wave runs
 * Frequency cycles across the rect, shifted by Phase cycles. With both axes and SyncEdges on, each
 * vertex is instead projected to the nearest rect edge. Its arc length, measured clockwise from
 * the top-left corner, drives a single sine, and the vertex is pushed along an outward normal that
 * turns diagonal near corners. Setters store the value and call DirtyHost.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Vellerel.UI.AdvancedImage
{
    [AddComponentMenu("")]
    [GraphicEffectCategory("Geometry/Wave")]
    public class WaveEffect : GraphicEffect, IVertexDensityRequirement
    {
        /// <summary>
        /// One over the square root of two, so the diagonal corner normals are unit length.
        /// </summary>
        private const float DiagonalUnit = 0.70710677f;
        /// <summary>
        /// Each corner's blend zone is this fraction of the shorter side, e.g. 15 units on a 200 by
        /// 100 rect.
        /// </summary>
        private const float CornerBlendFactor = 0.15f;

        [SerializeField] private WaveAxis _axis = WaveAxis.Horizontal;
        [SerializeField] private float _amplitude = 5f;
        [SerializeField] private float _frequency = 1f;
        /// <summary>
        /// Phase is in cycles; the setter wraps it with Repeat, so 1.25 becomes 0.25 and -0.25
        /// becomes 0.75.
        /// </summary>
        [SerializeField, Range(0f, 1f)] private float _phase;
        [SerializeField] private bool _syncEdges;
        [SerializeField, Range(1, 64)] private int _resolution = 16;

        /// <summary>
        /// Each string equals its serialized field's name exactly.
        /// </summary>
        internal const string axisPropertyName = "_axis";
        internal const string amplitudePropertyName = "_amplitude";
        internal const string frequencyPropertyName = "_frequency";
        internal const string phasePropertyName = "_phase";
        internal const string syncEdgesPropertyName = "_syncEdges";
        internal const string resolutionPropertyName = "_resolution";

        public int Resolution
        {
            get => _resolution;
            set
            {
                _resolution = Mathf.Clamp(value, 1, 64);
                DirtyHost();
            }
        }

        public WaveAxis Axis
        {
            get => _axis;
            set
            {
                _axis = value;
                DirtyHost();
            }
        }

        public float Amplitude
        {
            get => _amplitude;
            set
            {
                _amplitude = value;
                DirtyHost();
            }
        }

        public float Frequency
        {
            get => _frequency;
            set
            {
                _frequency = value;
                DirtyHost();
            }
        }

        public float Phase
        {
            get => _phase;
            set
            {
                _phase = Mathf.Repeat(value, 1f);
                DirtyHost();
            }
        }

        public bool SyncEdges
        {
            get => _syncEdges;
            set
            {
                _syncEdges = value;
                DirtyHost();
            }
        }

        public override void ModifyMesh(VertexHelper vertexHelper, Graphic graphic)
        {
            int vertexCount = vertexHelper.currentVertCount;
            if (vertexCount == 0 || _amplitude == 0f || _axis == WaveAxis.None)
            {
                return;
            }

            // The axis is tested as bit flags, so a value holding both bits enables both waves.
            bool hasHorizontal = (_axis & WaveAxis.Horizontal) != 0;
            bool hasVertical = (_axis & WaveAxis.Vertical) != 0;

            Rect rectLocal = graphic.rectTransform.rect;
            const float twoPi = Mathf.PI * 2f;

            // SyncEdges with only one axis falls through to independent mode.
            bool coupled = _syncEdges && hasHorizontal && hasVertical;

            if (coupled)
            {
                ModifyMeshCoupled(vertexHelper, vertexCount, rectLocal, twoPi);
            }
            else
            {
                ModifyMeshIndependent(vertexHelper, vertexCount, rectLocal, twoPi, hasHorizontal, hasVertical);
            }
        }

        private void ModifyMeshIndependent(VertexHelper vertexHelper, int vertexCount, Rect rect, float twoPi, bool hasHorizontal, bool hasVertical)
        {
            // A zero or negative size gives an inverse of 0. Every vertex then gets normalized 0
            // and the same offset, Amplitude times sin(Phase times 2π), instead of a division by
            // zero.
            float invWidth = rect.width > 0f ? 1f / rect.width : 0f;
            float invHeight = rect.height > 0f ? 1f / rect.height : 0f;

            UIVertex vert = new UIVertex();

            for (int i = 0; i < vertexCount; i++)
            {
                vertexHelper.PopulateUIVertex(ref vert, i);
                Vector3 position = vert.position;

                if (hasHorizontal)
                {
                    float normalizedX = (position.x - rect.xMin) * invWidth;
                    // Example: xMin -50, width 100, Frequency 1, Phase 0. x 0 gives normalized 0.5
                    // and sin(π), so no motion. x -25 gives 0.25 and sin(π/2), so y moves up by
                    // Amplitude.
                    position.y += _amplitude * Mathf.Sin((normalizedX * _frequency + _phase) * twoPi);
                }

                if (hasVertical)
                {
                    // This reads y after the horizontal wave may have moved it, so with both axes
                    // the vertical wave samples the displaced height.
                    float normalizedY = (position.y - rect.yMin) * invHeight;
                    position.x += _amplitude * Mathf.Sin((normalizedY * _frequency + _phase) * twoPi);
                }

                vert.position = position;
                vertexHelper.SetUIVertex(vert, i);
            }
        }

        private void ModifyMeshCoupled(VertexHelper vertexHelper, int vertexCount, Rect rect, float twoPi)
        {
            float width = rect.width;
            float height = rect.height;

            if (width <= 0f || height <= 0f)
            {
                return;
            }

            // Full perimeter; on a 200 by 100 rect it is 600, so Frequency 1 makes exactly one
            // cycle around the outline.
            float totalArcLength = 2f * (width + height);
            float invArcLength = 1f / totalArcLength;

            UIVertex vert = new UIVertex();

            for (int i = 0; i < vertexCount; i++)
            {
                vertexHelper.PopulateUIVertex(ref vert, i);
                Vector3 position = vert.position;

                // Interior vertices move by the same amount, and in the same direction, as their
                // projection on the nearest edge.
                ComputePerimeterProjection(position.x, position.y, in rect, out float arcLength, out Vector2 outwardNormal);

                float normalizedArcLength = arcLength * invArcLength;
                float displacement = _amplitude * Mathf.Sin((normalizedArcLength * _frequency + _phase) * twoPi);

                position.x += outwardNormal.x * displacement;
                position.y += outwardNormal.y * displacement;

                vert.position = position;
                vertexHelper.SetUIVertex(vert, i);
            }
        }

        /// <summary>
        /// Picks the edge with the smallest distance. Strict comparisons break ties in the order
        /// top, right, bottom, left, so a vertex exactly at the top-right corner counts as top.
        /// </summary>
        private static void ComputePerimeterProjection(float x, float y, in Rect rect, out float arcLength, out Vector2 outwardNormal)
        {
            float distToTop = rect.yMax - y;
            float distToRight = rect.xMax - x;
            float distToBottom = y - rect.yMin;
            float distToLeft = x - rect.xMin;

            float minDist = distToTop;
            int bestEdge = 0;

            if (distToRight < minDist)
            {
                minDist = distToRight;
                bestEdge = 1;
            }

            if (distToBottom < minDist)
            {
                minDist = distToBottom;
                bestEdge = 2;
            }

            if (distToLeft < minDist)
            {
                minDist = distToLeft;
                bestEdge = 3;
            }

            float width = rect.width;
            float height = rect.height;
            float cornerBlendRadius = Mathf.Min(width, height) * CornerBlendFactor;

            Vector2 topLeftCornerNormal = new Vector2(-DiagonalUnit, DiagonalUnit);
            Vector2 topRightCornerNormal = new Vector2(DiagonalUnit, DiagonalUnit);
            Vector2 bottomRightCornerNormal = new Vector2(DiagonalUnit, -DiagonalUnit);
            Vector2 bottomLeftCornerNormal = new Vector2(-DiagonalUnit, -DiagonalUnit);

            switch (bestEdge)
            {
                case 0: // top edge, traveling left to right
                {
                    // Top edge arc runs from 0 at the left end to width at the right end.
                    arcLength = x - rect.xMin;
                    Vector2 edgeNormal = new Vector2(0f, 1f);
                    outwardNormal = BlendNormalNearCorners(arcLength, 0f, width, edgeNormal, topLeftCornerNormal, topRightCornerNormal, cornerBlendRadius);
                    break;
                }

                case 1: // right edge, traveling top to bottom
                {
                    arcLength = width + (rect.yMax - y);
                    Vector2 edgeNormal = new Vector2(1f, 0f);
                    outwardNormal = BlendNormalNearCorners(arcLength, width, width + height, edgeNormal, topRightCornerNormal, bottomRightCornerNormal, cornerBlendRadius);
                    break;
                }

                case 2: // bottom edge, traveling right to left
                {
                    arcLength = width + height + (rect.xMax - x);
                    Vector2 edgeNormal = new Vector2(0f, -1f);
                    outwardNormal = BlendNormalNearCorners(arcLength, width + height, 2f * width + height, edgeNormal, bottomRightCornerNormal, bottomLeftCornerNormal, cornerBlendRadius);
                    break;
                }

                default: // left edge, traveling bottom to top
                {
                    // Left edge arc ends at 2(width+height), the total perimeter, so normalized
                    // arc wraps back to 0 at the top-left corner.
                    arcLength = 2f * width + height + (y - rect.yMin);
                    Vector2 edgeNormal = new Vector2(-1f, 0f);
                    outwardNormal = BlendNormalNearCorners(arcLength, 2f * width + height, 2f * (width + height), edgeNormal, bottomLeftCornerNormal, topLeftCornerNormal, cornerBlendRadius);
                    break;
                }
            }
        }

        private static Vector2 BlendNormalNearCorners(float arcLength, float edgeStart, float edgeEnd, Vector2 edgeNormal, Vector2 startCornerNormal, Vector2 endCornerNormal, float blendRadius)
        {
            // A non-positive radius leaves no blend zone.
            if (blendRadius <= 0f)
            {
                return edgeNormal;
            }

            float distFromStart = arcLength - edgeStart;
            float distFromEnd = edgeEnd - arcLength;

            // Example: blendRadius 15 and 7.5 from a top-left start give SmoothStep 0.5. The
            // normal is halfway between (-0.707,0.707) and (0,1), about (-0.354,0.854).
            // Normalizing restores unit length, about (-0.383,0.924), so corners are not displaced
            // less.
            if (distFromStart < blendRadius)
            {
                float t = Mathf.SmoothStep(0f, 1f, distFromStart / blendRadius);
                Vector2 blended = Vector2.Lerp(startCornerNormal, edgeNormal, t);
                return blended.normalized;
            }

            // Start and end zones cannot overlap, since each is at most 15% of the shorter side.
            if (distFromEnd < blendRadius)
            {
                float t = Mathf.SmoothStep(0f, 1f, distFromEnd / blendRadius);
                Vector2 blended = Vector2.Lerp(endCornerNormal, edgeNormal, t);
                return blended.normalized;
            }

            return edgeNormal;
        }

        public VertexDensityHint GetDensityHint(Rect rect)
        {
            // A horizontal-only wave varies with x, so it reports AlongX; vertical-only reports
            // AlongY; neither axis gives the default hint.
            bool hasHorizontal = (_axis & WaveAxis.Horizontal) != 0;
            bool hasVertical = (_axis & WaveAxis.Vertical) != 0;

            if (hasHorizontal && hasVertical)
            {
                return VertexDensityHint.Uniform(_resolution);
            }

            if (hasHorizontal)
            {
                return VertexDensityHint.AlongX(_resolution);
            }

            if (hasVertical)
            {
                return VertexDensityHint.AlongY(_resolution);
            }

            return default(VertexDensityHint);
        }
    }
}
