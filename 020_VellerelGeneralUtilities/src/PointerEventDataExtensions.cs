using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Vellerel.GeneralUtilities
{
	public static class PointerEventDataExtensions
	{
		/// <summary>
		/// Run this within <see cref="IPointerClickHandler"/> to ignore the current click and pass it on as a click
		/// to the next clickable item in the raycast stack. Only OnPointerClick is forwarded, so a hover passed on
		/// from <see cref="IPointerEnterHandler"/> or <see cref="IPointerExitHandler"/> would click that item.
		///
		/// This does require an EventSystem overrides to account for changes in control scheme.
		/// </summary>
		/// <param name="eventData">A copy pointer event that is currently being processed. Generally, this is automatically passed into the parameters of the above list of interfaces.</param>
		/// <param name="currentGameObject">The game object of owning the implementation of the current pointer event. Usually this is gameObject.</param>
		public static void PassEventToNextClickableItem(this PointerEventData eventData, GameObject currentGameObject)
		{
			bool foundCurrentObject = false;
			List<RaycastResult> raycastHits = new List<RaycastResult>();
			EventSystem.current.RaycastAll(eventData, raycastHits);

			foreach (RaycastResult hit in raycastHits)
			{
				if (!foundCurrentObject)
				{
					if (hit.gameObject == currentGameObject)
					{
						foundCurrentObject = true;
					}

					continue;
				}

				// Only the first hit that has any click handler is tried. Only OnPointerClick is
				// forwarded, whatever handler called this.
				IPointerClickHandler[] pointerClickHandlers = hit.gameObject.GetComponents<IPointerClickHandler>();
				if (pointerClickHandlers.Length <= 0)
				{
					continue;
				}

				foreach (IPointerClickHandler pointerClickHandler in pointerClickHandlers)
				{
					if (pointerClickHandler == null || !((MonoBehaviour) pointerClickHandler).enabled)
					{
						continue;
					}

					pointerClickHandler.OnPointerClick(eventData);
					break;
				}
				
				// Stops here even when every handler on this object was disabled.
				break;
			}
		}
	}

}
