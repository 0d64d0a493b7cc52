// Stand-in for the game engine's UnityEngine.Timeline: a timeline of tracks, each track a list of
// clips over time bound to one scene object. Evaluating a track at a time gives each clip that
// covers it its local time and a weight (eased in and out over the overlaps with its neighbours)
// and lets the track's mixer process the frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Playables;

namespace UnityEngine.Timeline
{
	[AttributeUsage(AttributeTargets.Class)]
	public partial class TrackBindingTypeAttribute : Attribute
	{
		public readonly Type type;

		public TrackBindingTypeAttribute(Type type)
		{
			this.type = type;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public partial class TrackClipTypeAttribute : Attribute
	{
		public readonly Type inspectedType;

		public TrackClipTypeAttribute(Type clipClass)
		{
			inspectedType = clipClass;
		}
	}

	public partial class TimelineAsset : PlayableAsset
	{
		[SerializeField]
		private List<TrackAsset> m_Tracks = new List<TrackAsset>();

		public T CreateTrack<T>(string name) where T : TrackAsset, new()
		{
			var track = ScriptableObject.CreateInstance<T>();
			track.name = name ?? typeof(T).Name;
			m_Tracks.Add(track);
			return track;
		}

		public IEnumerable<TrackAsset> GetOutputTracks() => m_Tracks;

		public override double duration => m_Tracks.SelectMany(t => t.GetClips()).Select(c => c.end).DefaultIfEmpty(0d).Max();

		public override IEnumerable<PlayableBinding> outputs => m_Tracks.SelectMany(t => t.outputs);

		public override Playable CreatePlayable(PlayableGraph graph, GameObject owner) => Playable.Create(graph);

		internal override List<PlayableOutputNode> CreateOutputs(PlayableGraph graph, GameObject owner) =>
			m_Tracks.Select(t => (PlayableOutputNode)t.CreateOutput(graph, owner)).ToList();
	}

	public abstract partial class TrackAsset : PlayableAsset
	{
		[SerializeField]
		private List<TimelineClip> m_Clips = new List<TimelineClip>();

		public IEnumerable<TimelineClip> GetClips() => m_Clips;

		/// <summary>Adds a clip holding a new asset of type T, after the track's last clip.</summary>
		public TimelineClip CreateClip<T>() where T : ScriptableObject, IPlayableAsset
		{
			T asset = ScriptableObject.CreateInstance<T>();
			double length = asset.duration;
			var clip = new TimelineClip(this)
			{
				asset = asset,
				displayName = typeof(T).Name,
				start = m_Clips.Select(c => c.end).DefaultIfEmpty(0d).Max(),
				duration = double.IsInfinity(length) || length <= 0d ? TimelineClip.kDefaultClipDurationInSeconds : length
			};
			m_Clips.Add(clip);
			return clip;
		}

		public override IEnumerable<PlayableBinding> outputs
		{
			get
			{
				var binding = GetType().GetCustomAttribute<TrackBindingTypeAttribute>(true);
				yield return new PlayableBinding { streamName = name, sourceObject = this, outputTargetType = binding?.type };
			}
		}

		public virtual Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount) => Playable.Create(graph, inputCount);

		public override Playable CreatePlayable(PlayableGraph graph, GameObject owner) => Playable.Null;

		internal TrackOutput CreateOutput(PlayableGraph graph, GameObject owner)
		{
			Playable mixer = CreateTrackMixer(graph, owner, m_Clips.Count);
			for (int i = 0; i < m_Clips.Count; i++)
			{
				mixer.ConnectInput(i, ((IPlayableAsset)m_Clips[i].asset).CreatePlayable(graph, owner));
			}
			return new TrackOutput { source = this, mixer = mixer, clips = m_Clips.ToArray() };
		}

		internal sealed class TrackOutput : PlayableOutputNode
		{
			internal Playable mixer;
			internal TimelineClip[] clips;

			internal override void Evaluate(double time, object playerData)
			{
				for (int i = 0; i < clips.Length; i++)
				{
					TimelineClip clip = clips[i];
					bool covers = time >= clip.start && time <= clip.end;
					Playable input = mixer.GetInput(i);
					if (covers && input.IsValid())
					{
						// Local time here is just time minus start, with no clip-in offset, time
						// scale or extrapolation. So a clip gets weight 0 outside its span, while
						// a Unity clip can hold or loop past its ends.
						input.SetTime(time - clip.start);
						input.SetDuration(clip.duration);
					}
					mixer.SetInputWeight(i, covers ? clip.EvaluateMixIn(time) * clip.EvaluateMixOut(time) : 0f);
				}
				mixer.m_Node.behaviour?.ProcessFrame(mixer, default, playerData);
			}
		}
	}

	[Serializable]
	public partial class TimelineClip
	{
		public const double kDefaultClipDurationInSeconds = 5d;

		private static readonly AnimationCurve s_MixIn = AnimationCurve.EaseInOut(0f, 0f, 1f, 1f);
		private static readonly AnimationCurve s_MixOut = AnimationCurve.EaseInOut(0f, 1f, 1f, 0f);
		private readonly TrackAsset m_ParentTrack;

		internal TimelineClip(TrackAsset parentTrack)
		{
			m_ParentTrack = parentTrack;
		}

		public double start { get; set; }
		public double duration { get; set; }
		public double end => start + duration;
		public Object asset { get; set; }
		public string displayName { get; set; }

		/// <summary>How long this clip overlaps a clip that started before it.</summary>
		public double blendInDuration =>
			m_ParentTrack.GetClips().Where(c => c != this && c.start < start && c.end > start).Select(c => Math.Min(c.end, end) - start).DefaultIfEmpty(0d).Max();

		/// <summary>How long this clip overlaps a clip that starts after it.</summary>
		public double blendOutDuration =>
			m_ParentTrack.GetClips().Where(c => c != this && c.start > start && c.start < end).Select(c => end - c.start).DefaultIfEmpty(0d).Max();

		/// <summary>
		/// Only overlaps with neighbouring clips make a clip fade in this stub. Unity clips also
		/// have their own ease-in and ease-out durations and editable mix curves.
		/// </summary>
		public float EvaluateMixIn(double time)
		{
			double blend = blendInDuration;
			return blend > 0d && time < start + blend ? s_MixIn.Evaluate((float)((time - start) / blend)) : 1f;
		}

		public float EvaluateMixOut(double time)
		{
			double blend = blendOutDuration;
			return blend > 0d && time > end - blend ? s_MixOut.Evaluate((float)((time - (end - blend)) / blend)) : 1f;
		}
	}
}
