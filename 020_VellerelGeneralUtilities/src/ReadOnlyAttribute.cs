/*
 * Data-free PropertyAttribute that Foldout and ScriptableObjectWithIdentifier apply to serialized
 * fields.
 */
using UnityEngine;

namespace Vellerel.GeneralUtilities
{
	public class ReadOnlyAttribute : PropertyAttribute
	{
		public ReadOnlyAttribute()
		{
		}
	}
}
