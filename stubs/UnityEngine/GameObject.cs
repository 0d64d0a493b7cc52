// Stand-in for the game engine's GameObject, Component, Behaviour and MonoBehaviour: a
// GameObject holds its components (the first is always its Transform) and its active state.
// Activating sends Awake (once) and OnEnable to the components, deactivating sends OnDisable and
// stops their coroutines; RequireComponent adds the required components first.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public sealed partial class GameObject : Object
	{
		internal static readonly List<GameObject> s_All = new List<GameObject>();

		internal readonly List<Component> m_Components = new List<Component>();
		internal bool m_ActiveSelf = true;
		internal Scene m_Scene;

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name) : this(name, true)
		{
		}

		public GameObject(string name, params Type[] components) : this(name, true)
		{
			foreach (Type type in components)
			{
				AddComponent(type);
			}
		}

		private GameObject(string name, bool withTransform)
		{
			this.name = name;
			m_Scene = SceneManager.GetActiveScene();
			s_All.Add(this);
			if (withTransform)
			{
				Attach(new Transform());
			}
		}

		/// <summary>
		/// Any string is accepted here, while Unity throws for a tag that is not defined in the
		/// project.
		/// </summary>
		public string tag { get; set; } = "Untagged";

		public Transform transform => (Transform)m_Components[0];

		public bool activeSelf => m_ActiveSelf;

		public bool activeInHierarchy => m_ActiveSelf && (transform.m_Parent is null || transform.m_Parent.m_GameObject.activeInHierarchy);

		public Scene scene => transform.root.m_GameObject.m_Scene;

		public void SetActive(bool value)
		{
			if (m_ActiveSelf == value)
			{
				return;
			}
			bool wasActive = activeInHierarchy;
			m_ActiveSelf = value;
			if (wasActive != activeInHierarchy)
			{
				SetHierarchyActive(value);
			}
		}

		internal void SetHierarchyActive(bool active)
		{
			foreach (Component component in m_Components.ToArray())
			{
				if (active)
				{
					component.OnActivated();
				}
				else
				{
					component.OnDeactivated();
				}
			}
			foreach (Transform child in transform.m_Children.ToArray())
			{
				if (child.m_GameObject.m_ActiveSelf)
				{
					child.m_GameObject.SetHierarchyActive(active);
				}
			}
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type componentType)
		{
			foreach (RequireComponent required in componentType.GetCustomAttributes(typeof(RequireComponent), true))
			{
				foreach (Type type in new[] { required.m_Type0, required.m_Type1, required.m_Type2 })
				{
					if (type != null && GetComponent(type) is null)
					{
						AddComponent(type);
					}
				}
			}

			if (typeof(Transform).IsAssignableFrom(componentType))
			{
				if (!componentType.IsInstanceOfType(transform))
				{
					ReplaceTransform((Transform)Activator.CreateInstance(componentType, true));
				}
				return transform;
			}

			// An abstract component type makes Activator throw here, while Unity logs an error and
			// returns null.
			var component = (Component)Activator.CreateInstance(componentType, true);
			SerializedState.FillDefaults(component, 0);
			Attach(component);
			if (activeInHierarchy)
			{
				component.OnActivated();
			}
			return component;
		}

		private void Attach(Component component)
		{
			component.m_GameObject = this;
			m_Components.Add(component);
			if (component is MonoBehaviour behaviour)
			{
				MonoBehaviour.s_Live.Add(behaviour);
			}
		}

		private void ReplaceTransform(Transform replacement)
		{
			Transform old = transform;
			replacement.m_GameObject = this;
			replacement.m_Parent = old.m_Parent;
			if (!(old.m_Parent is null))
			{
				old.m_Parent.m_Children[old.m_Parent.m_Children.IndexOf(old)] = replacement;
			}
			foreach (Transform child in old.m_Children)
			{
				child.m_Parent = replacement;
				replacement.m_Children.Add(child);
			}
			m_Components[0] = replacement;
			replacement.localPosition = old.localPosition;
			replacement.localRotation = old.localRotation;
			replacement.localScale = old.localScale;
			old.m_Destroyed = true;
		}

		public T GetComponent<T>()
		{
			foreach (Component component in m_Components)
			{
				if (component is T found)
				{
					return found;
				}
			}
			return default;
		}

		public Component GetComponent(Type type) => m_Components.FirstOrDefault(type.IsInstanceOfType);

		public T[] GetComponents<T>() => m_Components.OfType<T>().ToArray();

		public T GetComponentInParent<T>(bool includeInactive = false)
		{
			for (Transform t = transform; !(t is null); t = t.m_Parent)
			{
				if (includeInactive || t.m_GameObject.activeInHierarchy)
				{
					T found = t.m_GameObject.GetComponent<T>();
					if (found != null)
					{
						return found;
					}
				}
			}
			return default;
		}

		/// <summary>The components of this object and its descendants, parents before children.</summary>
		public T[] GetComponentsInChildren<T>(bool includeInactive = false)
		{
			var found = new List<T>();
			CollectInChildren(this, includeInactive, found);
			return found.ToArray();
		}

		private static void CollectInChildren<T>(GameObject go, bool includeInactive, List<T> found)
		{
			if (!includeInactive && !go.activeInHierarchy)
			{
				return;
			}
			found.AddRange(go.m_Components.OfType<T>());
			foreach (Transform child in go.transform.m_Children)
			{
				CollectInChildren(child.m_GameObject, includeInactive, found);
			}
		}

		internal override void DestroyNow()
		{
			if (activeInHierarchy)
			{
				SetHierarchyActive(false);
			}
			transform.m_Parent?.m_Children.Remove(transform);
			transform.m_Parent = null;
			DestroyTree();
		}

		private void DestroyTree()
		{
			foreach (Transform child in transform.m_Children.ToArray())
			{
				child.m_GameObject.DestroyTree();
			}
			foreach (Component component in m_Components)
			{
				component.OnDestroyed();
				component.m_Destroyed = true;
			}
			m_Destroyed = true;
			s_All.Remove(this);
		}

		/// <summary>Copies the hierarchy under original with its serialized state; references
		/// inside it point at the copies. The copy gets Awake and OnEnable once placed.</summary>
		internal static GameObject CloneHierarchy(GameObject original, Transform parent)
		{
			var map = new Dictionary<Object, Object>();
			GameObject root = CloneTree(original, map);
			foreach (KeyValuePair<Object, Object> pair in map)
			{
				if (pair.Key is Component component)
				{
					SerializedState.Copy(component, pair.Value, map);
				}
			}
			root.name = original.name + "(Clone)";
			root.transform.SetParent(parent, false);
			if (root.activeInHierarchy)
			{
				root.SetHierarchyActive(true);
			}
			return root;
		}

		private static GameObject CloneTree(GameObject original, Dictionary<Object, Object> map)
		{
			var copy = new GameObject(original.name, false) { m_ActiveSelf = original.m_ActiveSelf, tag = original.tag };
			map[original] = copy;
			foreach (Component component in original.m_Components)
			{
				var clone = (Component)Activator.CreateInstance(component.GetType(), true);
				copy.Attach(clone);
				map[component] = clone;
			}
			foreach (Transform child in original.transform.m_Children)
			{
				GameObject childCopy = CloneTree(child.m_GameObject, map);
				childCopy.transform.m_Parent = copy.transform;
				copy.transform.m_Children.Add(childCopy.transform);
			}
			return copy;
		}
	}

	public partial class Component : Object
	{
		internal GameObject m_GameObject;

		public GameObject gameObject => m_GameObject;

		public Transform transform => m_GameObject.transform;

		public T GetComponent<T>() => m_GameObject.GetComponent<T>();

		public Component GetComponent(Type type) => m_GameObject.GetComponent(type);

		public T[] GetComponents<T>() => m_GameObject.GetComponents<T>();

		public T GetComponentInParent<T>() => m_GameObject.GetComponentInParent<T>();

		public T[] GetComponentsInChildren<T>(bool includeInactive = false) => m_GameObject.GetComponentsInChildren<T>(includeInactive);

		internal virtual void OnActivated()
		{
		}

		internal virtual void OnDeactivated()
		{
		}

		internal virtual void OnDestroyed()
		{
		}

		internal override void DestroyNow()
		{
			if (this is Transform)
			{
				// Unity's message starts the same way but adds a hint to call Destroy on the game
				// object instead.
				Debug.LogError("Can't destroy Transform component of '" + name + "'.");
				return;
			}
			if (m_GameObject.activeInHierarchy)
			{
				OnDeactivated();
			}
			OnDestroyed();
			m_GameObject.m_Components.Remove(this);
			m_Destroyed = true;
		}
	}

	public partial class Behaviour : Component
	{
		[SerializeField]
		private bool m_Enabled = true;
		internal bool m_Awoken;

		public bool enabled
		{
			get => m_Enabled;
			set
			{
				if (m_Enabled == value)
				{
					return;
				}
				m_Enabled = value;
				if (m_Awoken && m_GameObject.activeInHierarchy)
				{
					Message(value ? "OnEnable" : "OnDisable");
				}
			}
		}

		public bool isActiveAndEnabled => m_Enabled && m_GameObject.activeInHierarchy;

		internal override void OnActivated()
		{
			if (!m_Awoken)
			{
				m_Awoken = true;
				Message("Awake");
			}
			if (m_Enabled)
			{
				Message("OnEnable");
			}
		}

		internal override void OnDeactivated()
		{
			if (m_Enabled && m_Awoken)
			{
				Message("OnDisable");
			}
		}

		internal override void OnDestroyed()
		{
			if (m_Awoken)
			{
				Message("OnDestroy");
			}
		}

		/// <summary>Engine-side reaction of a built-in behaviour to a lifecycle message.</summary>
		internal virtual void Message(string message)
		{
		}
	}

	public partial class MonoBehaviour : Behaviour
	{
		internal static readonly List<MonoBehaviour> s_Live = new List<MonoBehaviour>();
		private bool m_Started;

		internal override void Message(string message) => Messages.Send(this, message);

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (!m_GameObject.activeInHierarchy)
			{
				Debug.LogError($"Coroutine couldn't be started because the the game object '{name}' is inactive!");
				return null;
			}
			return Coroutine.Start(this, routine);
		}

		public void StopCoroutine(Coroutine routine) => routine?.Stop();

		public void StopAllCoroutines() => Coroutine.StopAll(this);

		internal override void OnDeactivated()
		{
			base.OnDeactivated();
			StopAllCoroutines();
		}

		internal override void OnDestroyed()
		{
			base.OnDestroyed();
			s_Live.Remove(this);
		}

		/// <summary>Sends Start to each behaviour that is active and enabled and has not had it.</summary>
		internal static void StartPending()
		{
			foreach (MonoBehaviour behaviour in s_Live.ToArray())
			{
				if (!behaviour.m_Started && !behaviour.m_Destroyed && behaviour.m_Awoken && behaviour.isActiveAndEnabled)
				{
					behaviour.m_Started = true;
					behaviour.Message("Start");
				}
			}
		}
	}
}
