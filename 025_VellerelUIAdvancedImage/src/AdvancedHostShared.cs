using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Vellerel.UI.AdvancedImage
{
	/// <summary>
	/// The effect pipeline of the advanced image hosts: keeps a host's ordered effect list in step
	/// with the effects on its GameObject, subdivides the mesh as the host and its effects need, then
	/// runs each enabled effect in order.
	/// </summary>
	internal static class AdvancedHostShared
	{
		/// <summary>
		/// A UI mesh has 16-bit indices, so it can hold no more vertices than this.
		/// </summary>
		const int MaxMeshVertices = 65535;

		public static int CountEnabled(List<GraphicEffect> effects)
		{
			var count = 0;
			foreach (var effect in effects)
			{
				if (effect != null && effect.enabled)
				{
					count++;
				}
			}

			return count;
		}

		public static void ReconcileOrderedEffects(IAdvancedImageHost host, List<GraphicEffect> effects)
		{
			var owner = host.Graphic.gameObject;

			// Destroyed entries, effects of other objects and repeats go; the rest keep their order.
			for (var i = effects.Count - 1; i >= 0; i--)
			{
				var effect = effects[i];
				if (effect == null || effect.gameObject != owner || effects.IndexOf(effect) != i)
				{
					effects.RemoveAt(i);
				}
			}

			// Effects the list does not hold yet run after the others, in component order.
			foreach (var effect in owner.GetComponents<GraphicEffect>())
			{
				if (!effects.Contains(effect))
				{
					effects.Add(effect);
				}
			}
		}

		public static void RunPipeline(IAdvancedImageHost host, VertexHelper vertexHelper, ref PipelineState state,
			List<GraphicEffect> effects, string hostName, string baseOverflowHint, string finalOverflowHint)
		{
			PipelineProfiler.BeginStack(hostName);
			var graphic = host.Graphic;
			if (vertexHelper.currentVertCount > MaxMeshVertices && !state.WarnedBaseOverflow)
			{
				state.WarnedBaseOverflow = true;
				Debug.LogWarning(hostName + " '" + graphic.name + "': the base mesh has " + vertexHelper.currentVertCount +
					" vertices, more than a UI mesh holds (" + MaxMeshVertices + "). " + baseOverflowHint);
			}

			// Subdivisions is the least density on both axes; each enabled effect that needs more
			// raises it on its axis.
			var rect = graphic.rectTransform.rect;
			var hint = VertexDensityHint.Uniform(host.Subdivisions);
			foreach (var effect in effects)
			{
				if (effect != null && effect.enabled && effect is IVertexDensityRequirement requirement)
				{
					hint = VertexDensityHint.Combine(hint, requirement.GetDensityHint(rect));
				}
			}

			MeshDensityResolver.Apply(vertexHelper, hint);

			foreach (var effect in effects)
			{
				if (effect == null || !effect.enabled)
				{
					continue;
				}

				PipelineProfiler.BeginEffect(effect.GetType());
				effect.ModifyMesh(vertexHelper, graphic);
				PipelineProfiler.EndEffect(effect.GetType());
			}

			state.LastVertexCount = vertexHelper.currentVertCount;
			if (state.LastVertexCount > MaxMeshVertices && !state.WarnedFinalOverflow)
			{
				state.WarnedFinalOverflow = true;
				Debug.LogWarning(hostName + " '" + graphic.name + "': the mesh has " + state.LastVertexCount +
					" vertices after subdivision and effects, more than a UI mesh holds (" + MaxMeshVertices + "). " + finalOverflowHint);
			}

			PipelineProfiler.EndStack(hostName);
		}
	}
}
