/*
 * Combines a base color and an overlay color channel by channel under a blend mode; Multiply and
 * any unlisted mode fall through to the plain componentwise product.
 */
using UnityEngine;

namespace Vellerel.UI.AdvancedImage
{
	public static class BlendModeOps
	{
		public static Color Apply(Color baseColor, Color overlay, BlendMode mode)
		{
			switch (mode)
			{
				case BlendMode.Replace:
					return overlay;

				case BlendMode.Additive:
				{
					var color = baseColor + overlay;
					// Only alpha is clamped, so RGB can leave 0..1: 0.8 plus 0.5 gives 1.3.
					color.a = Mathf.Clamp01(baseColor.a + overlay.a);
					return color;
				}

				case BlendMode.Subtractive:
				{
					var color = baseColor - overlay;
					color.a = Mathf.Clamp01(baseColor.a - overlay.a);
					return color;
				}

				case BlendMode.Screen:
					// Inverts both channels, multiplies, and inverts back, so 0.5 screened with
					// 0.5 gives 0.75.
					return new Color(
						1f - (1f - baseColor.r) * (1f - overlay.r),
						1f - (1f - baseColor.g) * (1f - overlay.g),
						1f - (1f - baseColor.b) * (1f - overlay.b),
						Mathf.Clamp01(baseColor.a * overlay.a));

				case BlendMode.Overlay:
					return new Color(
						OverlayChannel(baseColor.r, overlay.r),
						OverlayChannel(baseColor.g, overlay.g),
						OverlayChannel(baseColor.b, overlay.b),
						Mathf.Clamp01(baseColor.a * overlay.a));

				// Darken and Lighten apply to alpha as well as RGB.
				case BlendMode.Darken:
					return new Color(
						Mathf.Min(baseColor.r, overlay.r),
						Mathf.Min(baseColor.g, overlay.g),
						Mathf.Min(baseColor.b, overlay.b),
						Mathf.Min(baseColor.a, overlay.a));

				case BlendMode.Lighten:
					return new Color(
						Mathf.Max(baseColor.r, overlay.r),
						Mathf.Max(baseColor.g, overlay.g),
						Mathf.Max(baseColor.b, overlay.b),
						Mathf.Max(baseColor.a, overlay.a));

				case BlendMode.Multiply:
				default:
					return baseColor * overlay;
			}
		}

		static float OverlayChannel(float a, float b)
		{
			// For a base below 0.5 it multiplies doubled: a=0.25, b=0.5 gives 0.25. Otherwise it
			// screens: a=0.75, b=0.5 gives 1-2·0.25·0.5=0.75.
			return a < 0.5f ? 2f * a * b : 1f - 2f * (1f - a) * (1f - b);
		}
	}
}
