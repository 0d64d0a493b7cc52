// Stand-in for AnnulusGames.TweenPlayables' tween parameters, value mixers and easing: a parameter
// tweens from startValue to endValue (added to the bound object's initial value when relative)
// along its ease; a mixer sums the values blended in, each by its weight, and gives their
// weighted average.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AnnulusGames.TweenPlayables
{
	public enum EaseType
	{
		Linear,
		InSine,
		OutSine,
		InOutSine,
		InQuad,
		OutQuad,
		InOutQuad,
		InCubic,
		OutCubic,
		InOutCubic,
		InBack,
		OutBack
	}

	public static partial class EaseUtility
	{
		public static float Evaluate(this EaseType ease, float t)
		{
			const float back = 1.70158f;
			switch (ease)
			{
				case EaseType.InSine: return 1f - Mathf.Cos(t * Mathf.PI / 2f);
				case EaseType.OutSine: return Mathf.Sin(t * Mathf.PI / 2f);
				case EaseType.InOutSine: return -(Mathf.Cos(Mathf.PI * t) - 1f) / 2f;
				case EaseType.InQuad: return t * t;
				case EaseType.OutQuad: return 1f - (1f - t) * (1f - t);
				case EaseType.InOutQuad: return t < 0.5f ? 2f * t * t : 1f - (-2f * t + 2f) * (-2f * t + 2f) / 2f;
				case EaseType.InCubic: return t * t * t;
				case EaseType.OutCubic: return 1f - (1f - t) * (1f - t) * (1f - t);
				case EaseType.InOutCubic: return t < 0.5f ? 4f * t * t * t : 1f - (-2f * t + 2f) * (-2f * t + 2f) * (-2f * t + 2f) / 2f;
				case EaseType.InBack: return (back + 1f) * t * t * t - back * t * t;
				case EaseType.OutBack: return 1f + (back + 1f) * (t - 1f) * (t - 1f) * (t - 1f) + back * (t - 1f) * (t - 1f);
				default: return t;
			}
		}
	}

	[Serializable]
	public abstract partial class TweenParameter<T>
	{
		public bool active;
		public T startValue;
		public T endValue;
		public bool relative;
		public EaseType ease;

		private readonly Dictionary<object, T> _initialValues = new Dictionary<object, T>();

		public abstract T Evaluate(object key, float t);

		public abstract T GetRelativeValue(object key, T value);

		public T GetInitialValue(object key) => _initialValues.TryGetValue(key, out T value) ? value : default;

		public void SetInitialValue(object key, T value) => _initialValues[key] = value;
	}

	[Serializable]
	public partial class Vector2TweenParameter : TweenParameter<Vector2>
	{
		public override Vector2 Evaluate(object key, float t)
		{
			Vector2 from = relative ? GetRelativeValue(key, startValue) : startValue;
			Vector2 to = relative ? GetRelativeValue(key, endValue) : endValue;
			return Vector2.LerpUnclamped(from, to, ease.Evaluate(t));
		}

		public override Vector2 GetRelativeValue(object key, Vector2 value) => GetInitialValue(key) + value;
	}

	[Serializable]
	public partial class Vector3TweenParameter : TweenParameter<Vector3>
	{
		public override Vector3 Evaluate(object key, float t)
		{
			Vector3 from = relative ? GetRelativeValue(key, startValue) : startValue;
			Vector3 to = relative ? GetRelativeValue(key, endValue) : endValue;
			return Vector3.LerpUnclamped(from, to, ease.Evaluate(t));
		}

		public override Vector3 GetRelativeValue(object key, Vector3 value) => GetInitialValue(key) + value;
	}

	public sealed partial class Vector2ValueMixer
	{
		private Vector2 _sum;
		private float _totalWeight;

		public int ValueCount { get; private set; }

		public Vector2 Value => _totalWeight > 0f ? _sum / _totalWeight : _sum;

		public void Blend(Vector2 value, float weight)
		{
			_sum += value * weight;
			_totalWeight += weight;
			ValueCount++;
		}

		public void Clear()
		{
			_sum = Vector2.zero;
			_totalWeight = 0f;
			ValueCount = 0;
		}
	}

	public sealed partial class Vector3ValueMixer
	{
		private Vector3 _sum;
		private float _totalWeight;

		public int ValueCount { get; private set; }

		public Vector3 Value => _totalWeight > 0f ? _sum / _totalWeight : _sum;

		public void Blend(Vector3 value, float weight)
		{
			_sum += value * weight;
			_totalWeight += weight;
			ValueCount++;
		}

		public void Clear()
		{
			_sum = Vector3.zero;
			_totalWeight = 0f;
			ValueCount = 0;
		}
	}
}
