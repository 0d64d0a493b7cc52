/*
 * Marker attribute with no data; Foldout applies it to its animation curve field.
 */
using System;

namespace Vellerel.GeneralUtilities
{
	public class AnimationCurveExpandedAttribute : Attribute
	{
		public AnimationCurveExpandedAttribute()
		{
		}
	}
}
