/*
 * Tests `AdvancedImageJob`, which builds a mesh for a 100 × 100 image from space-separated specs
 * of the form name/Key=Value/... and runs them in order. The checks read vertex positions, UVs and
 * Color32 vertex colours for grid size, geometry effects, jitter seeding, colour blending order,
 * gradient wrapping and UV transforms. The class is in the "Engine" collection.
 */
using System.Linq;
using Jobs.P025;
using UnityEngine;
using Xunit;

namespace Tests.P025
{
	[Collection("Engine")]
	public class AdvancedImageTests
	{
		// Each run is a 100 x 100 image centred on its pivot. "image/Subdivisions=2" makes a 3 x 3
		// grid (vertex i at x = -50 + 50 * (i % 3), y = -50 + 50 * (i / 3)) unless an effect's
		// Resolution asks for more along an axis.
		private static Mesh Run(string specs) => AdvancedImageJob.Run(new Vector2(100f, 100f), specs.Split(' '));

		[Fact]
		public void ImageSubdividesToAGridAndRunsItsEffects()
		{
			// Skew Horizontal=0.5 shifts x by 0.5 × y, so top-left vertex 6 moves from (-50,50) to
			// (-25,50). Pan 0.25 moves top-right vertex 8 from uv (1,1) to (1.25,1).
			Mesh mesh = Run("image/Subdivisions=2 skew/Horizontal=0.5 uvtransform/Pan=0.25,0");

			// Four grid cells of two triangles each give 8 triangles and 24 indices.
			Assert.Equal(9, mesh.vertexCount);
			Assert.Equal(8 * 3, mesh.triangles.Length);
			Near(new Vector2(-25f, 50f), mesh.vertices[6]);
			Near(new Vector2(1.25f, 1f), mesh.uv[8]);
		}

		/// <summary>
		/// Resolution adds vertices along the effect's axis. Horizontal wave with Resolution=4
		/// makes 5 columns × 3 rows, so vertex 1 is (-25,-50) and y rises by 10 to -40. Vertical
		/// wave makes 3 columns × 5 rows, so vertex 3 is (-50,-25) and x moves to -40. Vertical
		/// skew adds 0.5 × x, moving vertex 2 from (50,-50) to (50,-25). Perspective moves top-left
		/// vertex 6 by TopLeft (-10,0).
		/// </summary>
		[Theory]
		[InlineData("bulge/Strength=1/Resolution=2", 1, 0f, -60.355f)]
		[InlineData("twist/Angle=90/Resolution=2", 1, 15.981f, -47.377f)]
		[InlineData("wave/Amplitude=10/Resolution=4", 1, -25f, -40f)]
		[InlineData("wave/Amplitude=10/Resolution=4/Axis=Vertical", 3, -40f, -25f)]
		[InlineData("wave/Amplitude=10/Resolution=4/Axis=Horizontal,Vertical/SyncEdges=true", 0, -42.929f, -42.929f)]
		[InlineData("perspective/TopLeft=-10,0/Resolution=2", 6, -60f, 50f)]
		[InlineData("skew/Vertical=0.5", 2, 50f, -25f)]
		public void GeometryEffectsMoveTheGridVertices(string effect, int index, float x, float y)
		{
			Mesh mesh = Run("image/Subdivisions=2 " + effect);

			Near(new Vector2(x, y), mesh.vertices[index]);
		}

		[Fact]
		public void JitterMovesVerticesWithinItsStrengthBySeed()
		{
			Mesh plain = Run("image/Subdivisions=2");
			// The jitter runs repeat one seed and then change it, to show that offsets depend only
			// on the seed.
			Mesh first = Run("image/Subdivisions=2 jitter/Strength=3/Seed=7/Resolution=2");
			Mesh again = Run("image/Subdivisions=2 jitter/Strength=3/Seed=7/Resolution=2");
			Mesh other = Run("image/Subdivisions=2 jitter/Strength=3/Seed=8/Resolution=2");

			var offsets = first.vertices.Zip(plain.vertices, (a, b) => a - b).ToArray();
			// Each vertex may move at most the strength, 3, on each axis, and at least one must
			// move visibly.
			Assert.All(offsets, o => Assert.True(Mathf.Abs(o.x) <= 3f && Mathf.Abs(o.y) <= 3f, o.ToString()));
			Assert.Contains(offsets, o => o.magnitude > 0.1f);
			Assert.Equal(first.vertices, again.vertices);
			Assert.NotEqual(first.vertices, other.vertices);
		}

