/*
 * Changes the first UV channel of every vertex and leaves positions alone. UVs are scaled, with
 * flips folded in as negative scale, and rotated about (0.5,0.5). They are then panned. Flags
 * computed once before the loop skip any step that would be an identity, and the method returns
 * early when nothing would change. Setters store the value and call DirtyHost.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Vellerel.UI.AdvancedImage
{
    [AddComponentMenu("")]
    [GraphicEffectCategory("UV/Transform")]
    public class UVTransformEffect : GraphicEffect
    {
        [SerializeField] private Vector2 _pan = Vector2.zero;
        [SerializeField] private float _rotation;
        [SerializeField] private Vector2 _scale = Vector2.one;
        [SerializeField] private bool _flipHorizontal;
        [SerializeField] private bool _flipVertical;

        public Vector2 Pan
        {
            get => _pan;
            set
            {
                _pan = value;
                DirtyHost();
            }
        }

        public float Rotation
        {
            get => _rotation;
            set
            {
                _rotation = value;
                DirtyHost();
            }
        }

        public Vector2 Scale
        {
            get => _scale;
            set
            {
                _scale = value;
                DirtyHost();
            }
        }

        public bool FlipHorizontal
        {
            get => _flipHorizontal;
            set
            {
                _flipHorizontal = value;
                DirtyHost();
            }
        }

        public bool FlipVertical
        {
            get => _flipVertical;
            set
            {
                _flipVertical = value;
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

            // A flip negates one scale axis, mirroring around the UV center. Example: scale (1,1)
            // with FlipHorizontal becomes (-1,1), and u 0.2 maps to 0.8.
            Vector2 effectiveScale = _scale;
            if (_flipHorizontal)
            {
                effectiveScale.x = -effectiveScale.x;
            }

            if (_flipVertical)
            {
                effectiveScale.y = -effectiveScale.y;
            }

            bool hasRotation = _rotation != 0f;
            // Because flips change effectiveScale, a flip alone with scale (1,1) still counts as
            // scaling.
            bool hasScale = effectiveScale.x != 1f || effectiveScale.y != 1f;
            bool hasPan = _pan.x != 0f || _pan.y != 0f;

            // No rotation, a scale of exactly one and no pan would leave every UV unchanged.
            if (!hasRotation && !hasScale && !hasPan)
            {
                return;
            }

            float cos = 1f;
            float sin = 0f;

            if (hasRotation)
            {
                float angle = _rotation * Mathf.Deg2Rad;
                cos = Mathf.Cos(angle);
                sin = Mathf.Sin(angle);
            }

            // Scale and rotation pivot about the middle of the 0..1 UV square.
            Vector2 center = new Vector2(0.5f, 0.5f);
            bool hasCenteredTransform = hasScale || hasRotation;
            UIVertex vert = new UIVertex();

            for (int i = 0; i < vertexCount; i++)
            {
                vertexHelper.PopulateUIVertex(ref vert, i);
                Vector2 uv = vert.uv0;

                // Scale comes before rotation, and pan is added after re-centering. Pan is
                // therefore neither scaled nor rotated: pan (0.1,0) shifts u by exactly 0.1.
                if (hasCenteredTransform)
                {
                    uv -= center;

                    if (hasScale)
                    {
                        uv.x *= effectiveScale.x;
                        uv.y *= effectiveScale.y;
                    }

                    if (hasRotation)
                    {
                        // Positive Rotation turns UVs counterclockwise around the center.
                        float rotatedX = uv.x * cos - uv.y * sin;
                        float rotatedY = uv.x * sin + uv.y * cos;
                        uv.x = rotatedX;
                        uv.y = rotatedY;
                    }

                    uv += center;
                }

                if (hasPan)
                {
                    uv += _pan;
                }

                // Only uv0 is written; the other vertex data keeps what PopulateUIVertex read.
                vert.uv0 = uv;
                vertexHelper.SetUIVertex(vert, i);
            }
        }
    }
}
