/*
 * ModifyMesh builds a GradientFrame once from the rect and settings and passes it to one of two
 * routines. The Fast routine recolors vertices in place. The HighQuality routine reads the whole
 * triangle stream, clears the helper and re-adds the triangles split at integer parameter values.
 * Both map a position to a parameter with ComputeMappedT, wrap it with ApplyWrap, sample the
 * Gradient and blend the result into the vertex color through BlendModeOps. The clipping routine
 * shares static scratch lists and a list pool across every instance, and setters call DirtyHost so
 * the host regenerates the mesh.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

namespace Vellerel.UI.AdvancedImage
{
    /// <summary>
    /// Color effect that generates a linear, reflected, diamond, or radial gradient on top of an Image's
    /// texture. The gradient param is computed per-vertex from the input position (after upstream Bulge
    /// has displaced it), so the gradient deforms naturally as shapes warp.
    /// 
    /// Two sampling modes:
    ///   - Fast (default): each vertex is sampled at its single gradient-param value. Adjacent triangles
    ///     straddling a wrap boundary may exhibit visible color discontinuities; cost is linear.
    ///   - HighQuality (Repeat / PingPong wrap only): Sutherland-Hodgman polygon clipping against each
    ///     integer gradient boundary a triangle actually crosses, so every wrap period gets its own
    ///     polygons. Cost scales with actual boundary crossings, capped by VertexBudget.
    /// </summary>
    [AddComponentMenu("")]
    [GraphicEffectCategory("Color/Gradient")]
    public class GradientEffect : GraphicEffect, IVertexDensityRequirement
    {
        /// <summary>
        /// Clamped to 1..32. It only feeds GetDensityHint, not the color math.
        /// </summary>
        public int Resolution
        {
            get => _resolution;
            set
            {
                _resolution = Mathf.Clamp(value, 1, 32);
                DirtyHost();
            }
        }

        public GradientType Type
        {
            get => _type;
            set
            {
                _type = value;
                DirtyHost();
            }
        }

        /// <summary>
        /// Degrees, counter-clockwise from +X. The default of 90 makes Linear run from the lowest
        /// to the highest rect edge along +Y.
        /// </summary>
        public float Angle
        {
            get => _angle;
            set
            {
                _angle = value;
                DirtyHost();
            }
        }

        /// <summary>
        /// Fraction of the rect, with (0, 0) at xMin/yMin. Radial, Reflected and Diamond use it;
        /// Linear ignores it because its extents come only from the corners.
        /// </summary>
        public Vector2 Center
        {
            get => _center;
            set
            {
                _center = value;
                DirtyHost();
            }
        }

        public float Start
        {
            get => _range.x;
            set
            {
                _range.x = value;
                DirtyHost();
            }
        }

        public float End
        {
            get => _range.y;
            set
            {
                _range.y = value;
                DirtyHost();
            }
        }

        /// <summary>
        /// Start maps to parameter 0 and End to 1 before wrapping. See BuildFrame for how reversed
        /// and zero-width ranges are handled.
        /// </summary>
        public Vector2 Range
        {
            get => _range;
            set
            {
                _range = value;
                DirtyHost();
            }
        }

        public GradientWrapMode WrapMode
        {
            get => _wrapMode;
            set
            {
                _wrapMode = value;
                DirtyHost();
            }
        }

        /// <summary>
        /// Only matters for Repeat and PingPong. With Clamp, ModifyMesh takes the Fast path
        /// whatever this is set to.
        /// </summary>
        public GradientWrapQuality WrapQuality
        {
            get => _wrapQuality;
            set
            {
                _wrapQuality = value;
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

        /// <summary>
        /// Null is replaced by the default black-to-white gradient, so SampleGradient can evaluate
        /// without checking for null.
        /// </summary>
        public Gradient Gradient
        {
            get => _gradient;
            set
            {
                _gradient = value ?? MakeDefaultGradient();
                DirtyHost();
            }
        }

        /// <summary>
        /// Receives the expanded triangle list in the HighQuality pass: three entries per triangle,
        /// with no shared indices.
        /// </summary>
        static readonly List<UIVertex> _streamScratch = new List<UIVertex>(64);

        // Two-buffer ping-pong for the per-boundary clip-chain state in the HighQuality path. Each
        // chain element is a polygon (a List<ClipVertex>). Per integer in the range, every entry of
        // buffer A is split by the boundary, its low/high halves are appended to buffer B, and A
        // is cleared with its elements returned to the pool before the swap. PopulateMesh is
        // single-threaded so class-level statics are safe.
        static readonly List<List<ClipVertex>> _workBufferA = new List<List<ClipVertex>>();
        static readonly List<List<ClipVertex>> _workBufferB = new List<List<ClipVertex>>();
        static readonly Stack<List<ClipVertex>> _clipVertexListPool = new Stack<List<ClipVertex>>();

        // Pool helpers for ClipVertex lists. HighQuality creates many small polygon lists during a
        // single PopulateMesh; recycling them avoids the allocation pressure.
        static List<ClipVertex> RentClipVertexList()
        {
            // New lists start with capacity 4. A triangle split once yields a triangle and a quad,
            // so most pieces fit without the list growing.
            return _clipVertexListPool.Count > 0 ? _clipVertexListPool.Pop() : new List<ClipVertex>(4);
        }

        static void ReturnClipVertexList(List<ClipVertex> list)
        {
            // Clearing here means RentClipVertexList hands out empty lists, whether they are new
            // or reused.
            if (list == null) return;
            list.Clear();
            _clipVertexListPool.Push(list);
        }
        /// <summary>
        /// Used three ways: as the floor for divisors in BuildFrame, to ignore boundaries a
        /// triangle only touches, and to nudge split parameters under Repeat.
        /// </summary>
        const float GeometryTolerance = 0.0001f;

        [SerializeField]
        float _angle = 90f;

        [FormerlySerializedAs("_centre")]
        [SerializeField]
        Vector2 _center = new Vector2(0.5f, 0.5f);

        // .x is the gradient start, .y the gradient end. An end below the start reverses the gradient.
        [SerializeField]
        Vector2 _range = new Vector2(0f, 1f);

        [SerializeField]
        Gradient _gradient = MakeDefaultGradient();

        [SerializeField, Range(1, 32)]
        int _resolution = 8;

        [SerializeField]
        GradientType _type;

        internal const string typePropertyName = nameof(_type);
        internal const string anglePropertyName = nameof(_angle);
        internal const string centerPropertyName = nameof(_center);
        internal const string rangePropertyName = nameof(_range);

        [SerializeField]
        GradientWrapMode _wrapMode;

        internal const string wrapModePropertyName = nameof(_wrapMode);

        [SerializeField]
        GradientWrapQuality _wrapQuality;

        internal const string wrapQualityPropertyName = nameof(_wrapQuality);

        [SerializeField]
        BlendMode _blendMode;

        internal const string blendModePropertyName = nameof(_blendMode);
        internal const string gradientPropertyName = nameof(_gradient);
        internal const string resolutionPropertyName = nameof(_resolution);

        public override void ModifyMesh(VertexHelper vertexHelper, Graphic graphic)
        {
            if (vertexHelper.currentVertCount == 0) return;
            // The serialized field can hold null without ever passing through the Gradient setter,
            // so it is replaced before any sampling.
            if (_gradient == null) _gradient = MakeDefaultGradient();
            var rect = graphic.rectTransform.rect;
            var frame = BuildFrame(rect);
            // Only Repeat, which jumps from 1 back to 0, and PingPong, which folds back at each
            // integer, make per-vertex interpolation across an integer wrong. Clamp always uses
            // the Fast path.
            var wrapRequiresClipping = _wrapQuality == GradientWrapQuality.HighQuality
                && (_wrapMode == GradientWrapMode.Repeat || _wrapMode == GradientWrapMode.PingPong);
            if (wrapRequiresClipping)
                ModifyMeshHighQuality(vertexHelper, in frame);
            else
                ModifyMeshFast(vertexHelper, in frame);
        }

        /// <summary>
        /// Recolors vertices in place and leaves positions and vertex count untouched. Colors
        /// between vertices come from the GPU interpolating these per-vertex results.
        /// </summary>
        void ModifyMeshFast(VertexHelper vertexHelper, in GradientFrame frame)
        {
            int count = vertexHelper.currentVertCount;
            UIVertex vertex = default;
            for (int index = 0; index < count; index++)
            {
                vertexHelper.PopulateUIVertex(ref vertex, index);
                Vector2 localPosition = new Vector2(vertex.position.x, vertex.position.y);
                float gradientParam = ComputeMappedT(localPosition, in frame);
                gradientParam = ApplyWrap(gradientParam, _wrapMode);
                Color gradientColor = SampleGradient(gradientParam);
                vertex.color = (Color32)BlendModeOps.Apply((Color)vertex.color, gradientColor, _blendMode);
                vertexHelper.SetUIVertex(vertex, index);
            }
        }

        // Hard ceiling on accumulated vertex count in a single PopulateMesh. Unity's UI mesh
        // uses 16-bit indices, so 65535 is a hard limit; capping at 60k leaves headroom. Once
        // usage reaches the cap, the high-quality path falls back to Fast sampling for the rest
        // of the mesh.
        const int VertexBudget = 60000;
        /// <summary>
        /// Instance flag that is not serialized, so each component warns at most once in its
        /// lifetime rather than once per mesh rebuild.
        /// </summary>
        [NonSerialized]
        bool _hasWarnedBudget;

        /// <summary>
        /// Reads every triangle, clears the helper, and re-adds each triangle in one of three ways:
        /// unchanged, split at integer parameter values, or colored per vertex once the budget is
        /// hit. The output never reuses input vertex indices.
        /// </summary>
        void ModifyMeshHighQuality(VertexHelper vertexHelper, in GradientFrame frame)
        {
            _streamScratch.Clear();
            vertexHelper.GetUIVertexStream(_streamScratch);
            // Fewer than three entries means there is no triangle. Returning before Clear leaves
            // the helper's content as it was.
            if (_streamScratch.Count < 3)
            {
                _streamScratch.Clear();
                return;
            }
            // From here the mesh is rebuilt only from _streamScratch, so any triangle not re-added
            // below disappears.
            vertexHelper.Clear();

            var currentPolygons = _workBufferA;
            var nextPolygons = _workBufferB;
            currentPolygons.Clear();
            nextPolygons.Clear();

            bool overBudget = false;
            int streamLength = _streamScratch.Count;
            for (int triIdx = 0; triIdx + 2 < streamLength; triIdx += 3)
            {
                var v0 = ToClipVertex(_streamScratch[triIdx + 0], in frame);
                var v1 = ToClipVertex(_streamScratch[triIdx + 1], in frame);
                var v2 = ToClipVertex(_streamScratch[triIdx + 2], in frame);

                // The check runs before each triangle, so the last clipped triangle can push the
                // count somewhat past 60000. Once tripped, overBudget sends every remaining
                // triangle through Fast emission.
                if (overBudget || vertexHelper.currentVertCount >= VertexBudget)
                {
                    if (!overBudget)
                    {
                        overBudget = true;
                        WarnOnceBudget();
                    }
                    EmitFastTriangle(vertexHelper, v0, v1, v2);
                    continue;
                }

                // Determine which integer boundaries this triangle straddles. Only those need
                // clipping; triangles entirely within one gradient period pass through unchanged.
                float triMin = Mathf.Min(v0.GradientParam, Mathf.Min(v1.GradientParam, v2.GradientParam));
                float triMax = Mathf.Max(v0.GradientParam, Mathf.Max(v1.GradientParam, v2.GradientParam));
                // Example: parameters 0.2, 1.7 and 2.4 give firstIso 1 and lastIso 2, which means
                // two splits. Parameters 0.1, 0.5 and 1.0 give firstIso 1 and lastIso 0, so a
                // vertex exactly on a boundary causes no split.
                int firstIso = Mathf.CeilToInt(triMin + GeometryTolerance);
                int lastIso = Mathf.FloorToInt(triMax - GeometryTolerance);

                // Pool-rent every intermediate polygon this triangle touches; SplitPolygonAtIsoT
                // fills lowOut/highOut in-place, so fresh ones are rented for each chain element.
                List<ClipVertex> sourcePolygon = RentClipVertexList();
                sourcePolygon.Add(v0);
                sourcePolygon.Add(v1);
                sourcePolygon.Add(v2);

                if (firstIso > lastIso)
                {
                    EmitPolygon(vertexHelper, sourcePolygon);
                    ReturnClipVertexList(sourcePolygon);
                    continue;
                }

                currentPolygons.Clear();
                currentPolygons.Add(sourcePolygon);

                // One split per integer boundary actually present in this triangle's range, so
                // HighQuality cost scales with actual gradient transitions.
                for (int boundaryValue = firstIso; boundaryValue <= lastIso; boundaryValue++)
                {
                    nextPolygons.Clear();
                    int polyCount = currentPolygons.Count;
                    for (int j = 0; j < polyCount; j++)
                    {
                        var chainPolygon = currentPolygons[j];
                        var lowOut = RentClipVertexList();
                        var highOut = RentClipVertexList();
                        // Each split consumes chainPolygon and produces up to two pieces. A piece
                        // with fewer than three vertices has no area and goes straight back to the
                        // pool.
                        SplitPolygonAtIsoT(chainPolygon, boundaryValue, _wrapMode, lowOut, highOut);
                        if (lowOut.Count >= 3) nextPolygons.Add(lowOut);
                        else ReturnClipVertexList(lowOut);
                        if (highOut.Count >= 3) nextPolygons.Add(highOut);
                        else ReturnClipVertexList(highOut);
                    }
                    // Every polygon in currentPolygons has been split into fresh lists above;
                    // return them to the pool before swapping buffers so none leak.
                    foreach (var chainPolygon in currentPolygons)
                        ReturnClipVertexList(chainPolygon);
                    // After this clear, the tuple swap trades the local names. currentPolygons
                    // then holds this boundary's pieces, and nextPolygons is the emptied list to
                    // fill at the next boundary.
                    currentPolygons.Clear();
                    (currentPolygons, nextPolygons) = (nextPolygons, currentPolygons);
                }

                int finalCount = currentPolygons.Count;
                for (int j = 0; j < finalCount; j++)
                {
                    var resultPolygon = currentPolygons[j];
                    EmitPolygon(vertexHelper, resultPolygon);
                    ReturnClipVertexList(resultPolygon);
                }
                currentPolygons.Clear();
            }
            _streamScratch.Clear();
        }

        /// <summary>
        /// Over-budget route: adds three new vertices as one triangle, keeping the input stream's
        /// winding.
        /// </summary>
        void EmitFastTriangle(VertexHelper vertexHelper, ClipVertex clipVertex0, ClipVertex clipVertex1, ClipVertex clipVertex2)
        {
            int baseIdx = vertexHelper.currentVertCount;
            EmitFastVertex(vertexHelper, clipVertex0);
            EmitFastVertex(vertexHelper, clipVertex1);
            EmitFastVertex(vertexHelper, clipVertex2);
            vertexHelper.AddTriangle(baseIdx, baseIdx + 1, baseIdx + 2);
        }

        /// <summary>
        /// Colors from the vertex's own parameter only, as ModifyMeshFast does, so wrap seams
        /// inside the triangle are left unresolved.
        /// </summary>
        void EmitFastVertex(VertexHelper vertexHelper, ClipVertex clipVertex)
        {
            var vertex = clipVertex.Source;
            float gradientParam = ApplyWrap(clipVertex.GradientParam, _wrapMode);
            Color gradientColor = SampleGradient(gradientParam);
            vertex.color = (Color32)BlendModeOps.Apply((Color)clipVertex.Source.color, gradientColor, _blendMode);
            vertexHelper.AddVert(vertex);
        }

        void WarnOnceBudget()
        {
            if (_hasWarnedBudget) return;
            _hasWarnedBudget = true;
            Debug.LogWarning(
                "GradientEffect HighQuality: vertex budget reached. Falling back to Fast sampling for " +
                "the remaining triangles to stay under Unity's 65k vertex limit. Increase Range, switch " +
                "Wrap to Clamp, or reduce input mesh density (e.g. lower Image tiling) to use HighQuality " +
                "across the whole mesh.");
        }

        /// <summary>
        /// The parameter is computed once here. Split vertices later receive explicit boundary
        /// values instead of being recomputed from their interpolated positions.
        /// </summary>
        ClipVertex ToClipVertex(UIVertex source, in GradientFrame frame)
        {
            return new ClipVertex
            {
                Source = source,
                GradientParam = ComputeMappedT(new Vector2(source.position.x, source.position.y), in frame)
            };
        }

        /// <summary>
        /// One Sutherland-Hodgman pass against the line where the parameter equals isoValue,
        /// walking edges from prev to curr. Each original vertex goes to exactly one side. Each
        /// edge whose ends lie on opposite sides adds the same intersection point to both outputs,
        /// so the two pieces share that edge. Example: a triangle with one vertex above the line
        /// yields a quad in lowOut and a triangle in highOut.
        /// </summary>
        static void SplitPolygonAtIsoT(
            List<ClipVertex> input,
            int isoValue,
            GradientWrapMode wrapMode,
            List<ClipVertex> lowOut,
            List<ClipVertex> highOut)
        {
            lowOut.Clear();
            highOut.Clear();
            int count = input.Count;
            if (count < 3) return;
            // Under Repeat the wrapped value jumps at integers, so a shared value of exactly 2
            // would wrap to 0 on both sides. Nudging to 1.9999 and 2.0001 makes the low piece
            // sample the gradient's end and the high piece its start. PingPong is continuous at
            // integers, so both sides keep the exact value.
            float lowParamOverride = (wrapMode == GradientWrapMode.Repeat) ? isoValue - GeometryTolerance : (float)isoValue;
            float highParamOverride = (wrapMode == GradientWrapMode.Repeat) ? isoValue + GeometryTolerance : (float)isoValue;

            for (int i = 0; i < count; i++)
            {
                var prev = input[(i + count - 1) % count];
                var curr = input[i];
                bool prevIsLow = prev.GradientParam <= isoValue;
                bool currIsLow = curr.GradientParam <= isoValue;

                if (prevIsLow != currIsLow)
                {
                    float paramDelta = curr.GradientParam - prev.GradientParam;
                    // Avoids dividing by a near-zero parameter change. The clamp keeps the
                    // intersection on the edge even if float error pushes the ratio slightly
                    // outside 0..1.
                    float interpolation = Mathf.Abs(paramDelta) < GeometryTolerance
                        ? 0f
                        : (isoValue - prev.GradientParam) / paramDelta;
                    interpolation = Mathf.Clamp01(interpolation);

                    lowOut.Add(LerpClipVertex(prev, curr, interpolation, lowParamOverride));
                    highOut.Add(LerpClipVertex(prev, curr, interpolation, highParamOverride));
                }

                // Added after any intersection on the incoming edge, which keeps each output
                // polygon in the input's winding order.
                if (currIsLow) lowOut.Add(curr);
                else highOut.Add(curr);
            }
        }

        /// <summary>
        /// Interpolates position, uv0, uv1, color, normal and tangent with the same factor. The
        /// gradient parameter is not interpolated but taken from the caller, so pieces meeting at a
        /// boundary agree on it.
        /// </summary>
        static ClipVertex LerpClipVertex(ClipVertex from, ClipVertex to, float interpolation, float gradientParamOverride)
        {
            var lerped = new UIVertex
            {
                position = Vector3.LerpUnclamped(from.Source.position, to.Source.position, interpolation),
                uv0 = Vector4.LerpUnclamped(from.Source.uv0, to.Source.uv0, interpolation),
                uv1 = Vector4.LerpUnclamped(from.Source.uv1, to.Source.uv1, interpolation),
                color = (Color32)Color.LerpUnclamped(from.Source.color, to.Source.color, interpolation),
                normal = Vector3.LerpUnclamped(from.Source.normal, to.Source.normal, interpolation),
                tangent = Vector4.LerpUnclamped(from.Source.tangent, to.Source.tangent, interpolation),
            };
            return new ClipVertex
            {
                Source = lerped,
                GradientParam = gradientParamOverride
            };
        }

        /// <summary>
        /// Colors each polygon vertex from its stored parameter, then fan-triangulates from vertex
        /// 0. Clipping a triangle by straight lines keeps each piece convex, so the fan covers it
        /// without overlap. Example: a quad at base 10 adds triangles (10, 11, 12) and (10, 12,
        /// 13).
        /// </summary>
        void EmitPolygon(VertexHelper vertexHelper, List<ClipVertex> polygon)
        {
            int count = polygon.Count;
            if (count < 3) return;
            int baseIdx = vertexHelper.currentVertCount;
            for (int i = 0; i < count; i++)
            {
                var cv = polygon[i];
                var vertex = cv.Source;
                float gradientParam = ApplyWrap(cv.GradientParam, _wrapMode);
                Color gradientColor = SampleGradient(gradientParam);
                vertex.color = (Color32)BlendModeOps.Apply((Color)cv.Source.color, gradientColor, _blendMode);
                vertexHelper.AddVert(vertex);
            }
            for (int i = 1; i < count - 1; i++)
                vertexHelper.AddTriangle(baseIdx, baseIdx + i, baseIdx + i + 1);
        }

        /// <summary>
        /// Precomputes what depends only on the rect and settings: the axis from Angle, Center in
        /// local units, and the reciprocal normalization distance for the active type, so
        /// ComputeMappedT only multiplies per vertex. Reciprocals for the other types stay 0.
        /// </summary>
        GradientFrame BuildFrame(Rect rect)
        {
            Vector2 centerLocal = new Vector2(
                rect.xMin + _center.x * rect.width,
                rect.yMin + _center.y * rect.height);

            float angleRadians = _angle * Mathf.Deg2Rad;
            Vector2 axis = new Vector2(Mathf.Cos(angleRadians), Mathf.Sin(angleRadians));

            float minProjection = 0f;
            float invProjectionRange = 0f;
            float invMaxRadius = 0f;
            float invMaxReflectedExtent = 0f;
            float invMaxDiamondExtent = 0f;
            Vector2 perpendicularAxis = Vector2.zero;

            switch (_type)
            {
                case GradientType.Linear:
                    // Linear spans the rect corners projected onto the axis: the lowest-projecting
                    // corner maps to 0 and the highest to 1.
                    ComputeLinearExtents(rect, axis, out minProjection, out float maxProjection);
                    invProjectionRange = 1f / Mathf.Max(GeometryTolerance, maxProjection - minProjection);
                    break;
                case GradientType.Radial:
                    float maxRadius = ComputeMaxRadius(rect, centerLocal);
                    invMaxRadius = 1f / Mathf.Max(GeometryTolerance, maxRadius);
                    break;
                case GradientType.Reflected:
                    // Reflected measures distance from the line through CenterLocal along the
                    // axis, so bands run parallel to the axis and mirror across it. With Angle 90
                    // the axis is (0, 1), PerpendicularAxis is (-1, 0), and the mirror line is
                    // vertical.
                    perpendicularAxis = new Vector2(-axis.y, axis.x);
                    float maxReflectedExtent = ComputeMaxReflectedExtent(rect, centerLocal, axis);
                    invMaxReflectedExtent = 1f / Mathf.Max(GeometryTolerance, maxReflectedExtent);
                    break;
                case GradientType.Diamond:
                    float maxDiamondExtent = ComputeMaxDiamondExtent(rect, centerLocal);
                    invMaxDiamondExtent = 1f / Mathf.Max(GeometryTolerance, maxDiamondExtent);
                    break;
            }

            // Example: Range (0.5, 0) gives a signed width of -0.5, so InvRangeWidthSigned is -2
            // and the gradient runs backwards. A zero width is floored at GeometryTolerance,
            // giving a factor of 10000 and a near-hard step at Start.
            float rangeWidthSigned = _range.y - _range.x;
            float rangeWidthAbs = Mathf.Max(GeometryTolerance, Mathf.Abs(rangeWidthSigned));
            float invRangeWidthSigned = (rangeWidthSigned < 0f ? -1f : 1f) / rangeWidthAbs;

            return new GradientFrame
            {
                Axis = axis,
                PerpendicularAxis = perpendicularAxis,
                CenterLocal = centerLocal,
                MinProjection = minProjection,
                InvProjectionRange = invProjectionRange,
                InvMaxRadius = invMaxRadius,
                InvMaxReflectedExtent = invMaxReflectedExtent,
                InvMaxDiamondExtent = invMaxDiamondExtent,
                RangeStart = _range.x,
                InvRangeWidthSigned = invRangeWidthSigned
            };
        }

        /// <summary>
        /// Example: Linear, Angle 0, rect x from -50 to 50 gives axis (1, 0), MinProjection -50 and
        /// InvProjectionRange 0.01, so x = 25 maps to 0.75. With Range (0, 0.5) the result is 1.5,
        /// which ApplyWrap turns into 0.5 under Repeat and PingPong and into 1 under Clamp.
        /// </summary>
        float ComputeMappedT(Vector2 position, in GradientFrame frame)
        {
            float mapped;
            switch (_type)
            {
                case GradientType.Linear:
                    mapped = (Vector2.Dot(position, frame.Axis) - frame.MinProjection) * frame.InvProjectionRange;
                    break;
                case GradientType.Radial:
                    mapped = Vector2.Distance(position, frame.CenterLocal) * frame.InvMaxRadius;
                    break;
                case GradientType.Reflected:
                    mapped = Mathf.Abs(Vector2.Dot(position - frame.CenterLocal, frame.PerpendicularAxis)) * frame.InvMaxReflectedExtent;
                    break;
                case GradientType.Diamond:
                    Vector2 delta = position - frame.CenterLocal;
                    mapped = (Mathf.Abs(delta.x) + Mathf.Abs(delta.y)) * frame.InvMaxDiamondExtent;
                    break;
                // An unrecognized type value maps to 0 before the Range remap.
                default:
                    mapped = 0f;
                    break;
            }
            return (mapped - frame.RangeStart) * frame.InvRangeWidthSigned;
        }

        static void ComputeLinearExtents(Rect rect, Vector2 axis, out float minProjection, out float maxProjection)
        {
            Vector2 topLeft = new Vector2(rect.xMin, rect.yMin);
            Vector2 topRight = new Vector2(rect.xMax, rect.yMin);
            Vector2 bottomLeft = new Vector2(rect.xMin, rect.yMax);
            Vector2 bottomRight = new Vector2(rect.xMax, rect.yMax);

            float p1 = Vector2.Dot(topLeft, axis);
            float p2 = Vector2.Dot(topRight, axis);
            float p3 = Vector2.Dot(bottomLeft, axis);
            float p4 = Vector2.Dot(bottomRight, axis);

            minProjection = Mathf.Min(Mathf.Min(p1, p2), Mathf.Min(p3, p4));
            maxProjection = Mathf.Max(Mathf.Max(p1, p2), Mathf.Max(p3, p4));
        }

        /// <summary>
        /// Radial reaches 1 at the farthest corner from the center, so an off-center gradient still
        /// covers the whole rect.
        /// </summary>
        static float ComputeMaxRadius(Rect rect, Vector2 center)
        {
            Vector2 topLeft = new Vector2(rect.xMin, rect.yMin);
            Vector2 topRight = new Vector2(rect.xMax, rect.yMin);
            Vector2 bottomLeft = new Vector2(rect.xMin, rect.yMax);
            Vector2 bottomRight = new Vector2(rect.xMax, rect.yMax);

            float d1 = Vector2.Distance(topLeft, center);
            float d2 = Vector2.Distance(topRight, center);
            float d3 = Vector2.Distance(bottomLeft, center);
            float d4 = Vector2.Distance(bottomRight, center);

            return Mathf.Max(Mathf.Max(d1, d2), Mathf.Max(d3, d4));
        }

        // Max distance from center along the direction perpendicular to axis. Used as the reflected
        // gradient's normalization divisor so the full gradient range spans the rect.
        static float ComputeMaxReflectedExtent(Rect rect, Vector2 center, Vector2 axis)
        {
            Vector2 topLeft = new Vector2(rect.xMin, rect.yMin);
            Vector2 topRight = new Vector2(rect.xMax, rect.yMin);
            Vector2 bottomLeft = new Vector2(rect.xMin, rect.yMax);
            Vector2 bottomRight = new Vector2(rect.xMax, rect.yMax);
            Vector2 reflectAxis = new Vector2(-axis.y, axis.x);

            float p1 = Mathf.Abs(Vector2.Dot(topLeft - center, reflectAxis));
            float p2 = Mathf.Abs(Vector2.Dot(topRight - center, reflectAxis));
            float p3 = Mathf.Abs(Vector2.Dot(bottomLeft - center, reflectAxis));
            float p4 = Mathf.Abs(Vector2.Dot(bottomRight - center, reflectAxis));

            return Mathf.Max(Mathf.Max(p1, p2), Mathf.Max(p3, p4));
        }

        /// <summary>
        /// Sums absolute x and y offsets, so lines of equal value are diamonds. Like Radial, it is
        /// normalized to the farthest corner.
        /// </summary>
        static float ComputeMaxDiamondExtent(Rect rect, Vector2 center)
        {
            Vector2 topLeft = new Vector2(rect.xMin, rect.yMin);
            Vector2 topRight = new Vector2(rect.xMax, rect.yMin);
            Vector2 bottomLeft = new Vector2(rect.xMin, rect.yMax);
            Vector2 bottomRight = new Vector2(rect.xMax, rect.yMax);

            float d1 = Mathf.Abs(topLeft.x - center.x) + Mathf.Abs(topLeft.y - center.y);
            float d2 = Mathf.Abs(topRight.x - center.x) + Mathf.Abs(topRight.y - center.y);
            float d3 = Mathf.Abs(bottomLeft.x - center.x) + Mathf.Abs(bottomLeft.y - center.y);
            float d4 = Mathf.Abs(bottomRight.x - center.x) + Mathf.Abs(bottomRight.y - center.y);

            return Mathf.Max(Mathf.Max(d1, d2), Mathf.Max(d3, d4));
        }

        /// <summary>
        /// Example: 1.25 becomes 0.25 under Repeat, 0.75 under PingPong and 1 under Clamp, and
        /// -0.25 becomes 0.75 under Repeat. Any other enum value clamps.
        /// </summary>
        static float ApplyWrap(float gradientParam, GradientWrapMode mode)
        {
            switch (mode)
            {
                case GradientWrapMode.Repeat:
                    return Mathf.Repeat(gradientParam, 1f);
                case GradientWrapMode.PingPong:
                    return Mathf.PingPong(gradientParam, 1f);
                case GradientWrapMode.Clamp:
                default:
                    return Mathf.Clamp01(gradientParam);
            }
        }

        Color SampleGradient(float gradientParam)
        {
            return _gradient.Evaluate(gradientParam);
        }

        /// <summary>
        /// Reflected varies only across its axis, so density is requested along one direction.
        /// Linear returns the default hint. Radial and any other type fall to the last branch and
        /// ask for uniform density.
        /// </summary>
        public VertexDensityHint GetDensityHint(Rect rect)
        {
            switch (_type)
            {
                case GradientType.Linear:
                    return default;
                case GradientType.Reflected:
                    float angleRadians = _angle * Mathf.Deg2Rad;
                    float cosine = Mathf.Cos(angleRadians);
                    float sine = Mathf.Sin(angleRadians);
                    // Example: Angle 0 gives axis (1, 0), so the parameter changes with y and
                    // density along Y is requested. Angle 90 flips this to X.
                    return Mathf.Abs(cosine) >= Mathf.Abs(sine)
                        ? VertexDensityHint.AlongY(_resolution)
                        : VertexDensityHint.AlongX(_resolution);
                // Diamond, Radial - no natural axis.
                case GradientType.Diamond:
                default:
                    return VertexDensityHint.Uniform(_resolution);
            }
        }

        /// <summary>
        /// Opaque black at 0 to opaque white at 1. The field initializer, the Gradient setter and
        /// ModifyMesh all use it whenever the gradient is null.
        /// </summary>
        static Gradient MakeDefaultGradient()
        {
            var gradient = new Gradient();
            gradient.SetKeys(
                new GradientColorKey[]
                {
                    new GradientColorKey(Color.black, 0f),
                    new GradientColorKey(Color.white, 1f)
                },
                new GradientAlphaKey[]
                {
                    new GradientAlphaKey(1f, 0f),
                    new GradientAlphaKey(1f, 1f)
                });
            return gradient;
        }

        // Inverse-derived values + the axis/center geometry, computed once per ModifyMesh and
        // shared by the per-vertex and per-boundary-clip paths.
        struct GradientFrame
        {
            public Vector2 Axis;
            public Vector2 PerpendicularAxis;
            public Vector2 CenterLocal;
            public float MinProjection;
            public float InvProjectionRange;
            public float InvMaxRadius;
            public float InvMaxReflectedExtent;
            public float InvMaxDiamondExtent;
            public float RangeStart;
            public float InvRangeWidthSigned;
        }

        // Carries a UIVertex through the clip pipeline along with its independently-computed gradient
        // parameter. Other UIVertex fields (position, uv0, uv1, color, normal, tangent) are linearly
        // interpolated at split edges; the gradient parameter is set explicitly at the boundary value
        // (nudged just below/above it under Repeat) on the low/high split outputs, so adjacent chain
        // pieces agree on the boundary position.
        struct ClipVertex
        {
            public UIVertex Source;
            public float GradientParam;
        }
    }
}
