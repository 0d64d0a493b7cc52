// Stand-in for the game engine's UnityEngine.Object and ScriptableObject: the engine's null
// semantics for destroyed objects, Instantiate (a copy of the serialized state, with references
// inside the copied hierarchy pointed at the copies) and Destroy (done at the end of the frame).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public partial class Object
	{
		private static readonly List<Object> s_PendingDestroy = new List<Object>();

		private string m_Name = "";
		internal bool m_Destroyed;

		public string name
		{
			get => this is Component c && !(c.m_GameObject is null) ? c.m_GameObject.name : m_Name;
			set
			{
				if (this is Component c && !(c.m_GameObject is null))
				{
					c.m_GameObject.name = value;
				}
				else
				{
					m_Name = value;
				}
			}
		}

		public static bool operator ==(Object x, Object y)
		{
			bool xNull = x is null || x.m_Destroyed;
			bool yNull = y is null || y.m_Destroyed;
			if (xNull || yNull)
			{
				return xNull && yNull;
			}
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y) => !(x == y);

		public static implicit operator bool(Object exists) => !(exists is null) && !exists.m_Destroyed;

		public override bool Equals(object other) => other is Object o ? this == o : other == null && m_Destroyed;

		public override int GetHashCode() => RuntimeHelpers.GetHashCode(this);

		public override string ToString() => $"{name} ({GetType().FullName})";

		public static T Instantiate<T>(T original) where T : Object => Instantiate(original, null);

		public static T Instantiate<T>(T original, Transform parent) where T : Object
		{
			if (original is null)
			{
				throw new ArgumentException("The Object you want to instantiate is null.");
			}
			switch (original)
			{
				case GameObject go:
					return (T)(Object)GameObject.CloneHierarchy(go, parent);
				case Component component:
					GameObject copy = GameObject.CloneHierarchy(component.gameObject, parent);
					return (T)(Object)copy.m_Components[component.gameObject.m_Components.IndexOf(component)];
				default:
					var clone = (Object)Activator.CreateInstance(original.GetType(), true);
					SerializedState.Copy(original, clone, new Dictionary<Object, Object> { [original] = clone });
					clone.name = original.name + "(Clone)";
					(clone as ScriptableObject)?.Message("Awake");
					(clone as ScriptableObject)?.Message("OnEnable");
					return (T)clone;
			}
		}

		/// <summary>Queues the object; it is removed at the end of the current frame.</summary>
		public static void Destroy(Object obj)
		{
			if (!(obj is null) && !s_PendingDestroy.Contains(obj))
			{
				s_PendingDestroy.Add(obj);
			}
		}

		internal static void DestroyPending()
		{
			var pending = s_PendingDestroy.ToArray();
			s_PendingDestroy.Clear();
			foreach (var obj in pending)
			{
				if (!obj.m_Destroyed)
				{
					obj.DestroyNow();
				}
			}
		}

		internal virtual void DestroyNow()
		{
			m_Destroyed = true;
		}
	}

	public partial class ScriptableObject : Object
	{
		public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));

		public static ScriptableObject CreateInstance(Type type)
		{
			var instance = (ScriptableObject)Activator.CreateInstance(type, true);
			SerializedState.FillDefaults(instance, 0);
			instance.Message("Awake");
			instance.Message("OnEnable");
			return instance;
		}

		internal void Message(string name) => Messages.Send(this, name);

		internal override void DestroyNow()
		{
			Message("OnDisable");
			Message("OnDestroy");
			base.DestroyNow();
		}
	}
}
