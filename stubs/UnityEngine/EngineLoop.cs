// Stand-in for the game engine's player loop, Time, coroutines and yield instructions. The host
// (the program standing where the player is) runs each frame with EngineLoop.Step: the clock moves
// on, behaviours get Start, playing directors advance, coroutines resume, destroyed objects go,
// and canvases rebuild their layout and meshes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace UnityEngine
{
	public static partial class EngineLoop
	{
		public static void Step(float deltaTime)
		{
			Stopwatch watch = Stopwatch.StartNew();
			Time.frameCount++;
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			MonoBehaviour.StartPending();
			Playables.PlayableDirector.AdvancePlaying(deltaTime);
			Coroutine.ResumeAll();
			Object.DestroyPending();
			UI.CanvasUpdateRegistry.PerformUpdate();
			FrameTimingManager.Record(watch.Elapsed.TotalMilliseconds);
		}
	}

	public static partial class Time
	{
		/// <summary>Seconds since the start, as of the beginning of this frame.</summary>
		public static float time { get; internal set; }

		/// <summary>Seconds the last frame took.</summary>
		public static float deltaTime { get; internal set; }

		public static int frameCount { get; internal set; }
	}

	public partial class YieldInstruction
	{
	}

	/// <summary>A running coroutine: a stack of iterators, resumed once a frame until done.</summary>
	public sealed partial class Coroutine : YieldInstruction
	{
		private static readonly List<Coroutine> s_Running = new List<Coroutine>();

		private readonly MonoBehaviour m_Owner;
		private readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
		private Coroutine m_WaitingFor;
		private bool m_Done;

		private Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			m_Owner = owner;
			m_Stack.Push(routine);
		}

		/// <summary>Runs the routine up to its first yield at once, as the engine does.</summary>
		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
		{
			var coroutine = new Coroutine(owner, routine);
			s_Running.Add(coroutine);
			coroutine.Advance();
			return coroutine;
		}

		internal void Stop()
		{
			m_Done = true;
			s_Running.Remove(this);
		}

		internal static void StopAll(MonoBehaviour owner)
		{
			foreach (Coroutine coroutine in s_Running.ToArray())
			{
				if (ReferenceEquals(coroutine.m_Owner, owner))
				{
					coroutine.Stop();
				}
			}
		}

		internal static void ResumeAll()
		{
			foreach (Coroutine coroutine in s_Running.ToArray())
			{
				if (!coroutine.m_Done)
				{
					coroutine.Advance();
				}
			}
		}

		private void Advance()
		{
			if (!(m_WaitingFor is null))
			{
				if (!m_WaitingFor.m_Done)
				{
					return;
				}
				m_WaitingFor = null;
			}
			while (!m_Done)
			{
				IEnumerator top = m_Stack.Peek();
				bool more;
				try
				{
					more = top.MoveNext();
				}
				catch (Exception e)
				{
					Debug.LogException(e, m_Owner);
					Stop();
					return;
				}
				if (m_Done)
				{
					return;
				}
				if (!more)
				{
					m_Stack.Pop();
					if (m_Stack.Count == 0)
					{
						Stop();
					}
					continue;
				}
				switch (top.Current)
				{
					case IEnumerator nested:
						m_Stack.Push(nested);
						continue;
					case Coroutine other when !other.m_Done:
						m_WaitingFor = other;
						return;
					case Coroutine _:
						continue;
					default:
						// null or any other instruction: resume on the next frame.
						return;
				}
			}
		}
	}

	/// <summary>A yield instruction that holds the coroutine while keepWaiting is true.</summary>
	public abstract partial class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }

		public object Current => null;

		public bool MoveNext() => keepWaiting;

		public virtual void Reset()
		{
		}
	}

	public sealed partial class WaitWhile : CustomYieldInstruction
	{
		private readonly Func<bool> m_Predicate;

		public WaitWhile(Func<bool> predicate)
		{
			m_Predicate = predicate;
		}

		public override bool keepWaiting => m_Predicate();
	}
}
