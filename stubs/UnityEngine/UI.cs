// Stand-in for the game engine's UnityEngine.UI: Selectable/Button pointer handling, Graphic and
// RawImage mesh building into a VertexHelper (a list of UIVertex and triangle indices), the
// layout interfaces, LayoutUtility's size queries and the canvas update that rebuilds marked
// layouts and dirty graphics at the end of each frame.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine
{
	[Serializable]
	public partial struct UIVertex
	{
		public Vector3 position;
		public Vector3 normal;
		public Vector4 tangent;
		public Color32 color;
		public Vector4 uv0;
		public Vector4 uv1;
		public Vector4 uv2;
		public Vector4 uv3;

		public static UIVertex simpleVert = new UIVertex
		{
			normal = new Vector3(0f, 0f, -1f),
			tangent = new Vector4(1f, 0f, 0f, -1f),
			color = new Color32(255, 255, 255, 255)
		};
	}
}

namespace UnityEngine.UI
{
	public enum CanvasUpdate
	{
		Prelayout = 0,
		Layout = 1,
		PostLayout = 2,
		PreRender = 3,
		LatePreRender = 4
	}

	public interface ILayoutElement
	{
		float minWidth { get; }
		float preferredWidth { get; }
		float flexibleWidth { get; }
		float minHeight { get; }
		float preferredHeight { get; }
		float flexibleHeight { get; }
		int layoutPriority { get; }

		void CalculateLayoutInputHorizontal();
		void CalculateLayoutInputVertical();
	}

	public interface ILayoutIgnorer
	{
		bool ignoreLayout { get; }
	}

	public partial class Selectable : UIBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler
	{
		[SerializeField]
		private bool m_Interactable = true;

		public bool interactable
		{
			get => m_Interactable;
			// Only stores the flag, even for an unchanged value. Unity's setter also clears the
			// selection when disabling and refreshes the visual state.
			set => m_Interactable = value;
		}

		public Animator animator => GetComponent<Animator>();

		protected bool isPointerInside { get; set; }

		protected bool isPointerDown { get; set; }

		/// <summary>
		/// Reads only m_Interactable. Unity also returns false when a parent CanvasGroup blocks
		/// interaction.
		/// </summary>
		public virtual bool IsInteractable() => m_Interactable;

		/// <summary>
		/// Only sets the flag. Unity also selects the object and runs its colour, sprite or
		/// animation transition.
		/// </summary>
		public virtual void OnPointerDown(PointerEventData eventData)
		{
			if (eventData.button == PointerEventData.InputButton.Left)
			{
				isPointerDown = true;
			}
		}

		public virtual void OnPointerUp(PointerEventData eventData)
		{
			if (eventData.button == PointerEventData.InputButton.Left)
			{
				isPointerDown = false;
			}
		}

		public virtual void OnPointerEnter(PointerEventData eventData) => isPointerInside = true;

		public virtual void OnPointerExit(PointerEventData eventData) => isPointerInside = false;

		protected override void OnDisable()
		{
			isPointerInside = false;
			isPointerDown = false;
			base.OnDisable();
		}
	}

	public partial class Button : Selectable, IPointerClickHandler
	{
		[Serializable]
		public partial class ButtonClickedEvent : UnityEvent
		{
		}

		[SerializeField]
		private ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

		public ButtonClickedEvent onClick
		{
			get => m_OnClick;
			set => m_OnClick = value;
		}

		/// <summary>A left click on an active, interactable button invokes onClick.</summary>
		public virtual void OnPointerClick(PointerEventData eventData)
		{
			if (eventData.button != PointerEventData.InputButton.Left || !IsActive() || !IsInteractable())
			{
				return;
			}
			UISystemProfilerApi.AddMarker("Button.onClick", this);
			m_OnClick.Invoke();
		}
	}

	[RequireComponent(typeof(RectTransform), typeof(CanvasRenderer))]
	public abstract partial class Graphic : UIBehaviour
	{
		[SerializeField]
		private Color m_Color = Color.white;
		[SerializeField]
		private bool m_RaycastTarget = true;
		private bool m_VertsDirty;

		public virtual Color color
		{
			get => m_Color;
			set
			{
				// Marks the vertices dirty on every assignment. Unity does so only when the colour
				// actually changes.
				m_Color = value;
				SetVerticesDirty();
			}
		}

		public virtual bool raycastTarget
		{
			get => m_RaycastTarget;
			set => m_RaycastTarget = value;
		}

		public RectTransform rectTransform => transform as RectTransform;

		public CanvasRenderer canvasRenderer => GetComponent<CanvasRenderer>();

		public Canvas canvas => GetComponentInParent<Canvas>();

		public virtual Texture mainTexture => Texture2D.whiteTexture;

		/// <summary>Asks for the mesh to be built again at the end of the frame.</summary>
		public virtual void SetVerticesDirty()
		{
			if (!IsActive())
			{
				return;
			}
			m_VertsDirty = true;
			CanvasUpdateRegistry.RegisterGraphicForRebuild(this);
		}