		// The image's colour (0.2, 0.4, 0.8, 1) is the blend base; vertex 0 is read.
		[Theory]
		[InlineData("tint/Tint=0.6,0.3,0.5,0.5/BlendMode=Multiply", 0.12f, 0.12f, 0.4f, 0.5f)]
		[InlineData("tint/Tint=0.6,0.3,0.5,0.5/BlendMode=Replace", 0.6f, 0.3f, 0.5f, 0.5f)]
		[InlineData("tint/Tint=0.6,0.3,0.5,0.5/BlendMode=Additive", 0.8f, 0.7f, 1f, 1f)]
		[InlineData("tint/Tint=0.6,0.3,0.5,0.5/BlendMode=Subtractive", 0f, 0.1f, 0.3f, 0.5f)]
		[InlineData("tint/Tint=0.6,0.3,0.5,0.5/BlendMode=Screen", 0.68f, 0.58f, 0.9f, 0.5f)]
		[InlineData("tint/Tint=0.6,0.3,0.5,0.5/BlendMode=Overlay", 0.24f, 0.24f, 0.8f, 0.5f)]
		[InlineData("tint/Tint=0.6,0.3,0.5,0.5/BlendMode=Darken", 0.2f, 0.3f, 0.5f, 0.5f)]
		[InlineData("tint/Tint=0.6,0.3,0.5,0.5/BlendMode=Lighten", 0.6f, 0.4f, 0.8f, 1f)]
		[InlineData("alpha/Alpha=0.5", 0.2f, 0.4f, 0.8f, 0.5f)]
		[InlineData("tint/Tint=1,0,0,1/BlendMode=Replace alpha/Alpha=0.5", 1f, 0f, 0f, 0.5f)]
		[InlineData("alpha/Alpha=0.5 tint/Tint=1,0,0,1/BlendMode=Replace", 1f, 0f, 0f, 1f)]
		[InlineData("alpha/Alpha=0.5/enabled=false", 0.2f, 0.4f, 0.8f, 1f)]
		public void ColourEffectsBlendInTheirOrder(string effects, float r, float g, float b, float a)
		{
			// Multiply gives 0.2 × 0.6 = 0.12, 0.4 × 0.3 = 0.12, 0.8 × 0.5 = 0.4 and alpha 0.5.
			// Additive gives 0.8 and 0.7, with blue and alpha capped at 1. Screen gives 1 - 0.8 ×
			// 0.4 = 0.68 for red. Alpha then Replace keeps the tint's alpha of 1, so effects apply
			// in spec order. enabled=false skips the effect.
			Mesh mesh = Run("image/color=0.2,0.4,0.8,1 " + effects);

			// Colours are stored as bytes, so the 0.003 tolerance covers rounding to the nearest
			// 1/255.
			Color c = mesh.colors32[0];
			Assert.True(Mathf.Abs(c.r - r) < 0.003f && Mathf.Abs(c.g - g) < 0.003f && Mathf.Abs(c.b - b) < 0.003f && Mathf.Abs(c.a - a) < 0.003f,
				$"expected ({r}, {g}, {b}, {a}), got {c}");
		}

		// Black to white over the range 0..0.8, read at vertex 5 (50, 0).
		[Theory]
		[InlineData("Linear", "Clamp", 0.625f)]
		[InlineData("Radial", "Clamp", 0.884f)]
		[InlineData("Diamond", "Clamp", 0.625f)]
		[InlineData("Reflected", "Clamp", 1f)]
		[InlineData("Reflected", "Repeat", 0.25f)]
		[InlineData("Reflected", "PingPong", 0.75f)]
		public void GradientFollowsItsShapeAndWrap(string type, string wrap, float grey)
		{
			// With the same shape and range, the wrap mode alone decides the value beyond the
			// range: 1, 0.25 or 0.75 for Reflected.
			Mesh mesh = Run($"image/Subdivisions=2 gradient/Type={type}/WrapMode={wrap}/Range=0,0.8/Resolution=2");

			Assert.InRange(((Color)mesh.colors32[5]).r, grey - 0.003f, grey + 0.003f);
		}

		// A vertical gradient repeated twice: each of the quad's two triangles is split at y = 0.
		[Theory]
		[InlineData("Repeat", new byte[] { 0, 255 })]
		[InlineData("PingPong", new byte[] { 255 })]
		public void HighQualityGradientSplitsTrianglesAtTheWrapLine(string wrap, byte[] seamGreys)
		{
			// With no Subdivisions the image is a single quad, and a range of 0..0.5 wraps the
			// gradient once at y = 0. Splitting both triangles there yields 14 vertices. At the
			// seam, Repeat holds both 0 and 255, while PingPong only reaches its peak, 255.
			Mesh mesh = Run($"gradient/WrapMode={wrap}/WrapQuality=HighQuality/Range=0,0.5");

			Assert.Equal(14, mesh.vertexCount);
			// Seam vertices are those within 0.001 of y = 0.
			var seam = Enumerable.Range(0, mesh.vertexCount).Where(i => Mathf.Abs(mesh.vertices[i].y) < 1e-3f);
			Assert.Equal(seamGreys, seam.Select(i => mesh.colors32[i].r).Distinct().OrderBy(g => g));
		}

		// Read at vertex 2, the top-right corner of the plain quad (uv 1, 1).
		[Theory]
		[InlineData("Pan=0.25,0", 1.25f, 1f)]
		[InlineData("Scale=2,1", 1.5f, 1f)]
		[InlineData("FlipHorizontal=true", 0f, 1f)]
		[InlineData("Rotation=90", 0f, 1f)]
		public void UVTransformMovesTheTextureCoordinates(string setting, float u, float v)
		{
			// Scale multiplies about the UV centre: 0.5 + (1 - 0.5) × 2 = 1.5. Flipping
			// horizontally or rotating by 90 moves the corner's u to 0.
			Mesh mesh = Run("uvtransform/" + setting);

			Near(new Vector2(u, v), mesh.uv[2]);
		}

		/// <summary>
		/// UVs and 2D positions count as equal within a distance of 0.001.
		/// </summary>
		private static void Near(Vector2 expected, Vector2 actual) =>
			Assert.True((expected - actual).magnitude < 1e-3f, $"expected {expected}, got {actual}");
	}
}
