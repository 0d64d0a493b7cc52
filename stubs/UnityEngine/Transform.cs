// Stand-in for the game engine's Transform and RectTransform: a parent/child hierarchy with local
// position, rotation and scale, world values computed through the parents; a RectTransform keeps
// its anchors, pivot, size delta and anchored position and computes its rect and local position
// from its parent's rect as the engine does.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public partial class Transform : Component
	{
		[SerializeField]
		private Vector3 m_LocalPosition;
		[SerializeField]
		private Quaternion m_LocalRotation = Quaternion.identity;
		[SerializeField]
		private Vector3 m_LocalScale = Vector3.one;
		internal Transform m_Parent;
		internal readonly List<Transform> m_Children = new List<Transform>();

		public Transform parent
		{
			get => m_Parent;
			set => SetParent(value);
		}

		public Transform root
		{
			get
			{
				Transform t = this;
				while (!(t.m_Parent is null))
				{
					t = t.m_Parent;
				}
				return t;
			}
		}

		public int childCount => m_Children.Count;

		public Transform GetChild(int index) => m_Children[index];

		public virtual Vector3 localPosition
		{
			get => m_LocalPosition;
			set => m_LocalPosition = value;
		}

		public Quaternion localRotation
		{
			get => m_LocalRotation;
			set => m_LocalRotation = value;
		}

		public Vector3 localScale
		{
			get => m_LocalScale;
			set => m_LocalScale = value;
		}

		public Vector3 localEulerAngles
		{
			get => m_LocalRotation.eulerAngles;
			set => m_LocalRotation = Quaternion.Euler(value);
		}

		public Vector3 position
		{
			get => m_Parent is null ? localPosition : m_Parent.TransformPoint(localPosition);
			set => localPosition = m_Parent is null ? value : m_Parent.InverseTransformPoint(value);
		}

		public Quaternion rotation
		{
			get => m_Parent is null ? m_LocalRotation : m_Parent.rotation * m_LocalRotation;
			set => m_LocalRotation = m_Parent is null ? value : Quaternion.Inverse(m_Parent.rotation) * value;
		}

		/// <summary>
		/// Multiplies the scales component by component and ignores rotation. Unity derives
		/// lossyScale from the world matrix, so the two differ under a rotated parent that is
		/// scaled non-uniformly.
		/// </summary>
		public Vector3 lossyScale => m_Parent is null ? m_LocalScale : Vector3.Scale(m_Parent.lossyScale, m_LocalScale);

		public Vector3 TransformPoint(Vector3 point)
		{
			Vector3 inParent = localPosition + m_LocalRotation * Vector3.Scale(m_LocalScale, point);
			return m_Parent is null ? inParent : m_Parent.TransformPoint(inParent);
		}

		public Vector3 InverseTransformPoint(Vector3 point)
		{
			Vector3 inParent = m_Parent is null ? point : m_Parent.InverseTransformPoint(point);
			Vector3 v = Quaternion.Inverse(m_LocalRotation) * (inParent - localPosition);
			return new Vector3(v.x / m_LocalScale.x, v.y / m_LocalScale.y, v.z / m_LocalScale.z);
		}

		public void SetParent(Transform parent) => SetParent(parent, true);

		public void SetParent(Transform parent, bool worldPositionStays)
		{
			if (ReferenceEquals(parent, m_Parent))
			{
				return;
			}
			Vector3 worldPosition = position;
			Quaternion worldRotation = rotation;
			Vector3 worldScale = lossyScale;
			bool wasActive = m_GameObject.activeInHierarchy;

			// Unlike in Unity, the old and new parents get no OnTransformChildrenChanged message
			// in this stub.
			m_Parent?.m_Children.Remove(this);
			m_Parent = parent;
			parent?.m_Children.Add(this);

			if (worldPositionStays)
			{
				position = worldPosition;
				rotation = worldRotation;
				Vector3 parentScale = parent is null ? Vector3.one : parent.lossyScale;
				localScale = new Vector3(worldScale.x / parentScale.x, worldScale.y / parentScale.y, worldScale.z / parentScale.z);
			}

			foreach (MonoBehaviour behaviour in m_GameObject.GetComponentsInChildren<MonoBehaviour>(true))
			{
				if (behaviour.m_Awoken)
				{
					behaviour.Message("OnTransformParentChanged");
				}
			}
			if (wasActive != m_GameObject.activeInHierarchy)
			{
				m_GameObject.SetHierarchyActive(!wasActive);
			}
		}
	}

	public partial class RectTransform : Transform
	{
		public enum Axis
		{
			Horizontal = 0,
			Vertical = 1
		}

		[SerializeField]
		private Vector2 m_AnchorMin = new Vector2(0.5f, 0.5f);
		[SerializeField]
		private Vector2 m_AnchorMax = new Vector2(0.5f, 0.5f);
		[SerializeField]
		private Vector2 m_AnchoredPosition;
		[SerializeField]
		private Vector2 m_SizeDelta = new Vector2(100f, 100f);
		[SerializeField]
		private Vector2 m_Pivot = new Vector2(0.5f, 0.5f);
		[SerializeField]
		private float m_PositionZ;

		public Vector2 anchorMin { get => m_AnchorMin; set => m_AnchorMin = value; }
		public Vector2 anchorMax { get => m_AnchorMax; set => m_AnchorMax = value; }
		public Vector2 anchoredPosition { get => m_AnchoredPosition; set => m_AnchoredPosition = value; }
		public Vector2 sizeDelta { get => m_SizeDelta; set => m_SizeDelta = value; }
		public Vector2 pivot { get => m_Pivot; set => m_Pivot = value; }

		public Vector3 anchoredPosition3D
		{
			get => new Vector3(m_AnchoredPosition.x, m_AnchoredPosition.y, m_PositionZ);
			set
			{
				m_AnchoredPosition = new Vector2(value.x, value.y);
				m_PositionZ = value.z;
			}
		}

		/// <summary>The rectangle in local space: the pivot sits at the origin.</summary>
		public Rect rect
		{
			get
			{
				Vector2 size = m_SizeDelta + Vector2.Scale(m_AnchorMax - m_AnchorMin, ParentSize);
				return new Rect(-m_Pivot.x * size.x, -m_Pivot.y * size.y, size.x, size.y);
			}
		}

		public override Vector3 localPosition
		{
			get
			{
				Vector2 xy = AnchorReference + m_AnchoredPosition;
				return new Vector3(xy.x, xy.y, m_PositionZ);
			}
			set
			{
				m_AnchoredPosition = new Vector2(value.x, value.y) - AnchorReference;
				m_PositionZ = value.z;
			}
		}

		public void SetSizeWithCurrentAnchors(Axis axis, float size)
		{
			int i = (int)axis;
			Vector2 sizeDelta = m_SizeDelta;
			sizeDelta[i] = size - ParentSize[i] * (m_AnchorMax[i] - m_AnchorMin[i]);
			m_SizeDelta = sizeDelta;
		}

		private Vector2 ParentSize => m_Parent is RectTransform parentRect ? parentRect.rect.size : Vector2.zero;

		/// <summary>The point of the parent's rect that the anchored position is measured from.</summary>
		private Vector2 AnchorReference
		{
			get
			{
				if (!(m_Parent is RectTransform parentRect))
				{
					return Vector2.zero;
				}
				Rect r = parentRect.rect;
				var anchor = new Vector2(Mathf.LerpUnclamped(m_AnchorMin.x, m_AnchorMax.x, m_Pivot.x), Mathf.LerpUnclamped(m_AnchorMin.y, m_AnchorMax.y, m_Pivot.y));
				return r.min + Vector2.Scale(r.size, anchor);
			}
		}
	}

	public static partial class RectTransformUtility
	{
		/// <summary>The rect, with its corners snapped to whole pixels on a pixel-perfect canvas.</summary>
		public static Rect PixelAdjustRect(RectTransform rectTransform, Canvas canvas)
		{
			Rect r = rectTransform.rect;
			if (canvas is null || !canvas.pixelPerfect)
			{
				return r;
			}
			Vector3 min = rectTransform.TransformPoint(r.min);
			Vector3 max = rectTransform.TransformPoint(r.max);
			Vector3 snappedMin = rectTransform.InverseTransformPoint(new Vector3(Mathf.Round(min.x), Mathf.Round(min.y), min.z));
			Vector3 snappedMax = rectTransform.InverseTransformPoint(new Vector3(Mathf.Round(max.x), Mathf.Round(max.y), max.z));
			return new Rect(snappedMin.x, snappedMin.y, snappedMax.x - snappedMin.x, snappedMax.y - snappedMin.y);
		}

		/// <summary>Whether a screen point falls in the rect (screen-space overlay: world units are pixels).</summary>
		public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint)
		{
			Vector3 local = rect.InverseTransformPoint(new Vector3(screenPoint.x, screenPoint.y, rect.position.z));
			return rect.rect.Contains(local);
		}
	}

	[Flags]
	public enum DrivenTransformProperties
	{
		None = 0,
		AnchoredPositionX = 2,
		AnchoredPositionY = 4,
		AnchorMinX = 256,
		AnchorMinY = 512,
		AnchorMaxX = 1024,
		AnchorMaxY = 2048,
		SizeDeltaX = 4096,
		SizeDeltaY = 8192,
		PivotX = 16384,
		PivotY = 32768,
		AnchoredPosition = AnchoredPositionX | AnchoredPositionY,
		Anchors = AnchorMinX | AnchorMinY | AnchorMaxX | AnchorMaxY
	}

	/// <summary>Marks rect values as driven by a component. Driving only locks the values in the
	/// editor's inspector, which a player has not, so at run time the tracker only keeps the list.</summary>
	public partial struct DrivenRectTransformTracker
	{
		private List<RectTransform> m_Tracked;

		public void Add(Object driver, RectTransform rectTransform, DrivenTransformProperties drivenProperties)
		{
			(m_Tracked ??= new List<RectTransform>()).Add(rectTransform);
		}

		public void Clear()
		{
			m_Tracked?.Clear();
		}
	}
}
