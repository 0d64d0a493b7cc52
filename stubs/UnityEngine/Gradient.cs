// Stand-in for the game engine's UnityEngine.Gradient: colour and alpha keys over 0..1, evaluated
// by linear blending between the neighbouring keys (or the next key's value in Fixed mode).
using System;

namespace UnityEngine
{
	public enum GradientMode
	{
		Blend,
		Fixed
	}

	[Serializable]
	public partial struct GradientColorKey
	{
		public Color color;
		public float time;

		public GradientColorKey(Color col, float time)
		{
			color = col;
			this.time = time;
		}
	}

	[Serializable]
	public partial struct GradientAlphaKey
	{
		public float alpha;
		public float time;

		public GradientAlphaKey(float alpha, float time)
		{
			this.alpha = alpha;
			this.time = time;
		}
	}

	[Serializable]
	public partial class Gradient
	{
		[SerializeField]
		private GradientColorKey[] _colorKeys = { new GradientColorKey(Color.white, 0f), new GradientColorKey(Color.white, 1f) };
		[SerializeField]
		private GradientAlphaKey[] _alphaKeys = { new GradientAlphaKey(1f, 0f), new GradientAlphaKey(1f, 1f) };

		[SerializeField]
		private GradientMode _mode;

		public GradientMode mode { get => _mode; set => _mode = value; }

		public GradientColorKey[] colorKeys
		{
			get => (GradientColorKey[])_colorKeys.Clone();
			// Any number of keys is kept here, while Unity's gradients allow at most eight colour
			// keys and eight alpha keys.
			set => _colorKeys = Sorted(value, k => k.time);
		}

		public GradientAlphaKey[] alphaKeys
		{
			get => (GradientAlphaKey[])_alphaKeys.Clone();
			set => _alphaKeys = Sorted(value, k => k.time);
		}

		public void SetKeys(GradientColorKey[] colorKeys, GradientAlphaKey[] alphaKeys)
		{
			this.colorKeys = colorKeys;
			this.alphaKeys = alphaKeys;
		}

		public Color Evaluate(float time)
		{
			Color c = Sample(_colorKeys, time, k => k.time, k => (Vector4)k.color);
			c.a = Sample(_alphaKeys, time, k => k.time, k => new Vector4(k.alpha, 0f, 0f, 0f)).x;
			return c;
		}

		private Vector4 Sample<T>(T[] keys, float time, Func<T, float> timeOf, Func<T, Vector4> valueOf)
		{
			if (keys.Length == 0)
			{
				return new Vector4(1f, 1f, 1f, 1f);
			}
			if (time <= timeOf(keys[0]))
			{
				return valueOf(keys[0]);
			}
			for (int i = 1; i < keys.Length; i++)
			{
				float t1 = timeOf(keys[i]);
				if (time <= t1)
				{
					if (_mode == GradientMode.Fixed)
					{
						return valueOf(keys[i]);
					}
					float t0 = timeOf(keys[i - 1]);
					float f = t1 > t0 ? (time - t0) / (t1 - t0) : 1f;
					return Vector4.LerpUnclamped(valueOf(keys[i - 1]), valueOf(keys[i]), f);
				}
			}
			return valueOf(keys[keys.Length - 1]);
		}

		private static T[] Sorted<T>(T[] keys, Func<T, float> timeOf)
		{
			var copy = (T[])(keys ?? new T[0]).Clone();
			Array.Sort(copy, (a, b) => timeOf(a).CompareTo(timeOf(b)));
			return copy;
		}
	}
}
