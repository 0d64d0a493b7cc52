/*
 * Bends a graphic's mesh by adding to each vertex an offset blended bilinearly from four corner
 * offsets. Each vertex's position is turned into u and v fractions of the rect. The two top corner
 * offsets are blended along u, and so are the two bottom ones. Those two results are then blended
 * along v, and the sum is added to the vertex. Setters store the value and call DirtyHost; the
 * density hint is a uniform Resolution.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Vellerel.UI.AdvancedImage
{
    [AddComponentMenu("")]
    [GraphicEffectCategory("Geometry/Perspective")]
    public class PerspectiveEffect : GraphicEffect, IVertexDensityRequirement
    {
        [SerializeField] private Vector2 _topLeft = Vector2.zero;
        [SerializeField] private Vector2 _topRight = Vector2.zero;
        [SerializeField] private Vector2 _bottomLeft = Vector2.zero;
        [SerializeField] private Vector2 _bottomRight = Vector2.zero;
        [SerializeField] [Range(1, 16)] private int _resolution = 2;

        /// <summary>
        /// Each string equals its serialized field's name exactly, so renaming a field means
        /// changing its constant too.
        /// </summary>
        internal const string topLeftPropertyName = "_topLeft";
        internal const string topRightPropertyName = "_topRight";
        internal const string bottomLeftPropertyName = "_bottomLeft";
        internal const string bottomRightPropertyName = "_bottomRight";
        internal const string resolutionPropertyName = "_resolution";

        public int Resolution
        {
            get => _resolution;
            set
            {
                _resolution = Mathf.Clamp(value, 1, 16);
                DirtyHost();
            }
        }

        public VertexDensityHint GetDensityHint(Rect rect) => VertexDensityHint.Uniform(_resolution);

        public Vector2 TopLeft
        {
            get => _topLeft;
            set
            {
                _topLeft = value;
                DirtyHost();
            }
        }

        public Vector2 TopRight
        {
            get => _topRight;
            set
            {
                _topRight = value;
                DirtyHost();
            }
        }

        public Vector2 BottomLeft
        {
            get => _bottomLeft;
            set
            {
                _bottomLeft = value;
                DirtyHost();
            }
        }

        public Vector2 BottomRight
        {
            get => _bottomRight;
            set
            {
                _bottomRight = value;
                DirtyHost();
            }
        }

        public override void ModifyMesh(VertexHelper vertexHelper, Graphic graphic)
        {
            int vertexCount = vertexHelper.currentVertCount;
            if (vertexCount == 0)
            {
                return;
            }

            // With every corner at zero, each blended offset would be zero, so the loop is
            // skipped.
            if (_topLeft == Vector2.zero && _topRight == Vector2.zero && _bottomLeft == Vector2.zero && _bottomRight == Vector2.zero)
            {
                return;
            }

            Rect rect = graphic.rectTransform.rect;
            // A zero or negative size would make the u and v divisions below invalid.
            if (rect.width <= 0f || rect.height <= 0f)
            {
                return;
            }

            UIVertex vert = new UIVertex();

            for (int i = 0; i < vertexCount; i++)
            {
                vertexHelper.PopulateUIVertex(ref vert, i);
                Vector3 position = vert.position;

                // Clamp01 makes a vertex outside the rect take the offset of the nearest edge
                // point instead of an extrapolated one.
                float u = Mathf.Clamp01((position.x - rect.xMin) / rect.width);
                float v = Mathf.Clamp01((position.y - rect.yMin) / rect.height);

                Vector2 topOffset = Vector2.LerpUnclamped(_topLeft, _topRight, u);
                Vector2 bottomOffset = Vector2.LerpUnclamped(_bottomLeft, _bottomRight, u);
                // Example: TopLeft (0,10) and the other corners zero; at u 0.5, v 1, topOffset is
                // (0,5), bottomOffset (0,0), combined (0,5); at v 0 the vertex does not move.
                Vector2 combined = Vector2.LerpUnclamped(bottomOffset, topOffset, v);

                position.x += combined.x;
                position.y += combined.y;

                vert.position = position;
                vertexHelper.SetUIVertex(vert, i);
            }
        }
    }
}
