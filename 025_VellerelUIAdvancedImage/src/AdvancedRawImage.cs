/*
 * Extends RawImage so that, after the base image quad is built, the mesh is passed through a
 * shared effect pipeline together with an ordered list of effect components that live on the same
 * GameObject. The list is reconciled lazily: a dirty flag, set at creation and by
 * InvalidateEffectCache, makes the next list read or mesh rebuild run the shared reconcile step
 * once. The internal editing methods change the list directly, clear the flag because the list is
 * already current, and mark vertices dirty so the mesh rebuilds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Vellerel.UI.AdvancedImage
{
	/// <summary>
	/// Drop-in replacement for UI/RawImage with subdivision and shared Advanced Image effect support.
	/// </summary>
	[AddComponentMenu("UI (Canvas)/Raw Image (Advanced)", 12)]
	[DisallowMultipleComponent]
	public class AdvancedRawImage : RawImage, IAdvancedImageHost
	{
		internal const string subdivisionsPropertyName = "_subdivisions";

		[SerializeField, Range(1, 128)]
		int _subdivisions = 1;

		[SerializeField]
		List<GraphicEffect> _orderedEffects = new List<GraphicEffect>();

		[NonSerialized]
		bool _orderedEffectsDirty = true;

		[NonSerialized]
		PipelineState _state;

		public Graphic Graphic
		{
			get { return this; }
		}

		public int Subdivisions
		{
			get
			{
				return _subdivisions;
			}

			set
			{
				// Out-of-range values are clamped, so 200 becomes 128 and 0 becomes 1; an
				// unchanged value skips the mesh rebuild.
				var clamped = Mathf.Clamp(value, 1, 128);
				if (clamped == _subdivisions)
				{
					return;
				}

				_subdivisions = clamped;
				SetVerticesDirty();
			}
		}

		public int LastVertexCount
		{
			get { return _state.LastVertexCount; }
		}

		public IReadOnlyList<GraphicEffect> OrderedEffects
		{
			get
			{
				EnsureOrderedEffects();
				return _orderedEffects;
			}
		}

		public int ActiveEffectCount
		{
			get
			{
				EnsureOrderedEffects();
				return AdvancedHostShared.CountEnabled(_orderedEffects);
			}
		}

		void IAdvancedImageHost.SetVerticesDirty()
		{
			SetVerticesDirty();
		}

		void IAdvancedImageHost.InvalidateEffectCache()
		{
			_orderedEffectsDirty = true;
		}

		protected override void OnPopulateMesh(VertexHelper vertexHelper)
		{
			base.OnPopulateMesh(vertexHelper);

			// Reconciling before the pipeline runs means the pipeline sees the current component
			// set in stored order.
			EnsureOrderedEffects();

			AdvancedHostShared.RunPipeline(this, vertexHelper, ref _state, _orderedEffects, "AdvancedRawImage",
				"Reduce the source texture's effective tiling or rect dimensions.",
				"Reduce the host's Subdivisions value or any effect's Resolution, or remove a geometry-adding effect.");
		}

		void EnsureOrderedEffects()
		{
			if (!_orderedEffectsDirty)
			{
				return;
			}

			AdvancedHostShared.ReconcileOrderedEffects(this, _orderedEffects);
			_orderedEffectsDirty = false;
		}

		internal void SyncOrderedEffectsFromEditor(IList<GraphicEffect> newOrder)
		{
			// Entries in newOrder keep their order, but nulls and effects from other GameObjects
			// are dropped; a null newOrder leaves the list empty.
			_orderedEffects.Clear();
			if (newOrder != null)
			{
				foreach (var effect in newOrder)
				{
					if (effect == null || effect.gameObject != gameObject)
					{
						continue;
					}

					_orderedEffects.Add(effect);
				}
			}

			// The flag is cleared so the next read keeps this explicit order instead of
			// reconciling it.
			_orderedEffectsDirty = false;
			SetVerticesDirty();
		}

		internal void AppendEffectToOrderedList(GraphicEffect effect)
		{
			// Duplicates and foreign components return early, with no rebuild.
			if (effect == null || effect.gameObject != gameObject || _orderedEffects.Contains(effect))
			{
				return;
			}

			_orderedEffects.Add(effect);
			_orderedEffectsDirty = false;
			SetVerticesDirty();
		}

		internal void RemoveEffectFromOrderedList(GraphicEffect effect)
		{
			if (effect == null)
			{
				return;
			}

			_orderedEffects.Remove(effect);
			_orderedEffectsDirty = false;
			SetVerticesDirty();
		}

		public T GetEffect<T>() where T : GraphicEffect
		{
			// This uses GetComponent, so the result follows component order and not the ordered
			// list.
			return GetComponent<T>();
		}

		public T[] GetEffects<T>() where T : GraphicEffect
		{
			return GetComponents<T>();
		}

		public T GetEffectByLabel<T>(string label) where T : GraphicEffect
		{
			// A null label matches an empty label; the comparison is ordinal and case-sensitive,
			// and the first match in list order wins, or null if there is none.
			var wanted = label ?? string.Empty;
			EnsureOrderedEffects();
			foreach (var effect in _orderedEffects)
			{
				var typed = effect as T;
				if (typed != null && string.Equals(typed.Label, wanted, StringComparison.Ordinal))
				{
					return typed;
				}
			}

			return default(T);
		}
	}
}
