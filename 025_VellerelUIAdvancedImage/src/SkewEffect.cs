/*
 * Shears a graphic's mesh in local space. Each vertex's x grows by Horizontal times its y, and its
 * y grows by Vertical times its x. A vertex at local (0,0) therefore never moves. Setters store
 * the value and call DirtyHost.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Vellerel.UI.AdvancedImage
{
    [AddComponentMenu("")]
    [GraphicEffectCategory("Geometry/Skew")]
    public class SkewEffect : GraphicEffect
    {
        [SerializeField] private float _horizontal;
        [SerializeField] private float _vertical;

        public float Horizontal
        {
            get => _horizontal;
            set
            {
                _horizontal = value;
                DirtyHost();
            }
        }

        public float Vertical
        {
            get => _vertical;
            set
            {
                _vertical = value;
                DirtyHost();
            }
        }

        public override void ModifyMesh(VertexHelper vertexHelper, Graphic graphic)
        {
            int vertexCount = vertexHelper.currentVertCount;
            if (vertexCount == 0 || (_horizontal == 0f && _vertical == 0f))
            {
                return;
            }

            UIVertex vert = new UIVertex();
            for (int i = 0; i < vertexCount; i++)
            {
                vertexHelper.PopulateUIVertex(ref vert, i);
                Vector3 position = vert.position;

                // Both old coordinates are kept so that y uses the unsheared x. Example:
                // Horizontal 0.5, Vertical 0.5 and vertex (10,20) give (20,25). Using the new x
                // would give (20,30) instead.
                float oldX = position.x;
                float oldY = position.y;

                position.x = oldX + _horizontal * oldY;
                position.y = oldY + _vertical * oldX;

                vert.position = position;
                vertexHelper.SetUIVertex(vert, i);
            }
        }
    }
}
