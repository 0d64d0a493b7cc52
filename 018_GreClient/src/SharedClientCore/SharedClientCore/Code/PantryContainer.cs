/*
 * Holds one scope's constructors and the instances built from them. Each type is created on first
 * request and reused until Reset disposes and drops them.
 */
using System;
using System.Collections.Generic;

namespace SharedClientCore.SharedClientCore.Code
{
	public class PantryContainer
	{
		private readonly Dictionary<Type, Func<object>> _constructors;

		private readonly Dictionary<Type, object> _references = new Dictionary<Type, object>();

		public PantryContainer(Dictionary<Type, Func<object>> constructors)
		{
			// Copies the table so that later edits to the caller's dictionary don't reach this
			// container.
			_constructors = new Dictionary<Type, Func<object>>(constructors);
		}

		public bool TryGet<T>(bool allowCreate, out T instance) where T : class
		{
			instance = null;
			Type typeFromHandle = typeof(T);
			object value;
			if (_references.TryGetValue(typeFromHandle, out value))
			{
				// A stored value that isn't a T gives false without trying the constructor.
				instance = (value as T);
			}
			else
			{
				Func<object> func;
				if (allowCreate && _constructors.TryGetValue(typeFromHandle, out func))
				{
					value = func();
					instance = (value as T);
					// A result that isn't a T is not stored, so the constructor runs again on the
					// next call.
					if (instance != null)
					{
						_references[typeFromHandle] = value;
					}
				}
			}
			return instance != null;
		}

		public void Set<T>(T instance)
		{
			_references[typeof(T)] = instance;
		}

		public void Reset()
		{
			// The constructors are kept, so the next TryGet builds fresh instances.
			foreach (object value in _references.Values)
			{
				(value as IDisposable)?.Dispose();
			}
			_references.Clear();
		}
	}
}
