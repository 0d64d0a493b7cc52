/*
 * Plain value type with two flags and a vertex count; copies do not share later changes.
 */
namespace Vellerel.UI.AdvancedImage
{
    public struct PipelineState
    {
        public bool WarnedBaseOverflow;
        public bool WarnedFinalOverflow;
        public int LastVertexCount;
    }
}
