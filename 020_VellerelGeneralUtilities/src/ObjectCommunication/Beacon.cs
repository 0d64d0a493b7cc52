using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Vellerel.GeneralUtilities.ObjectCommunication
{
	/// <summary>
	/// Marks the GameObject it sits on as the object its identifier names, so that code holding only
	/// the identifier asset (a timeline binding, a tween) can find the object in the loaded scenes.
	/// </summary>
	[AddComponentMenu("Object Communication/Beacon")]
	public class Beacon : MonoBehaviour
	{
		[SerializeField]
		private BeaconIdentifier _identifier;

		public BeaconIdentifier Identifier => _identifier;

		/// <summary>
		/// The GameObjects that carry a beacon in the loaded scene of that name, in hierarchy order.
		/// Inactive objects are left out unless asked for; an unknown scene gives none.
		/// </summary>
		public static Object[] GetObject(string sceneName, bool includeInactive)
		{
			var found = new List<Object>();
			for (int i = 0; i < SceneManager.sceneCount; i++)
			{
				Scene scene = SceneManager.GetSceneAt(i);
				if (scene.name == sceneName)
				{
					foreach (Beacon beacon in GetBeacons(scene, includeInactive))
					{
						found.Add(beacon.gameObject);
					}
				}
			}

			return found.ToArray();
		}

		/// <summary>
		/// The beacons carrying the identifier in every loaded scene, in scene and hierarchy order.
		/// </summary>
		internal static List<Beacon> FindAll(BeaconIdentifier identifier, bool includeInactive)
		{
			var found = new List<Beacon>();
			for (int i = 0; i < SceneManager.sceneCount; i++)
			{
				foreach (Beacon beacon in GetBeacons(SceneManager.GetSceneAt(i), includeInactive))
				{
					if (beacon._identifier != null && beacon._identifier == identifier)
					{
						found.Add(beacon);
					}
				}
			}

			return found;
		}

		private static IEnumerable<Beacon> GetBeacons(Scene scene, bool includeInactive)
		{
			foreach (GameObject root in scene.GetRootGameObjects())
			{
				foreach (Beacon beacon in root.GetComponentsInChildren<Beacon>(includeInactive))
				{
					yield return beacon;
				}
			}
		}
	}
}
