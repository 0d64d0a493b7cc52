// Stand-in for the game engine's UnityEngine.Events.UnityEvent: calls the listeners added at run
// time. Persistent calls are those an editor wrote into a scene file; a scene built by the host
// in code has none.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	[Serializable]
	public abstract partial class UnityEventBase
	{
		public int GetPersistentEventCount() => 0;
	}

	[Serializable]
	public partial class UnityEvent : UnityEventBase
	{
		private readonly List<UnityAction> m_Calls = new List<UnityAction>();

		public void AddListener(UnityAction call) => m_Calls.Add(call);

		public void RemoveListener(UnityAction call) => m_Calls.Remove(call);

		public void Invoke()
		{
			foreach (UnityAction call in m_Calls.ToArray())
			{
				call();
			}
		}
	}
}
