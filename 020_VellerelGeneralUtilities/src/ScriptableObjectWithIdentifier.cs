/*
 * Abstract ScriptableObject base exposing its serialized string _id through the read-only ID
 * property.
 */
using UnityEngine;

namespace Vellerel.GeneralUtilities
{
	public abstract class ScriptableObjectWithIdentifier : ScriptableObject
	{
		[SerializeField]
		[ReadOnly]
		private string _id;
		public string ID => _id;
	}
}
