/*
 * Moves every vertex of a UI graphic's mesh by a pseudo-random offset of up to Strength on each
 * axis. The offset comes from hashing the vertex's own position with Seed, so identical positions
 * and seed give identical offsets on every rebuild. Setters store the value and call DirtyHost;
 * the density hint is a uniform Resolution.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Vellerel.UI.AdvancedImage
{
    [AddComponentMenu("")]
    [GraphicEffectCategory("Geometry/Jitter")]
    public class JitterEffect : GraphicEffect, IVertexDensityRequirement
    {
        [SerializeField] private float _strength = 1f;
        [SerializeField] [Range(1, 32)] private int _resolution = 4;
        [SerializeField] private int _seed;

        public float Strength
        {
            get => _strength;
            set
            {
                _strength = value;
                DirtyHost();
            }
        }

        public int Seed
        {
            get => _seed;
            set
            {
                _seed = value;
                DirtyHost();
            }
        }

        public int Resolution
        {
            get => _resolution;
            set
            {
                // Clamped to the same 1 to 32 as the inspector Range.
                _resolution = Mathf.Clamp(value, 1, 32);
                DirtyHost();
            }
        }

        public VertexDensityHint GetDensityHint(Rect rect) => VertexDensityHint.Uniform(_resolution);

        public override void ModifyMesh(VertexHelper vertexHelper, Graphic graphic)
        {
            int vertexCount = vertexHelper.currentVertCount;
            if (vertexCount == 0 || _strength == 0f)
            {
                return;
            }

            UIVertex vert = new UIVertex();
            // A negative seed keeps its bit pattern, e.g. -1 becomes 4294967295.
            uint seedBase = (uint)_seed;

            for (int i = 0; i < vertexCount; i++)
            {
                vertexHelper.PopulateUIVertex(ref vert, i);
                Vector3 position = vert.position;

                // Vertices that share a position, such as coincident corners of neighbouring
                // quads, get the same hash and so move together.
                uint hash = HashPosition(position.x, position.y, seedBase);
                // The low 16 bits map 0..65535 onto -1..1 before scaling; with Strength 2, 65535
                // gives +2 and 0 gives -2. The high 16 bits give Y the same way.
                float offsetX = ((hash & 0xFFFFu) / 65535f * 2f - 1f) * _strength;
                float offsetY = (((hash >> 16) & 0xFFFFu) / 65535f * 2f - 1f) * _strength;

                position.x += offsetX;
                position.y += offsetY;

                vert.position = position;
                vertexHelper.SetUIVertex(vert, i);
            }
        }

        private static uint HashPosition(float x, float y, uint seed)
        {
            uint xHash = (uint)x.GetHashCode();
            uint yHash = (uint)y.GetHashCode();

            // Multiply, xor and shift steps mix seed and both coordinates; uint products wrap
            // modulo 2^32 in the default unchecked context.
            uint combined = (seed * 0x9E3779B1u + 0xDEADBEEFu) ^ xHash;
            combined *= 0x7FEB352Du;
            combined = (combined ^ (combined >> 15)) ^ yHash;
            combined *= 0x846CA68Bu;
            combined ^= combined >> 16;
            return combined;
        }
    }
}
