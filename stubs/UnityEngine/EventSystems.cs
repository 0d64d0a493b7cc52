// Stand-in for the game engine's UnityEngine.EventSystems: UIBehaviour's lifecycle, pointer
// event data, the handler interfaces and EventSystem.RaycastAll, which finds the raycast-target
// graphics under a screen point on the canvases (screen-space overlay), front-most first.
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace UnityEngine.EventSystems
{
	public abstract partial class UIBehaviour : MonoBehaviour
	{
		protected virtual void Awake()
		{
		}

		protected virtual void OnEnable()
		{
		}

		protected virtual void Start()
		{
		}

		protected virtual void OnDisable()
		{
		}

		protected virtual void OnDestroy()
		{
		}

		protected virtual void OnTransformParentChanged()
		{
		}

		public virtual bool IsActive() => isActiveAndEnabled;
	}

	public interface IEventSystemHandler
	{
	}

	public interface IPointerClickHandler : IEventSystemHandler
	{
		void OnPointerClick(PointerEventData eventData);
	}

	public interface IPointerDownHandler : IEventSystemHandler
	{
		void OnPointerDown(PointerEventData eventData);
	}

	public interface IPointerUpHandler : IEventSystemHandler
	{
		void OnPointerUp(PointerEventData eventData);
	}

	public interface IPointerEnterHandler : IEventSystemHandler
	{
		void OnPointerEnter(PointerEventData eventData);
	}

	public interface IPointerExitHandler : IEventSystemHandler
	{
		void OnPointerExit(PointerEventData eventData);
	}

	public partial class BaseEventData
	{
		public BaseEventData(EventSystem eventSystem)
		{
			m_EventSystem = eventSystem;
		}

		private readonly EventSystem m_EventSystem;
	}

	public partial class PointerEventData : BaseEventData
	{
		public enum InputButton
		{
			Left = 0,
			Right = 1,
			Middle = 2
		}

		public PointerEventData(EventSystem eventSystem) : base(eventSystem)
		{
		}

		public InputButton button { get; set; }

		public Vector2 position { get; set; }
	}

	public partial struct RaycastResult
	{
		public GameObject gameObject { get; set; }
		public int depth;
		public int index;
	}

	public partial class EventSystem : UIBehaviour
	{
		public static EventSystem current { get; set; }

		protected override void OnEnable()
		{
			base.OnEnable();
			if (current == null)
			{
				current = this;
			}
		}

		protected override void OnDisable()
		{
			// No EventSystem is left current here, while Unity falls back to another enabled
			// EventSystem that is still registered.
			if (current == this)
			{
				current = null;
			}
			base.OnDisable();
		}

		/// <summary>Fills raycastResults with the raycast targets under eventData.position,
		/// the one drawn last (on top) first.</summary>
		public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
		{
			raycastResults.Clear();
			var drawOrder = new List<Graphic>();
			// Unlike Unity, this uses no raycaster modules and no sorting. It gathers every
			// Graphic in all loaded scenes in hierarchy order, and a later one counts as drawn on
			// top.
			for (int i = 0; i < SceneManager.sceneCount; i++)
			{
				foreach (GameObject root in SceneManager.GetSceneAt(i).GetRootGameObjects())
				{
					drawOrder.AddRange(root.GetComponentsInChildren<Graphic>());
				}
			}
			for (int depth = drawOrder.Count - 1; depth >= 0; depth--)
			{
				Graphic graphic = drawOrder[depth];
				if (graphic.isActiveAndEnabled && graphic.raycastTarget && graphic.canvas != null &&
					RectTransformUtility.RectangleContainsScreenPoint(graphic.rectTransform, eventData.position))
				{
					// depth is the position in that gathering order, not the render depth within
					// its canvas that Unity reports.
					raycastResults.Add(new RaycastResult { gameObject = graphic.gameObject, depth = depth, index = raycastResults.Count });
				}
			}
		}
	}
}
