using UnityEngine;
using UnityEngine.UI;

namespace Vellerel.UI.AdvancedImage
{
    /// <summary>
    /// Base of the vertex effects an advanced image host runs, in its order, on its mesh. An
    /// effect sits on the host's GameObject; any change to it makes the host rebuild.
    /// </summary>
    public abstract class GraphicEffect : MonoBehaviour
    {
        /// <summary>
        /// Smallest distance or radius the geometry effects divide by.
        /// </summary>
        protected const float DistanceEpsilon = 1e-5f;

        /// <summary>
        /// Tells apart several effects of one type on a host (see GetEffectByLabel).
        /// </summary>
        [SerializeField]
        string _label = string.Empty;

        public string Label => _label ?? string.Empty;

        public abstract void ModifyMesh(VertexHelper vertexHelper, Graphic graphic);

        // Enabling or disabling an effect changes what the pipeline runs, and a new effect
        // must join the host's ordered list.
        protected virtual void OnEnable()
        {
            DirtyHost();
        }

        protected virtual void OnDisable()
        {
            DirtyHost();
        }

        /// <summary>
        /// Asks the host on this GameObject to reconcile its effect list and rebuild its mesh.
        /// </summary>
        protected void DirtyHost()
        {
            var host = GetComponent<IAdvancedImageHost>();
            if (host == null)
            {
                return;
            }

            host.InvalidateEffectCache();
            host.SetVerticesDirty();
        }
    }
}
