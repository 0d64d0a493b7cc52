using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Vellerel.GeneralUtilities.UI
{
    [AddComponentMenu("UI/Hitbox"), RequireComponent(typeof(CanvasRenderer))]
    public class HitBox : Graphic
    {
		protected override void OnPopulateMesh(VertexHelper vh)
		{
			// Clear content since we don't actually want anything to draw
			vh.Clear();
		}

		/// <summary>
		/// No-op dirty flags mean property changes never trigger a re-mesh.
		/// </summary>
		public override void SetMaterialDirty() { }
		
		public override void SetVerticesDirty() { }
		public override Texture mainTexture { get { return null; } }
	}
}
