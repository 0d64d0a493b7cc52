using System;
using UnityEngine;

namespace Vellerel.GeneralUtilities
{
	/// <summary>
	/// This game event MonoBehaviour will send out the state of a GameObject being visible or not.
	/// </summary>
	public class GameEvent : MonoBehaviour
	{
		/// <summary>
		/// Static, so every listener hears every GameEvent instance. Listeners run synchronously
		/// inside OnEnable or OnDisable.
		/// </summary>
		public static event Action<GameEventDetails> OnGameEvent;
	
		[SerializeField]
		private GameEventId _eventId;
		[SerializeField]
		private bool _onVisible = true;
		[SerializeField]
		private bool _onHidden = true;
	
		private void OnEnable()
		{
			if (!_onVisible || OnGameEvent == null || _eventId == null || !gameObject.activeSelf)
			{
				return;
			}
			
			OnGameEvent.Invoke(new GameEventDetails(_eventId, true));
		}
		private void OnDisable()
		{
			// Fires only when this GameObject itself is deactivated. Disabling just this
			// component, or deactivating a parent, leaves activeSelf true and sends nothing.
			if (!_onHidden || OnGameEvent == null || _eventId == null || gameObject.activeSelf)
			{
				return;
			}
		
			OnGameEvent.Invoke(new GameEventDetails(_eventId, false));
		}

		/// <summary>
		/// Manually trigger the appropriate game event type based on the current state of the active state of this game object.
		/// </summary>
		public void ManualTrigger()
		{
			// Sends the current activeSelf state, ignoring the _onVisible and _onHidden filters.
			if (OnGameEvent == null || _eventId == null)
			{
				return;
			}
			
			OnGameEvent?.Invoke(new GameEventDetails(_eventId, gameObject.activeSelf));
		}
	}
}
