/*
 * Scales the alpha of every vertex the host produced by a factor clamped to 0..1 and leaves RGB
 * unchanged; a vertex alpha of 0.8 with factor 0.5 becomes 0.4.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Vellerel.UI.AdvancedImage
{
	[AddComponentMenu("")]
	[GraphicEffectCategory("Color/Alpha")]
	public class AlphaEffect : GraphicEffect
	{
		[SerializeField, Range(0f, 1f)]
		float _alpha = 1f;

		public float Alpha
		{
			get
			{
				return _alpha;
			}

			set
			{
				_alpha = Mathf.Clamp01(value);
				DirtyHost();
			}
		}

		public override void ModifyMesh(VertexHelper vertexHelper, Graphic graphic)
		{
			var vertexCount = vertexHelper.currentVertCount;
			// A factor of 1 would leave every vertex unchanged, so the loop is skipped.
			if (vertexCount == 0 || _alpha == 1f)
			{
				return;
			}

			var v = new UIVertex();
			for (var i = 0; i < vertexCount; ++i)
			{
				vertexHelper.PopulateUIVertex(ref v, i);
				Color color = v.color;
				color.a *= _alpha;
				v.color = color;
				vertexHelper.SetUIVertex(v, i);
			}
		}
	}
}