		/// <summary>The material is not drawn by this player; only the rebuild is asked for.</summary>
		public virtual void SetMaterialDirty()
		{
			if (IsActive())
			{
				CanvasUpdateRegistry.RegisterGraphicForRebuild(this);
			}
		}

		protected override void OnEnable()
		{
			base.OnEnable();
			SetVerticesDirty();
			SetMaterialDirty();
		}

		public virtual void Rebuild(CanvasUpdate update)
		{
			if (update != CanvasUpdate.PreRender || !m_VertsDirty)
			{
				return;
			}
			m_VertsDirty = false;
			var vh = new VertexHelper();
			OnPopulateMesh(vh);
			var mesh = new Mesh();
			vh.FillMesh(mesh);
			canvasRenderer?.SetMesh(mesh);
		}

		/// <summary>A quad over the rect, in this graphic's colour.</summary>
		protected virtual void OnPopulateMesh(VertexHelper vh)
		{
			Rect r = GetPixelAdjustedRect();
			Color32 color32 = color;
			vh.Clear();
			vh.AddVert(new Vector3(r.xMin, r.yMin), color32, new Vector2(0f, 0f));
			vh.AddVert(new Vector3(r.xMin, r.yMax), color32, new Vector2(0f, 1f));
			vh.AddVert(new Vector3(r.xMax, r.yMax), color32, new Vector2(1f, 1f));
			vh.AddVert(new Vector3(r.xMax, r.yMin), color32, new Vector2(1f, 0f));
			vh.AddTriangle(0, 1, 2);
			vh.AddTriangle(2, 3, 0);
		}

		public Rect GetPixelAdjustedRect() => RectTransformUtility.PixelAdjustRect(rectTransform, canvas);
	}

	public abstract partial class MaskableGraphic : Graphic
	{
	}

	public partial class RawImage : MaskableGraphic
	{
		[SerializeField]
		private Texture m_Texture;
		[SerializeField]
		private Rect m_UVRect = new Rect(0f, 0f, 1f, 1f);

		public Texture texture
		{
			get => m_Texture;
			set
			{
				m_Texture = value;
				// Marks only the vertices dirty, even for the same texture. Unity skips an
				// unchanged value and also marks the material dirty.
				SetVerticesDirty();
			}
		}

		public Rect uvRect
		{
			get => m_UVRect;
			set
			{
				m_UVRect = value;
				SetVerticesDirty();
			}
		}

		public override Texture mainTexture => m_Texture != null ? m_Texture : Texture2D.whiteTexture;

		/// <summary>A quad over the rect with the uvRect corners as UVs.</summary>
		protected override void OnPopulateMesh(VertexHelper vh)
		{
			Rect r = GetPixelAdjustedRect();
			Color32 color32 = color;
			vh.Clear();
			// Uses the uvRect corners unscaled. Unity multiplies them by the texture's width or
			// height times its texel size.
			vh.AddVert(new Vector3(r.xMin, r.yMin), color32, new Vector2(m_UVRect.xMin, m_UVRect.yMin));
			vh.AddVert(new Vector3(r.xMin, r.yMax), color32, new Vector2(m_UVRect.xMin, m_UVRect.yMax));
			vh.AddVert(new Vector3(r.xMax, r.yMax), color32, new Vector2(m_UVRect.xMax, m_UVRect.yMax));
			vh.AddVert(new Vector3(r.xMax, r.yMin), color32, new Vector2(m_UVRect.xMax, m_UVRect.yMin));
			vh.AddTriangle(0, 1, 2);
			vh.AddTriangle(2, 3, 0);
		}
	}

	/// <summary>The vertices and triangle indices of a UI mesh being built.</summary>
	public partial class VertexHelper : IDisposable
	{
		private readonly List<UIVertex> m_Vertices = new List<UIVertex>();
		private readonly List<int> m_Indices = new List<int>();

		public int currentVertCount => m_Vertices.Count;

		public int currentIndexCount => m_Indices.Count;

		public void Clear()
		{
			m_Vertices.Clear();
			m_Indices.Clear();
		}

		public void PopulateUIVertex(ref UIVertex vertex, int i) => vertex = m_Vertices[i];

		public void SetUIVertex(UIVertex vertex, int i) => m_Vertices[i] = vertex;

		public void AddVert(Vector3 position, Color32 color, Vector4 uv0)
		{
			UIVertex vertex = UIVertex.simpleVert;
			vertex.position = position;
			vertex.color = color;
			vertex.uv0 = uv0;
			m_Vertices.Add(vertex);
		}

		public void AddVert(UIVertex v) => m_Vertices.Add(v);

		public void AddTriangle(int idx0, int idx1, int idx2)
		{
			m_Indices.Add(idx0);
			m_Indices.Add(idx1);
			m_Indices.Add(idx2);
		}

		/// <summary>One vertex per triangle corner, three per triangle.</summary>
		public void GetUIVertexStream(List<UIVertex> stream)
		{
			stream.Clear();
			foreach (int index in m_Indices)
			{
				stream.Add(m_Vertices[index]);
			}
		}

