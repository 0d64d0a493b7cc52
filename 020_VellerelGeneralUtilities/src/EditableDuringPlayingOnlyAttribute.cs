/*
 * Data-free PropertyAttribute that marks a serialized field by its presence alone.
 */
using UnityEngine;

namespace Vellerel.GeneralUtilities
{
	public class EditableDuringPlayingOnlyAttribute : PropertyAttribute
	{
		public EditableDuringPlayingOnlyAttribute()
		{
		}
	}
}
