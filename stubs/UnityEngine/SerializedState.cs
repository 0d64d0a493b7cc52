// Stand-in for the game engine's serialization and messaging: the serialized fields of a
// component or asset (public or [SerializeField]/[SerializeReference], not [NonSerialized]) get
// the engine's defaults when it is created and are copied when it is instantiated; lifecycle
// messages (Awake, OnEnable, Start...) are sent to the methods of those names, whatever their
// access.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class SerializedState
	{
		private const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		private static readonly object Skip = new object();

		private static IEnumerable<FieldInfo> SerializedFields(Type type)
		{
			for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(Declared))
				{
					if (!f.IsInitOnly && !f.IsNotSerialized && !typeof(Delegate).IsAssignableFrom(f.FieldType) &&
						(f.IsPublic || f.IsDefined(typeof(SerializeField), true) || f.IsDefined(typeof(SerializeReference), true)))
					{
						yield return f;
					}
				}
			}
		}

		private static bool IsSerializableClass(Type type) =>
			type.IsClass && !type.IsAbstract && type.Assembly != typeof(object).Assembly && !typeof(Object).IsAssignableFrom(type) &&
			type.IsDefined(typeof(SerializableAttribute), false) && type.GetConstructor(Declared & ~BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null) != null;

		/// <summary>Gives null serialized fields the values the engine gives them: "" for strings,
		/// empty arrays and lists, and new instances of serializable classes.</summary>
		internal static void FillDefaults(object target, int depth)
		{
			// Nesting stops once depth passes 7 here, whereas Unity's serializer follows nested
			// serializable classes down to ten levels; fields below the cut keep null.
			if (depth > 7)
			{
				return;
			}
			foreach (FieldInfo f in SerializedFields(target.GetType()))
			{
				object value = f.GetValue(target);
				Type type = f.FieldType;
				if (value == null)
				{
					if (type == typeof(string))
					{
						value = "";
					}
					else if (type.IsArray)
					{
						value = Array.CreateInstance(type.GetElementType(), 0);
					}
					else if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
					{
						value = Activator.CreateInstance(type);
					}
					else if (IsSerializableClass(type) && !f.IsDefined(typeof(SerializeReference), true))
					{
						value = Activator.CreateInstance(type, true);
						FillDefaults(value, depth + 1);
					}
					f.SetValue(target, value);
				}
				else if (IsSerializableClass(value.GetType()))
				{
					FillDefaults(value, depth + 1);
				}
			}
		}

		/// <summary>Copies the serialized state of source into target; references to objects
		/// in map are replaced by their copies.</summary>
		internal static void Copy(object source, object target, Dictionary<Object, Object> map)
		{
			foreach (FieldInfo f in SerializedFields(source.GetType()))
			{
				object value = CopyValue(f.GetValue(source), map);
				if (value != Skip)
				{
					f.SetValue(target, value);
				}
			}
		}

		private static object CopyValue(object value, Dictionary<Object, Object> map)
		{
			switch (value)
			{
				case null:
					return null;
				case Object obj:
					return map.TryGetValue(obj, out Object copy) ? copy : obj;
				case string _:
					return value;
				case Array array:
					var newArray = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
					for (int i = 0; i < array.Length; i++)
					{
						newArray.SetValue(CopyValue(array.GetValue(i), map), i);
					}
					return newArray;
				case IList list when value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>):
					var newList = (IList)Activator.CreateInstance(value.GetType());
					foreach (object item in list)
					{
						newList.Add(CopyValue(item, map));
					}
					return newList;
			}
			Type type = value.GetType();
			if (type.IsValueType)
			{
				return value;
			}
			if (IsSerializableClass(type))
			{
				object copy = Activator.CreateInstance(type, true);
				Copy(value, copy, map);
				return copy;
			}
			return Skip;
		}
	}

	internal static class Messages
	{
		private static readonly ConcurrentDictionary<(Type, string), MethodInfo> s_Methods = new ConcurrentDictionary<(Type, string), MethodInfo>();

		internal static void Send(Object target, string message)
		{
			MethodInfo method = s_Methods.GetOrAdd((target.GetType(), message), key => Find(key.Item1, key.Item2));
			if (method == null)
			{
				return;
			}
			try
			{
				method.Invoke(target, null);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException ?? e, target);
			}
		}

		private static MethodInfo Find(Type type, string message)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(ScriptableObject); t = t.BaseType)
			{
				MethodInfo m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (m != null)
				{
					return m;
				}
			}
			return null;
		}
	}
}
