/*
 * Attribute holding a position, an x and y range and a draw-full-range flag, each exposed
 * read-only through an internal property of the same name.
 */
using UnityEngine;

namespace Vellerel.GeneralUtilities
{
	public class AnimationCurveRangeAttribute : PropertyAttribute
	{
		private readonly float _xPosition;
		private readonly float _yPosition;
		private readonly float _xRange;
		private readonly float _yRange;
		private readonly bool _drawFullRange;

		internal float XPosition => _xPosition;
		internal float YPosition => _yPosition;
		internal float XRange => _xRange;
		internal float YRange => _yRange;
		internal bool DrawFullRange => _drawFullRange;

		/// <summary>
		/// Both ranges default to positive infinity and drawFullRange to false, so a caller need
		/// only pass the x and y position.
		/// </summary>
		public AnimationCurveRangeAttribute(float xPosition, float yPosition, float xRange = float.PositiveInfinity,
			float yRange = float.PositiveInfinity, bool drawFullRange = false)
		{
			_xPosition = xPosition;
			_yPosition = yPosition;
			_xRange = xRange;
			_yRange = yRange;
			_drawFullRange = drawFullRange;
		}
	}
}
