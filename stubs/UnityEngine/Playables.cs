// Stand-in for the game engine's UnityEngine.Playables: a playable asset builds a small graph of
// playables (each a behaviour with weighted inputs, a local time and a duration) for a director,
// which binds each output to a scene object and evaluates the graph at its time; a playing
// director moves its time on with each frame.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Playables
{
	public enum PlayState
	{
		Paused,
		Playing,
		Delayed
	}

	public partial struct PlayableBinding
	{
		public const double DefaultDuration = double.PositiveInfinity;

		public string streamName { get; set; }
		public Object sourceObject { get; set; }
		public Type outputTargetType { get; set; }
	}

	public partial struct PlayableGraph
	{
	}

	public partial struct FrameData
	{
	}

	public interface IPlayableBehaviour
	{
		/// <summary>
		/// Only ProcessFrame is declared and called in this stub. Unity's interface also has
		/// callbacks such as OnGraphStart, PrepareFrame and OnBehaviourPlay, and none of these is
		/// ever called here.
		/// </summary>
		void ProcessFrame(Playable playable, FrameData info, object playerData);
	}

	public partial class PlayableBehaviour : IPlayableBehaviour
	{
		public virtual void ProcessFrame(Playable playable, FrameData info, object playerData)
		{
		}
	}

	internal sealed class PlayableNode
	{
		internal IPlayableBehaviour behaviour;
		internal Playable[] inputs;
		internal float[] weights;
		internal double time;
		internal double duration = PlayableBinding.DefaultDuration;

		internal PlayableNode(IPlayableBehaviour behaviour, int inputCount)
		{
			this.behaviour = behaviour;
			inputs = new Playable[inputCount];
			weights = new float[inputCount];
		}
	}

	public partial struct Playable
	{
		internal PlayableNode m_Node;

		public static Playable Null => default;

		/// <summary>
		/// This stub ignores the graph argument, so the playable belongs to no graph. In Unity it
		/// is created inside that graph and lives until the graph is destroyed.
		/// </summary>
		public static Playable Create(PlayableGraph graph, int inputCount = 0) => new Playable { m_Node = new PlayableNode(null, inputCount) };

		public bool IsValid() => m_Node != null;
		public int GetInputCount() => m_Node.inputs.Length;
		public Playable GetInput(int inputPort) => m_Node.inputs[inputPort];
		public float GetInputWeight(int inputIndex) => m_Node.weights[inputIndex];
		public void SetInputWeight(int inputIndex, float weight) => m_Node.weights[inputIndex] = weight;
		public double GetTime() => m_Node.time;
		public void SetTime(double value) => m_Node.time = value;
		public double GetDuration() => m_Node.duration;
		public void SetDuration(double value) => m_Node.duration = value;

		internal void ConnectInput(int inputPort, Playable input) => m_Node.inputs[inputPort] = input;
	}

	public partial struct ScriptPlayable<T> where T : class, IPlayableBehaviour, new()
	{
		private PlayableNode m_Node;

		public static ScriptPlayable<T> Create(PlayableGraph graph, int inputCount = 0) =>
			new ScriptPlayable<T> { m_Node = new PlayableNode(new T(), inputCount) };

		/// <summary>The behaviour is a copy of the template's serialized state.</summary>
		public static ScriptPlayable<T> Create(PlayableGraph graph, T template, int inputCount = 0)
		{
			var behaviour = new T();
			if (template != null)
			{
				SerializedState.Copy(template, behaviour, new Dictionary<Object, Object>());
			}
			return new ScriptPlayable<T> { m_Node = new PlayableNode(behaviour, inputCount) };
		}

		public T GetBehaviour() => m_Node.behaviour as T;
		public double GetTime() => m_Node.time;
		public double GetDuration() => m_Node.duration;

		public static implicit operator Playable(ScriptPlayable<T> playable) => new Playable { m_Node = playable.m_Node };

		public static explicit operator ScriptPlayable<T>(Playable playable)
		{
			if (playable.m_Node != null && !(playable.m_Node.behaviour is T))
			{
				throw new InvalidCastException($"Can't cast a playable of {playable.m_Node.behaviour?.GetType()} to {typeof(T)}.");
			}
			return new ScriptPlayable<T> { m_Node = playable.m_Node };
		}
	}

	/// <summary>One output of a built graph: what it is bound by, and how it is evaluated.</summary>
	internal abstract class PlayableOutputNode
	{
		internal Object source;

		internal abstract void Evaluate(double time, object playerData);
	}

	public interface IPlayableAsset
	{
		double duration { get; }
		IEnumerable<PlayableBinding> outputs { get; }
		Playable CreatePlayable(PlayableGraph graph, GameObject owner);
	}

	public abstract partial class PlayableAsset : ScriptableObject, IPlayableAsset
	{
		public virtual double duration => PlayableBinding.DefaultDuration;

		public virtual IEnumerable<PlayableBinding> outputs => Enumerable.Empty<PlayableBinding>();

		public abstract Playable CreatePlayable(PlayableGraph graph, GameObject owner);

		internal virtual List<PlayableOutputNode> CreateOutputs(PlayableGraph graph, GameObject owner) =>
			new List<PlayableOutputNode> { new AssetOutput { source = this, playable = CreatePlayable(graph, owner) } };

		private sealed class AssetOutput : PlayableOutputNode
		{
			internal Playable playable;

			internal override void Evaluate(double time, object playerData)
			{
				if (playable.IsValid())
				{
					playable.SetTime(time);
					// Gets an empty default FrameData here. Unity fills in the frame's delta time,
					// weight and evaluation type for each evaluation.
					playable.m_Node.behaviour?.ProcessFrame(playable, default, playerData);
				}
			}
		}
	}

	public partial class PlayableDirector : Behaviour
	{
		private static readonly List<PlayableDirector> s_Playing = new List<PlayableDirector>();

		[SerializeField]
		private PlayableAsset m_PlayableAsset;
		private readonly Dictionary<Object, Object> m_Bindings = new Dictionary<Object, Object>();
		private List<PlayableOutputNode> m_Outputs;

		public PlayableAsset playableAsset
		{
			get => m_PlayableAsset;
			set
			{
				if (m_PlayableAsset != value)
				{
					m_PlayableAsset = value;
					m_Outputs = null;
				}
			}
		}

		public double time { get; set; }

		public double duration => m_PlayableAsset != null ? m_PlayableAsset.duration : 0d;

		public PlayState state { get; private set; }

		public void SetGenericBinding(Object key, Object value) => m_Bindings[key] = value;

		public Object GetGenericBinding(Object key) => key != null && m_Bindings.TryGetValue(key, out Object value) ? value : null;

		public void RebuildGraph()
		{
			m_Outputs = m_PlayableAsset != null ? m_PlayableAsset.CreateOutputs(new PlayableGraph(), gameObject) : new List<PlayableOutputNode>();
		}

		/// <summary>Evaluates every output of the graph at the director's time, with its bound object.</summary>
		public void Evaluate()
		{
			if (m_Outputs == null)
			{
				RebuildGraph();
			}
			foreach (PlayableOutputNode output in m_Outputs)
			{
				output.Evaluate(time, GetGenericBinding(output.source));
			}
		}

		public void Play()
		{
			if (m_Outputs == null)
			{
				RebuildGraph();
			}
			state = PlayState.Playing;
			if (!s_Playing.Contains(this))
			{
				s_Playing.Add(this);
			}
		}

		public void Pause()
		{
			state = PlayState.Paused;
			s_Playing.Remove(this);
		}

		public void Stop()
		{
			Pause();
			time = 0d;
			m_Outputs = null;
		}

		/// <summary>Moves each playing director on by deltaTime and evaluates it; one that
		/// reaches the end holds its last frame and pauses.</summary>
		internal static void AdvancePlaying(float deltaTime)
		{
			foreach (PlayableDirector director in s_Playing.ToArray())
			{
				if (!director.isActiveAndEnabled)
				{
					continue;
				}
				director.time += deltaTime;
				bool ended = director.time >= director.duration;
				if (ended)
				{
					director.time = director.duration;
				}
				director.Evaluate();
				if (ended)
				{
					director.Pause();
				}
			}
		}
	}
}

namespace Unity.Profiling
{
	/// <summary>Stand-in for the game engine's profiler marker; with no profiler attached it only names a section.</summary>
	public partial struct ProfilerMarker
	{
		private readonly string m_Name;

		public ProfilerMarker(string name)
		{
			m_Name = name;
		}
	}
}
