/*
 * Lazily resolves service instances from a set of scoped containers, each built from its own table
 * of constructors. A lookup scans the scopes for one that holds or can build the type. It then
 * records that scope for the type, so later lookups go straight to it.
 */
using System;
using System.Collections.Generic;

namespace SharedClientCore.SharedClientCore.Code
{
	public abstract class Pantry<TScope>
	{
		private readonly Dictionary<TScope, PantryContainer> _containers = new Dictionary<TScope, PantryContainer>();

		/// <summary>
		/// Filled only after an instance is found; resetting a container leaves these entries, so
		/// the type stays bound to the same scope.
		/// </summary>
		private readonly Dictionary<Type, PantryContainer> _containersByType = new Dictionary<Type, PantryContainer>();

		protected Pantry(Dictionary<TScope, Dictionary<Type, Func<object>>> constructorsByScope)
		{
			foreach (KeyValuePair<TScope, Dictionary<Type, Func<object>>> item in constructorsByScope)
			{
				_containers.Add(item.Key, new PantryContainer(item.Value));
			}
		}

		protected PantryContainer GetContainerByScope(TScope scope)
		{
			PantryContainer value;
			if (_containers.TryGetValue(scope, out value))
			{
				return value;
			}
			return null;
		}

		protected PantryContainer GetContainerByType<T>(bool allowCreate, bool allowNotFound, out T instance) where T : class
		{
			instance = default(T);
			Type typeFromHandle = typeof(T);
			PantryContainer value;
			// On a cache hit the container is returned but instance stays null, and
			// GetServiceInstance fetches it with a second TryGet.
			if (_containersByType.TryGetValue(typeFromHandle, out value))
			{
				return value;
			}
			// Scopes are tried in dictionary order. With allowCreate, the first scope with a
			// constructor for T builds it; without it, only instances already held are found.
			foreach (var (_, pantryContainer) in _containers)
			{
				if (pantryContainer.TryGet(allowCreate, out instance))
				{
					_containersByType[typeFromHandle] = pantryContainer;
					return pantryContainer;
				}
			}
			if (allowNotFound)
			{
				return null;
			}
			throw new ArgumentOutOfRangeException($"No Pantry found that has registered type {typeof(T)}.");
		}

		protected T GetServiceInstance<T>(bool allowCreate = true, bool allowNotFound = false) where T : class
		{
			T instance;
			PantryContainer containerByType = GetContainerByType(allowCreate, allowNotFound, out instance);
			if (instance == null && containerByType != null)
			{
				containerByType.TryGet(allowCreate, out instance);
			}
			return instance;
		}

		public void ResetContainer(TScope scope)
		{
			// An unknown scope makes the indexer throw KeyNotFoundException.
			_containers[scope].Reset();
		}
	}
}
