using System.Collections.Generic;
using UnityEngine;

namespace Vellerel.GeneralUtilities.ObjectCommunication
{
	/// <summary>
	/// The asset that names a scene object: every Beacon carrying this identifier marks its GameObject
	/// as that object. Inactive objects are found as well, since bindings are made before activation.
	/// </summary>
	[CreateAssetMenu(fileName = "Beacon Identifier", menuName = "Beacon Identifier", order = 1)]
	public class BeaconIdentifier : ScriptableObjectWithIdentifier
	{
		/// <summary>
		/// Every candidate object of the marked GameObjects: each GameObject followed by its components,
		/// so a caller can pick the one of the type it needs.
		/// </summary>
		public Object[] GetBeaconObject()
		{
			var found = new List<Object>();
			foreach (Beacon beacon in Beacon.FindAll(this, true))
			{
				found.Add(beacon.gameObject);
				found.AddRange(beacon.GetComponents<Component>());
			}

			return found.ToArray();
		}

		/// <summary>
		/// The objects of type T on the marked GameObjects. Unless matches are combined, only those of
		/// the first GameObject that has any are given.
		/// </summary>
		public T[] GetBeaconObject<T>(bool combineMatches) where T : Object
		{
			var found = new List<T>();
			foreach (Beacon beacon in Beacon.FindAll(this, true))
			{
				if (beacon.gameObject is T gameObjectMatch)
				{
					found.Add(gameObjectMatch);
				}
				else
				{
					found.AddRange(beacon.GetComponents<T>());
				}

				if (!combineMatches && found.Count > 0)
				{
					break;
				}
			}

			return found.ToArray();
		}
	}
}
