/*
 * Refines a UI mesh so it meets a minimum subdivision count along each axis, within a fixed vertex
 * budget. Apply copies the helper's triangle stream into a shared scratch list. A lone
 * two-triangle axis-aligned rectangle is rebuilt as one uniform grid. Any other mesh is walked
 * triangle by triangle: neighbours forming rectangles become grids and the rest become barycentric
 * lattices, each sized by its share of the mesh's bounding box. All plans are gathered first so
 * the total vertex count can be scaled down before the helper is cleared and refilled. The scratch
 * list and plan array are static and reused across calls.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Vellerel.UI.AdvancedImage
{
    internal static class MeshDensityResolver
    {
        /// <summary>
        /// Upper bound on the vertices one Apply aims to emit. Both paths scale counts by the
        /// square root of budget over planned total, because vertex counts grow roughly with the
        /// product of the two axis counts.
        /// </summary>
        private const int VertexBudget = 50000;
        /// <summary>
        /// The plan array is only reallocated downward once it exceeds this length and is over four
        /// times what the current mesh needs. Example: a length of 1000 with 200 triangles gives
        /// 1000 &gt; 800, so a 200-entry array replaces it.
        /// </summary>
        private const int PlansTrimFloor = 256;

        /// <summary>
        /// Holds the copied triangle stream for the duration of Apply; it is static, so every call
        /// shares it, and it is cleared on the early exit as well as the normal one.
        /// </summary>
        private static readonly List<UIVertex> _streamScratch = new List<UIVertex>(64);
        /// <summary>
        /// One planned output piece. A quad plan carries its four corner vertices and per-axis
        /// counts; a triangle plan keeps only the stream offset of its three vertices in Tri0Start
        /// and its lattice size in SubdivisionsX.
        /// </summary>
        private struct SubdivisionPlan
        {
            public bool IsQuad;

            public UIVertex BottomLeft;
            public UIVertex BottomRight;
            public UIVertex TopLeft;
            public UIVertex TopRight;
            public int SubdivisionsX;
            public int SubdivisionsY;

            public int Tri0Start;
            public int Tri1Start;
        }

        /// <summary>
        /// Grown to the triangle count, which is the most plans one mesh can yield (one per
        /// unpaired triangle).
        /// </summary>
        private static SubdivisionPlan[] _plans = System.Array.Empty<SubdivisionPlan>();

        /// <summary>
        /// Both hint axes are clamped to at least 1, and when both are 1 the mesh is left
        /// untouched. Otherwise the helper's contents are replaced by the refined mesh, or left as
        /// they were when the stream has no triangle, the bounding box is flat, or no piece would
        /// subdivide.
        /// </summary>
        public static void Apply(VertexHelper vertexHelper, VertexDensityHint hint)
        {
            int xAxisTarget = Mathf.Max(1, hint.MinAlongX);
            int yAxisTarget = Mathf.Max(1, hint.MinAlongY);
            if (xAxisTarget <= 1 && yAxisTarget <= 1) return;

            // Reused scratch list so the steady-state path stays zero-allocation.
            // Cleared at exit before the next call sees it.
            _streamScratch.Clear();
            // GetUIVertexStream expands the indexed mesh into a flat triangle list, three UIVertex
            // values per triangle, so corners shared by two triangles appear twice. These are
            // value copies, so the helper can later be cleared while this list still supplies the
            // source vertices.
            vertexHelper.GetUIVertexStream(_streamScratch);
            if (_streamScratch.Count < 3)
            {
                _streamScratch.Clear();
                return;
            }

            int triangleCount = _streamScratch.Count / 3;

            UIVertex bottomLeft = default, bottomRight = default, topLeft = default, topRight = default;
            // Only the exact two-triangle case takes the whole-mesh grid path; a mesh of four or
            // more triangles goes to the proportional path even if it outlines a single rectangle.
            bool isSingleAxisAlignedQuad = triangleCount == 2 &&
                                           TryGetAxisAlignedQuad(
                                               _streamScratch,
                                               out bottomLeft,
                                               out bottomRight,
                                               out topLeft,
                                               out topRight);
            if (isSingleAxisAlignedQuad)
            {
                ApplyGrid(vertexHelper, bottomLeft, bottomRight, topLeft, topRight,
                          xAxisTarget, yAxisTarget);
            }
            else
            {
                ApplyBarycentricProportional(vertexHelper, _streamScratch, triangleCount,
                                              xAxisTarget, yAxisTarget);
            }

            _streamScratch.Clear();
        }

        /// <summary>
        /// Finds the bounding box of the six stream vertices. Every vertex must then sit, within
        /// Mathf.Approximately, on one of its four corners, and every corner must be hit. A
        /// repeated corner overwrites its index, so the last occurrence supplies that corner's
        /// attributes. A vertex off the corners, as in a rotated or sheared quad, returns false.
        /// </summary>
        private static bool TryGetAxisAlignedQuad(
            List<UIVertex> stream,
            out UIVertex bottomLeft,
            out UIVertex bottomRight,
            out UIVertex topLeft,
            out UIVertex topRight)
        {
            topRight = topLeft = bottomRight = bottomLeft = default;
            if (stream.Count != 6) return false;

            float minX = float.PositiveInfinity;
            float maxX = float.NegativeInfinity;
            float minY = float.PositiveInfinity;
            float maxY = float.NegativeInfinity;

            for (int vertexIndex = 0; vertexIndex < 6; vertexIndex++)
            {
                Vector3 position = stream[vertexIndex].position;
                if (position.x < minX) minX = position.x;
                if (position.x > maxX) maxX = position.x;
                if (position.y < minY) minY = position.y;
                if (position.y > maxY) maxY = position.y;
            }

            // A flat box would make corners coincide, so such a pair is not treated as a
            // rectangle.
            if (maxX - minX <= 0f || maxY - minY <= 0f) return false;

            int bottomLeftIndex = -1;
            int bottomRightIndex = -1;
            int topLeftIndex = -1;
            int topRightIndex = -1;

            for (int vertexIndex = 0; vertexIndex < 6; vertexIndex++)
            {
                Vector3 position = stream[vertexIndex].position;
                bool isMinX = Mathf.Approximately(position.x, minX);
                bool isMaxX = Mathf.Approximately(position.x, maxX);
                bool isMinY = Mathf.Approximately(position.y, minY);
                bool isMaxY = Mathf.Approximately(position.y, maxY);

                if (isMinX && isMinY) bottomLeftIndex = vertexIndex;
                else if (isMaxX && isMinY) bottomRightIndex = vertexIndex;
                else if (isMinX && isMaxY) topLeftIndex = vertexIndex;
                else if (isMaxX && isMaxY) topRightIndex = vertexIndex;
                else return false;
            }

            if (bottomLeftIndex < 0 || bottomRightIndex < 0 || topLeftIndex < 0 || topRightIndex < 0)
                return false;

            bottomLeft = stream[bottomLeftIndex];
            bottomRight = stream[bottomRightIndex];
            topLeft = stream[topLeftIndex];
            topRight = stream[topRightIndex];
            return true;
        }

        private static void ApplyGrid(
            VertexHelper vertexHelper,
            UIVertex bottomLeft,
            UIVertex bottomRight,
            UIVertex topLeft,
            UIVertex topRight,
            int xCount,
            int yCount)
        {
            // Scales both axes by the same ratio, so the grid's proportions are kept. Example: 300
            // by 300 asks for 301*301 = 90601 vertices; the ratio sqrt(50000/90601) ≈ 0.743 gives
            // floor(222.9) = 222 per axis, which is 223*223 = 49729 vertices.
            int targetTotal = (xCount + 1) * (yCount + 1);
            if (targetTotal > VertexBudget)
            {
                float shrinkRatio = Mathf.Sqrt((float)VertexBudget / targetTotal);
                xCount = Mathf.Max(1, Mathf.FloorToInt(xCount * shrinkRatio));
                yCount = Mathf.Max(1, Mathf.FloorToInt(yCount * shrinkRatio));
            }

            // The grid replaces the original two triangles entirely; the corner vertices were
            // already copied out, so clearing here loses nothing needed.
            vertexHelper.Clear();
            EmitGridQuad(vertexHelper, bottomLeft, bottomRight, topLeft, topRight, xCount, yCount);
        }

        private static void EmitGridQuad(
            VertexHelper vertexHelper,
            UIVertex bottomLeft,
            UIVertex bottomRight,
            UIVertex topLeft,
            UIVertex topRight,
            int xCount,
            int yCount)
        {
            // Offsetting by the helper's current count lets several grids and lattices be appended
            // into one helper, as the proportional path does after a single Clear.
            int baseVertexIndex = vertexHelper.currentVertCount;

            float xStep = 1f / xCount;
            float yStep = 1f / yCount;

            // Vertices are laid out row by row from the bottom edge (verticalFraction 0) to the
            // top, xCount + 1 per row, so vertex (x, y) sits at base + y * rowVertexCount + x.
            for (int yIndex = 0; yIndex <= yCount; yIndex++)
            {
                float verticalFraction = yIndex * yStep;
                for (int xIndex = 0; xIndex <= xCount; xIndex++)
                {
                    float horizontalFraction = xIndex * xStep;
                    UIVertex interpolatedVertex = BilinearLerp(bottomLeft, bottomRight, topLeft, topRight,
                                                               horizontalFraction, verticalFraction);
                    vertexHelper.AddVert(interpolatedVertex);
                }
            }

            int rowVertexCount = xCount + 1;
            for (int yIndex = 0; yIndex < yCount; yIndex++)
            {
                for (int xIndex = 0; xIndex < xCount; xIndex++)
                {
                    // Each cell becomes two triangles sharing the bottom-left to top-right
                    // diagonal. Example with xCount 2 and yCount 1: cell (0,0) uses vertices 0, 1,
                    // 3 and 4 and yields triangles (0,3,4) and (0,4,1).
                    int bottomLeftIndex = baseVertexIndex + yIndex * rowVertexCount + xIndex;
                    int bottomRightIndex = bottomLeftIndex + 1;
                    int topLeftIndex = bottomLeftIndex + rowVertexCount;
                    int topRightIndex = topLeftIndex + 1;

                    vertexHelper.AddTriangle(bottomLeftIndex, topLeftIndex, topRightIndex);
                    vertexHelper.AddTriangle(bottomLeftIndex, topRightIndex, bottomRightIndex);
                }
            }
        }

        /// <summary>
        /// Interpolates along the bottom and top edges by the horizontal fraction, then between
        /// those two results by the vertical fraction; at fractions 0 and 1 this reproduces the
        /// corners.
        /// </summary>
        private static UIVertex BilinearLerp(
            UIVertex bottomLeft,
            UIVertex bottomRight,
            UIVertex topLeft,
            UIVertex topRight,
            float horizontalFraction,
            float verticalFraction)
        {
            UIVertex bottomEdge = LerpVertex(bottomLeft, bottomRight, horizontalFraction);
            UIVertex topEdge = LerpVertex(topLeft, topRight, horizontalFraction);
            return LerpVertex(bottomEdge, topEdge, verticalFraction);
        }

        /// <summary>
        /// Unclamped, so fractions outside 0 to 1 extrapolate rather than stop at the ends. Colour
        /// goes through floating-point Color and back; attributes not set here keep their defaults.
        /// </summary>
        private static UIVertex LerpVertex(UIVertex from, UIVertex to, float t)
        {
            return new UIVertex
            {
                position = Vector3.LerpUnclamped(from.position, to.position, t),
                uv0      = Vector4.LerpUnclamped(from.uv0, to.uv0, t),
                uv1      = Vector4.LerpUnclamped(from.uv1, to.uv1, t),
                color    = Color.LerpUnclamped(from.color, to.color, t),
                normal   = Vector3.LerpUnclamped(from.normal, to.normal, t),
                tangent  = Vector4.LerpUnclamped(from.tangent, to.tangent, t),
            };
        }

        private static void ApplyBarycentricProportional(
            VertexHelper vertexHelper,
            List<UIVertex> stream,
            int triangleCount,
            int xCount,
            int yCount)
        {
            if (triangleCount == 0) return;

            // The whole mesh's bounding box is the reference for proportions: each piece's share
            // of the mesh width and height decides how many of the requested subdivisions it gets.
            float meshMinX = float.PositiveInfinity;
            float meshMaxX = float.NegativeInfinity;
            float meshMinY = float.PositiveInfinity;
            float meshMaxY = float.NegativeInfinity;
            for (int vertexIndex = 0; vertexIndex < stream.Count; vertexIndex++)
            {
                Vector3 position = stream[vertexIndex].position;
                if (position.x < meshMinX) meshMinX = position.x;
                if (position.x > meshMaxX) meshMaxX = position.x;
                if (position.y < meshMinY) meshMinY = position.y;
                if (position.y > meshMaxY) meshMaxY = position.y;
            }

            float meshWidth = meshMaxX - meshMinX;
            float meshHeight = meshMaxY - meshMinY;
            // A flat mesh returns without changes, which also keeps the reciprocals below finite.
            if (meshWidth <= 0f || meshHeight <= 0f) return;

            float invMeshWidth = 1f / meshWidth;
            float invMeshHeight = 1f / meshHeight;

            // The array grows when it is too small. It shrinks only when it is both above
            // PlansTrimFloor and more than four times larger than needed, so repeated calls on
            // similar meshes do not allocate.
            int maxPlansNeeded = triangleCount;
            if (_plans.Length < maxPlansNeeded)
            {
                _plans = new SubdivisionPlan[maxPlansNeeded];
            }
            else if (_plans.Length > PlansTrimFloor && _plans.Length > maxPlansNeeded * 4)
            {
                _plans = new SubdivisionPlan[maxPlansNeeded];
            }

            int planCount = 0;
            int totalPlannedVertexCount = 0;

            // Greedy pairing: triangles i and i+1 are tried as one rectangle, and on success both
            // are consumed. Otherwise triangle i becomes a lattice on its own and the next attempt
            // pairs i+1 with i+2, so the result depends on stream order.
            int triangleIndex = 0;
            while (triangleIndex < triangleCount)
            {
                int tri0Start = triangleIndex * 3;
                bool hasNextTriangle = (triangleIndex + 1) < triangleCount;
                int tri1Start = hasNextTriangle ? (triangleIndex + 1) * 3 : -1;

                if (hasNextTriangle && TryGetQuadFromTrianglePair(stream, tri0Start, tri1Start,
                        out UIVertex bl, out UIVertex br, out UIVertex tl, out UIVertex tr))
                {
                    // Width and height come from top-right minus bottom-left, as fractions of the
                    // mesh box. Example: with a mesh 200 wide, a quad 50 wide and xCount 10, the
                    // fraction is 0.25, so CeilToInt(2.5) = 3 columns; rounding up keeps each
                    // piece at or above its share.
                    float quadWidth = (tr.position.x - bl.position.x) * invMeshWidth;
                    float quadHeight = (tr.position.y - bl.position.y) * invMeshHeight;

                    int subdivisionsX = Mathf.Max(1, Mathf.CeilToInt(xCount * quadWidth));
                    int subdivisionsY = Mathf.Max(1, Mathf.CeilToInt(yCount * quadHeight));

                    _plans[planCount] = new SubdivisionPlan
                    {
                        IsQuad = true,
                        BottomLeft = bl,
                        BottomRight = br,
                        TopLeft = tl,
                        TopRight = tr,
                        SubdivisionsX = subdivisionsX,
                        SubdivisionsY = subdivisionsY,
                    };
                    // A grid of sx by sy cells has (sx + 1) * (sy + 1) vertices; this running sum
                    // is what the budget check compares.
                    totalPlannedVertexCount += (subdivisionsX + 1) * (subdivisionsY + 1);
                    triangleIndex += 2;
                }
                else
                {
                    // A lone triangle gets one count n, applied to all three of its edges.
                    int subN = ComputeTriBarycentricSubN(stream, tri0Start, xCount, yCount,
                                                        invMeshWidth, invMeshHeight);
                    _plans[planCount] = new SubdivisionPlan
                    {
                        IsQuad = false,
                        SubdivisionsX = subN,
                        Tri0Start = tri0Start,
                        Tri1Start = -1,
                    };
                    // A lattice of size n has the triangular number (n + 1)(n + 2) / 2 of
                    // vertices; n = 3 gives 10.
                    totalPlannedVertexCount += (subN + 1) * (subN + 2) / 2;
                    triangleIndex += 1;
                }

                planCount++;
            }

            // One ratio scales every plan, quads on both axes and triangles on their single n,
            // each floored and kept at least 1.
            if (totalPlannedVertexCount > VertexBudget)
            {
                float shrinkRatio = Mathf.Sqrt((float)VertexBudget / totalPlannedVertexCount);
                for (int shrinkIndex = 0; shrinkIndex < planCount; shrinkIndex++)
                {
                    _plans[shrinkIndex].SubdivisionsX = Mathf.Max(1,
                        Mathf.FloorToInt(_plans[shrinkIndex].SubdivisionsX * shrinkRatio));
                    if (_plans[shrinkIndex].IsQuad)
                    {
                        _plans[shrinkIndex].SubdivisionsY = Mathf.Max(1,
                            Mathf.FloorToInt(_plans[shrinkIndex].SubdivisionsY * shrinkRatio));
                    }
                }
            }

            // If no plan splits anything, re-emitting would only rebuild the same triangles, so
            // the helper is left as it was.
            bool anyPlanSubdivides = false;
            for (int planIndex = 0; planIndex < planCount; planIndex++)
            {
                if (_plans[planIndex].SubdivisionsX > 1 ||
                    (_plans[planIndex].IsQuad && _plans[planIndex].SubdivisionsY > 1))
                {
                    anyPlanSubdivides = true;
                    break;
                }
            }
            if (!anyPlanSubdivides) return;

            // Everything is rebuilt from the plans, unsplit pieces included: a 1 by 1 quad plan
            // re-emits its four corners as two triangles, and a size-1 lattice re-emits its
            // triangle. Triangle plans still read from the stream, which stays filled until Apply
            // clears it.
            vertexHelper.Clear();

            for (int planIndex = 0; planIndex < planCount; planIndex++)
            {
                SubdivisionPlan plan = _plans[planIndex];
                if (plan.IsQuad)
                {
                    EmitGridQuad(vertexHelper,
                                 plan.BottomLeft, plan.BottomRight, plan.TopLeft, plan.TopRight,
                                 plan.SubdivisionsX, plan.SubdivisionsY);
                }
                else
                {
                    EmitBarycentricTri(vertexHelper,
                                       stream[plan.Tri0Start],
                                       stream[plan.Tri0Start + 1],
                                       stream[plan.Tri0Start + 2],
                                       plan.SubdivisionsX);
                }
            }
        }

        /// <summary>
        /// Measures the triangle's bounding box as fractions of the mesh box and takes the larger
        /// of the two per-axis counts. Example: a triangle spanning half the mesh width and its
        /// full height, with xCount 4 and yCount 6, gives max(2, 6) = 6.
        /// </summary>
        private static int ComputeTriBarycentricSubN(
            List<UIVertex> stream,
            int triStart,
            int xCount,
            int yCount,
            float invMeshWidth,
            float invMeshHeight)
        {
            Vector3 p0 = stream[triStart].position;
            Vector3 p1 = stream[triStart + 1].position;
            Vector3 p2 = stream[triStart + 2].position;

            float minX = Mathf.Min(p0.x, Mathf.Min(p1.x, p2.x));
            float maxX = Mathf.Max(p0.x, Mathf.Max(p1.x, p2.x));
            float minY = Mathf.Min(p0.y, Mathf.Min(p1.y, p2.y));
            float maxY = Mathf.Max(p0.y, Mathf.Max(p1.y, p2.y));

            float triWidth = (maxX - minX) * invMeshWidth;
            float triHeight = (maxY - minY) * invMeshHeight;

            return Mathf.Max(1, Mathf.Max(Mathf.CeilToInt(xCount * triWidth),
                                          Mathf.CeilToInt(yCount * triHeight)));
        }

        /// <summary>
        /// Uses the same corner test as TryGetAxisAlignedQuad, but over two triangles at arbitrary
        /// stream offsets. The recorded indices are stream positions, so the returned corners are
        /// the stream's own vertex values.
        /// </summary>
        private static bool TryGetQuadFromTrianglePair(
            List<UIVertex> stream,
            int tri0Start,
            int tri1Start,
            out UIVertex bottomLeft,
            out UIVertex bottomRight,
            out UIVertex topLeft,
            out UIVertex topRight)
        {
            topRight = topLeft = bottomRight = bottomLeft = default;

            float minX = float.PositiveInfinity;
            float maxX = float.NegativeInfinity;
            float minY = float.PositiveInfinity;
            float maxY = float.NegativeInfinity;
            for (int localIndex = 0; localIndex < 3; localIndex++)
            {
                Vector3 tri0Position = stream[tri0Start + localIndex].position;
                Vector3 tri1Position = stream[tri1Start + localIndex].position;
                if (tri0Position.x < minX) minX = tri0Position.x;
                if (tri0Position.x > maxX) maxX = tri0Position.x;
                if (tri0Position.y < minY) minY = tri0Position.y;
                if (tri0Position.y > maxY) maxY = tri0Position.y;
                if (tri1Position.x < minX) minX = tri1Position.x;
                if (tri1Position.x > maxX) maxX = tri1Position.x;
                if (tri1Position.y < minY) minY = tri1Position.y;
                if (tri1Position.y > maxY) maxY = tri1Position.y;
            }

            if (maxX - minX <= 0f || maxY - minY <= 0f) return false;

            int bottomLeftIndex = -1;
            int bottomRightIndex = -1;
            int topLeftIndex = -1;
            int topRightIndex = -1;

            for (int corner = 0; corner < 6; corner++)
            {
                // Corners 0 to 2 come from the first triangle and 3 to 5 from the second.
                int streamIndex = corner < 3 ? (tri0Start + corner) : (tri1Start + (corner - 3));
                Vector3 position = stream[streamIndex].position;
                bool isMinX = Mathf.Approximately(position.x, minX);
                bool isMaxX = Mathf.Approximately(position.x, maxX);
                bool isMinY = Mathf.Approximately(position.y, minY);
                bool isMaxY = Mathf.Approximately(position.y, maxY);

                if (isMinX && isMinY) bottomLeftIndex = streamIndex;
                else if (isMaxX && isMinY) bottomRightIndex = streamIndex;
                else if (isMinX && isMaxY) topLeftIndex = streamIndex;
                else if (isMaxX && isMaxY) topRightIndex = streamIndex;
                else return false;
            }

            if (bottomLeftIndex < 0 || bottomRightIndex < 0 || topLeftIndex < 0 || topRightIndex < 0)
                return false;

            bottomLeft = stream[bottomLeftIndex];
            bottomRight = stream[bottomRightIndex];
            topLeft = stream[topLeftIndex];
            topRight = stream[topRightIndex];
            return true;
        }

        /// <summary>
        /// Splits a triangle into n squared smaller ones on a barycentric lattice. Vertex (row,
        /// column) has weight row/n on corner0, column/n on corner1 and the remainder on corner2,
        /// and row r holds n - r + 1 vertices.
        /// </summary>
        private static void EmitBarycentricTri(
            VertexHelper vertexHelper,
            UIVertex corner0,
            UIVertex corner1,
            UIVertex corner2,
            int n)
        {
            int baseVertexIndex = vertexHelper.currentVertCount;
            float step = 1f / n;

            // Emit vertices in row-major lattice order. Index = (n+1)*row - row*(row-1)/2 + col.
            for (int row = 0; row <= n; row++)
            {
                int columnLimit = n - row;
                for (int column = 0; column <= columnLimit; column++)
                {
                    float u = row * step;
                    float v = column * step;
                    float w = 1f - u - v;

                    UIVertex emittedVertex = new UIVertex();
                    emittedVertex.position = u * corner0.position + v * corner1.position + w * corner2.position;
                    emittedVertex.uv0 = u * corner0.uv0 + v * corner1.uv0 + w * corner2.uv0;
                    emittedVertex.uv1 = u * corner0.uv1 + v * corner1.uv1 + w * corner2.uv1;
                    // Colour is summed in floating point and converted back to Color32 once per
                    // vertex.
                    emittedVertex.color = (Color32)(u * (Color)corner0.color +
                                                    v * (Color)corner1.color +
                                                    w * (Color)corner2.color);
                    emittedVertex.normal = u * corner0.normal + v * corner1.normal + w * corner2.normal;
                    emittedVertex.tangent = u * corner0.tangent + v * corner1.tangent + w * corner2.tangent;

                    vertexHelper.AddVert(emittedVertex);
                }
            }

            // In each row, every column gives an upward triangle, and all but the last also give
            // the downward one toward the next column: n - r plus n - r - 1 triangles, n squared
            // in total. Example n = 1: vertices 0, 1 and 2 are corner2, corner1 and corner0, so
            // the single triangle (2, 1, 0) keeps the source order corner0, corner1, corner2.
            for (int row = 0; row < n; row++)
            {
                int columnLimit = n - row - 1;
                for (int column = 0; column <= columnLimit; column++)
                {
                    int topRightIndex = baseVertexIndex + LatticeIndex(row + 1, column, n);
                    int topLeftIndex = baseVertexIndex + LatticeIndex(row, column + 1, n);
                    int bottomLeftIndex = baseVertexIndex + LatticeIndex(row, column, n);

                    vertexHelper.AddTriangle(topRightIndex, topLeftIndex, bottomLeftIndex);

                    if (column < n - row - 1)
                    {
                        int bottomRightIndex = baseVertexIndex + LatticeIndex(row + 1, column + 1, n);
                        vertexHelper.AddTriangle(bottomRightIndex, topLeftIndex, topRightIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Counts the vertices in all earlier rows, n + 1 - k for each row k before this one, then
        /// adds the column. Example n = 2: the rows hold 3, 2 and 1 vertices, so (1, 0) maps to 3
        /// and (2, 0) to 6 - 1 = 5.
        /// </summary>
        private static int LatticeIndex(int row, int column, int n)
        {
            return (n + 1) * row - row * (row - 1) / 2 + column;
        }
    }
}
