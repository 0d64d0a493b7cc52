/*
 * Builds an AdvancedRawImage on a hidden canvas from text specs, each naming either the image
 * itself or an effect component, followed by property assignments made through reflection. Parse
 * turns each value's text into the property's type. After one zero-length frame the canvas
 * renderer's mesh is returned along with a summary. Start prints that summary and then each
 * vertex's position, colour and UV.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Jobs.P020;
using UnityEngine;
using Vellerel.UI.AdvancedImage;

namespace Jobs.P025
{
	public static class AdvancedImageJob
	{
		[Job("advanced-image", "<width,height> [image/Property=value...] [<effect>/Property=value/...]... " +
			"(effects: alpha, tint, gradient, bulge, twist, wave, perspective, skew, jitter, uvtransform; " +
			"values: numbers, true/false, enum names, x,y vectors, r,g,b[,a] colours, t:v,t:v curves, r,g,b,a+r,g,b,a gradients)")]
		public static int Start(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: advanced-image <width,height> [image/Subdivisions=n] [<effect>/Property=value/...]...");
				return 2;
			}
			// The size is parsed as a vector and passed as Vector2, so any z value is dropped.
			Mesh mesh = Run(EngineScene.ParseVector(args[0]), args.Skip(1), out string summary);
			Console.WriteLine(summary);
			// Every three triangle indices make one triangle.
			Console.WriteLine($"{mesh.vertexCount} vertices, {mesh.triangles.Length / 3} triangles");
			for (int i = 0; i < mesh.vertexCount; i++)
			{
				Vector3 p = mesh.vertices[i];
				Color32 c = mesh.colors32[i];
				Vector2 uv = mesh.uv[i];
				Console.WriteLine($"{i,4} position ({EngineScene.Format(p.x)}, {EngineScene.Format(p.y)}) " +
					$"color ({c.r}, {c.g}, {c.b}, {c.a}) uv ({EngineScene.Format(uv.x)}, {EngineScene.Format(uv.y)})");
			}
			return 0;
		}

		/// <summary>
		/// The same build without the summary, for callers that only need the mesh.
		/// </summary>
		public static Mesh Run(Vector2 size, IEnumerable<string> specs) => Run(size, specs, out _);

		/// <summary>Builds an AdvancedRawImage of the given size with the effects in the order given
		/// (each "name/Property=value/..."; "image" sets the host), runs a frame and returns the mesh
		/// the canvas got.</summary>
		public static Mesh Run(Vector2 size, IEnumerable<string> specs, out string summary)
		{
			var root = new GameObject("Canvas", typeof(RectTransform), typeof(Canvas));
			root.SetActive(false);
			RectTransform rect = EngineScene.CreateRect("Card Art", root.transform, Vector2.zero, size);
			var image = rect.gameObject.AddComponent<AdvancedRawImage>();
			foreach (string spec in specs)
			{
				// A spec like "x/A=1/B=2" splits into the target name "x" and the settings "A=1"
				// and "B=2".
				string[] parts = spec.Split('/');
				// "image" in any case targets the host itself; any other name adds a component of
				// type Vellerel.UI.AdvancedImage.<name>Effect, looked up case-insensitively, and
				// an unknown name throws TypeLoadException.
				object target = parts[0].Equals("image", StringComparison.OrdinalIgnoreCase)
					? image
					: rect.gameObject.AddComponent(typeof(GraphicEffect).Assembly.GetType(
						"Vellerel.UI.AdvancedImage." + parts[0] + "Effect", true, true));
				// Splitting at the first '=' only lets a value itself contain '='; a setting with
				// no '=' has no value and throws IndexOutOfRangeException.
				foreach (string[] setting in parts.Skip(1).Select(p => p.Split(new[] { '=' }, 2)))
				{
					// Property names match case-insensitively among public instance properties.
					PropertyInfo property = target.GetType().GetProperty(setting[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
						?? throw new ArgumentException($"{target.GetType().Name} has no property {setting[0]}");
					property.SetValue(target, Parse(property.PropertyType, setting[1]));
				}
			}
			try
			{
				root.SetActive(true);
				// One frame with zero elapsed time lets the canvas build the mesh.
				EngineLoop.Step(0f);
				// Read inside the try, before the scene is removed.
				summary = $"AdvancedRawImage rect {image.rectTransform.rect}, subdivisions {image.Subdivisions}, " +
					$"effects [{string.Join(", ", image.OrderedEffects.Select(e => e.GetType().Name + (e.enabled ? "" : " (disabled)")))}], " +
					$"{image.ActiveEffectCount} active, last vertex count {image.LastVertexCount}";
				return image.canvasRenderer.GetMesh();
			}
			finally
			{
				EngineScene.Remove(root);
			}
		}

		private static object Parse(Type type, string text)
		{
			// Types are tried in this order, and any type not listed falls through to the
			// exception at the end; ints use the invariant culture, and bool and enum names accept
			// any case.
			if (type == typeof(float)) return EngineScene.ParseFloat(text);
			if (type == typeof(int)) return int.Parse(text, CultureInfo.InvariantCulture);
			if (type == typeof(bool)) return bool.Parse(text);
			if (type.IsEnum) return Enum.Parse(type, text, true);
			if (type == typeof(Vector2)) return (Vector2)EngineScene.ParseVector(text);
			if (type == typeof(Color)) return ParseColor(text);
			if (type == typeof(AnimationCurve)) return EngineScene.ParseCurve(text);
			if (type == typeof(Gradient))
			{
				// Colour keys spread evenly over 0..1, alpha keys from the colours' alpha.
				Color[] colors = text.Split('+').Select(ParseColor).ToArray();
				var gradient = new Gradient();
				gradient.SetKeys(colors.Select((c, i) => new GradientColorKey(c, i / (colors.Length - 1f))).ToArray(),
					colors.Select((c, i) => new GradientAlphaKey(c.a, i / (colors.Length - 1f))).ToArray());
				return gradient;
			}
			throw new ArgumentException("No way to read a " + type.Name);
		}

		private static Color ParseColor(string text)
		{
			// Needs at least three components, otherwise the indexing throws; alpha defaults to 1
			// when only three are given.
			float[] c = text.Split(',').Select(EngineScene.ParseFloat).ToArray();
			return new Color(c[0], c[1], c[2], c.Length > 3 ? c[3] : 1f);
		}
	}
}
