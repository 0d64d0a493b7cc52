/*
 * Recolors every vertex of a UI graphic by blending its existing color with one tint through
 * BlendModeOps. Both setters call DirtyHost so the mesh is rebuilt with the new values.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Vellerel.UI.AdvancedImage
{
    [AddComponentMenu("")]
    [GraphicEffectCategory("Color/Tint")]
    public class TintEffect : GraphicEffect
    {
        public Color Tint
        {
            get => _tint;
            set
            {
                _tint = value;
                DirtyHost();
            }
        }

        public BlendMode BlendMode
        {
            get => _blendMode;
            set
            {
                _blendMode = value;
                DirtyHost();
            }
        }

        [SerializeField]
        Color _tint = Color.white;

        [SerializeField]
        BlendMode _blendMode;

        public override void ModifyMesh(VertexHelper vertexHelper, Graphic graphic)
        {
            int count = vertexHelper.currentVertCount;
            // Returns early for an empty mesh, or for Normal blending with white, a pair the code
            // treats as leaving colors unchanged. Because && binds tighter than ||, the condition
            // groups that way.
            if (count == 0 || _blendMode == BlendMode.Normal && _tint == Color.white) return;
            UIVertex vertex = default;
            for (int index = 0; index < count; index++)
            {
                vertexHelper.PopulateUIVertex(ref vertex, index);
                vertex.color = (Color32)BlendModeOps.Apply((Color)vertex.color, _tint, _blendMode);
                vertexHelper.SetUIVertex(vertex, index);
            }
        }
    }
}
