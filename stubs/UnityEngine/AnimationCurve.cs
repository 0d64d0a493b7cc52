// Stand-in for the game engine's UnityEngine.AnimationCurve and Keyframe: a curve of keys
// evaluated by cubic Hermite interpolation of each key's value and tangents, clamped outside
// the first and last key.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	[Serializable]
	public partial struct Keyframe
	{
		public float time;
		public float value;
		public float inTangent;
		public float outTangent;

		public Keyframe(float time, float value) : this(time, value, 0f, 0f)
		{
		}

		public Keyframe(float time, float value, float inTangent, float outTangent)
		{
			this.time = time;
			this.value = value;
			this.inTangent = inTangent;
			this.outTangent = outTangent;
		}
	}

	[Serializable]
	public partial class AnimationCurve
	{
		[SerializeField]
		private List<Keyframe> _keys = new List<Keyframe>();

		public AnimationCurve(params Keyframe[] keys)
		{
			this.keys = keys;
		}

		public AnimationCurve()
		{
		}

		public Keyframe[] keys
		{
			get => _keys.ToArray();
			set
			{
				_keys.Clear();
				if (value != null)
				{
					_keys.AddRange(value);
				}
				_keys.Sort((a, b) => a.time.CompareTo(b.time));
			}
		}

		public int length => _keys.Count;

		public Keyframe this[int index] => _keys[index];

		/// <summary>
		/// Equal start and end times give two keys at one time here, where Unity returns a curve of
		/// one key.
		/// </summary>
		public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd) =>
			new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, 0f), new Keyframe(timeEnd, valueEnd, 0f, 0f));

		public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
		{
			// Equal times divide by zero here, giving an infinite or NaN slope, where Unity
			// returns a one-key curve.
			float slope = (valueEnd - valueStart) / (timeEnd - timeStart);
			return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, slope), new Keyframe(timeEnd, valueEnd, slope, 0f));
		}

		public float Evaluate(float time)
		{
			if (_keys.Count == 0)
			{
				return 0f;
			}
			if (time <= _keys[0].time)
			{
				return _keys[0].value;
			}
			Keyframe last = _keys[_keys.Count - 1];
			if (time >= last.time)
			{
				return last.value;
			}

			int i = 1;
			while (_keys[i].time < time)
			{
				i++;
			}
			Keyframe k0 = _keys[i - 1];
			Keyframe k1 = _keys[i];
			float dt = k1.time - k0.time;
			if (float.IsInfinity(k0.outTangent) || float.IsInfinity(k1.inTangent) || dt <= 0f)
			{
				// An infinite tangent makes a step: the value holds until the next key.
				return k0.value;
			}

			float s = (time - k0.time) / dt;
			float s2 = s * s;
			float s3 = s2 * s;
			return (2f * s3 - 3f * s2 + 1f) * k0.value
				+ (s3 - 2f * s2 + s) * k0.outTangent * dt
				+ (-2f * s3 + 3f * s2) * k1.value
				+ (s3 - s2) * k1.inTangent * dt;
		}
	}
}