		public void FillMesh(Mesh mesh)
		{
			// Writes only positions, colours, uv0 and triangles, with no vertex limit. Unity also
			// writes uv1 to uv3, normals and tangents, recalculates bounds and throws at 65000 or
			// more vertices.
			mesh.vertices = m_Vertices.Select(v => v.position).ToArray();
			mesh.colors32 = m_Vertices.Select(v => v.color).ToArray();
			mesh.uv = m_Vertices.Select(v => (Vector2)v.uv0).ToArray();
			mesh.triangles = m_Indices.ToArray();
		}

		public void Dispose()
		{
		}
	}

	public partial class ContentSizeFitter : UIBehaviour
	{
	}

	public abstract partial class LayoutGroup : UIBehaviour
	{
	}

	public static partial class LayoutRebuilder
	{
		/// <summary>The layout under rect is calculated again at the end of the frame.</summary>
		public static void MarkLayoutForRebuild(RectTransform rect) => CanvasUpdateRegistry.RegisterLayoutForRebuild(rect);
	}

	/// <summary>Layout sizes of a rect: from the enabled ILayoutElement components with the
	/// highest priority, the largest value (negative values are ignored).</summary>
	public static partial class LayoutUtility
	{
		public static float GetMinSize(RectTransform rect, int axis) =>
			GetLayoutProperty(rect, e => axis == 0 ? e.minWidth : e.minHeight, 0f);

		public static float GetPreferredSize(RectTransform rect, int axis) =>
			Mathf.Max(GetMinSize(rect, axis), GetLayoutProperty(rect, e => axis == 0 ? e.preferredWidth : e.preferredHeight, 0f));

		public static float GetFlexibleSize(RectTransform rect, int axis) =>
			GetLayoutProperty(rect, e => axis == 0 ? e.flexibleWidth : e.flexibleHeight, 0f);

		private static float GetLayoutProperty(RectTransform rect, Func<ILayoutElement, float> property, float defaultValue)
		{
			if (rect == null)
			{
				return 0f;
			}
			float value = defaultValue;
			int maxPriority = int.MinValue;
			foreach (ILayoutElement element in rect.GetComponents<ILayoutElement>())
			{
				if (element is Behaviour behaviour && !behaviour.isActiveAndEnabled)
				{
					continue;
				}
				int priority = element.layoutPriority;
				float v = property(element);
				if (priority < maxPriority || v < 0f)
				{
					continue;
				}
				if (priority > maxPriority)
				{
					value = v;
					maxPriority = priority;
				}
				else if (v > value)
				{
					value = v;
				}
			}
			return value;
		}
	}

	public static partial class CanvasUpdateRegistry
	{
		private static readonly List<RectTransform> s_Layouts = new List<RectTransform>();
		private static readonly List<Graphic> s_Graphics = new List<Graphic>();
		private static bool s_RebuildingLayout;

		public static bool IsRebuildingLayout() => s_RebuildingLayout;

		internal static void RegisterLayoutForRebuild(RectTransform rect)
		{
			if (!s_Layouts.Contains(rect))
			{
				s_Layouts.Add(rect);
			}
		}

		internal static void RegisterGraphicForRebuild(Graphic graphic)
		{
			if (!s_Graphics.Contains(graphic))
			{
				s_Graphics.Add(graphic);
			}
		}

		/// <summary>The end-of-frame canvas update: layout input of each marked rect's
		/// hierarchy (children before parents, horizontal then vertical), then the dirty meshes.</summary>
		internal static void PerformUpdate()
		{
			s_RebuildingLayout = true;
			try
			{
				foreach (RectTransform rect in s_Layouts.ToArray())
				{
					if (rect != null)
					{
						// Only the layout inputs are calculated. Unity follows them with
						// SetLayoutHorizontal and SetLayoutVertical, while here no rect is moved
						// or resized.
						CalculateLayout(rect, e => e.CalculateLayoutInputHorizontal());
						CalculateLayout(rect, e => e.CalculateLayoutInputVertical());
					}
				}
				s_Layouts.Clear();
			}
			finally
			{
				s_RebuildingLayout = false;
			}
			foreach (Graphic graphic in s_Graphics.ToArray())
			{
				if (graphic != null)
				{
					// Graphics get only the PreRender pass. Unity also runs LatePreRender.
					graphic.Rebuild(CanvasUpdate.PreRender);
				}
			}
			s_Graphics.Clear();
		}

		private static void CalculateLayout(Transform rect, Action<ILayoutElement> calculate)
		{
			if (!rect.gameObject.activeInHierarchy)
			{
				return;
			}
			for (int i = 0; i < rect.childCount; i++)
			{
				CalculateLayout(rect.GetChild(i), calculate);
			}
			foreach (ILayoutElement element in rect.GetComponents<ILayoutElement>())
			{
				if (!(element is Behaviour behaviour) || behaviour.isActiveAndEnabled)
				{
					calculate(element);
				}
			}
		}
	}
}
