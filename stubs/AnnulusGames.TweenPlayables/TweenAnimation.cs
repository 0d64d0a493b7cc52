// Stand-in for AnnulusGames.TweenPlayables' timeline tween classes: a track binds one object and
// mixes its clips; each frame the mixer initialises the clip behaviours once for the bound object,
// hands each clip with weight its behaviour, weight and progress (local time over duration) to
// Blend, then calls Apply.
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace AnnulusGames.TweenPlayables
{
	[Serializable]
	public abstract partial class TweenAnimationBehaviour<TBinding> : PlayableBehaviour where TBinding : class
	{
		/// <summary>Called once for the bound object before the first frame the clip is mixed in.</summary>
		public virtual void OnTweenInitialize(TBinding playerData)
		{
		}
	}

	public abstract partial class TweenAnimationMixerBehaviour<TBinding, TBehaviour> : PlayableBehaviour
		where TBinding : class
		where TBehaviour : TweenAnimationBehaviour<TBinding>, new()
	{
		private TBinding _initializedFor;

		public override void ProcessFrame(Playable playable, FrameData info, object playerData)
		{
			if (!(playerData is TBinding binding))
			{
				return;
			}

			int inputCount = playable.GetInputCount();
			if (!ReferenceEquals(_initializedFor, binding))
			{
				_initializedFor = binding;
				for (int i = 0; i < inputCount; i++)
				{
					((ScriptPlayable<TBehaviour>)playable.GetInput(i)).GetBehaviour()?.OnTweenInitialize(binding);
				}
			}

			for (int i = 0; i < inputCount; i++)
			{
				float weight = playable.GetInputWeight(i);
				if (weight <= 0f)
				{
					continue;
				}
				var input = (ScriptPlayable<TBehaviour>)playable.GetInput(i);
				float progress = input.GetDuration() > 0d ? (float)(input.GetTime() / input.GetDuration()) : 1f;
				Blend(binding, input.GetBehaviour(), weight, progress);
			}

			Apply(binding);
		}

		public abstract void Blend(TBinding binding, TBehaviour behaviour, float weight, float progress);

		public abstract void Apply(TBinding binding);
	}

	public abstract partial class TweenAnimationClip<TBehaviour> : PlayableAsset where TBehaviour : PlayableBehaviour, new()
	{
		/// <summary>The clip's settings; each graph gets a copy.</summary>
		public TBehaviour behaviour = new TBehaviour();

		public override Playable CreatePlayable(PlayableGraph graph, GameObject owner) => ScriptPlayable<TBehaviour>.Create(graph, behaviour);
	}

	public abstract partial class TweenAnimationTrack<TBinding, TMixer, TBehaviour> : TrackAsset
		where TBinding : class
		where TMixer : TweenAnimationMixerBehaviour<TBinding, TBehaviour>, new()
		where TBehaviour : TweenAnimationBehaviour<TBinding>, new()
	{
		public override Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount) => ScriptPlayable<TMixer>.Create(graph, inputCount);
	}
}
