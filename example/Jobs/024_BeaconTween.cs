/*
 * Drives timeline tracks that tween objects toward beacons. Run places one beacon marker per point
 * and adds a clip for each consecutive pair, starting every 0.75 s so neighbours overlap by 0.25
 * s. It binds the track to a Transform and samples its local position each 0.125 s step while the
 * director plays. RunRect does the same with a single 1 s clip on a RectTransform, tweening
 * position between two beacon slots plus size, rotation and scale, and sampling every 0.25 s. Both
 * build the scene inactive, evaluate once at time 0 for the first sample, and remove the scene in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AnnulusGames.TweenPlayables;
using Jobs.P020;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using Vellerel.GeneralUtilities.ObjectCommunication;
using Vellerel.Timeline;

namespace Jobs.P024
{
	public static class BeaconTweenJob
	{
		/// <summary>
		/// Clip length, overlap between neighbouring clips, and sampling step, all in seconds.
		/// </summary>
		public const float ClipSeconds = 1f;
		public const float OverlapSeconds = 0.25f;
		public const float FrameSeconds = 0.125f;

		[Job("beacon-tween", "<ease> <beacon point x,y,z> <beacon point x,y,z>... (a 1 s clip between each pair of points, overlapping by 0.25 s)")]
		public static int Start(string[] args)
		{
			// Needs an ease name and at least two points, hence three arguments.
			if (args.Length < 3)
			{
				Console.Error.WriteLine("usage: beacon-tween <ease> <x,y,z> <x,y,z>...");
				return 2;
			}
			// The ease name is matched case-insensitively; an unknown name throws
			// ArgumentException.
			var ease = (EaseType)Enum.Parse(typeof(EaseType), args[0], true);
			foreach (var (time, position) in Run(ease, args.Skip(1).Select(EngineScene.ParseVector).ToArray()))
			{
				// The -6 alignment left-justifies the time in six characters so positions line up.
				Console.WriteLine($"t={EngineScene.Format(time),-6} position={EngineScene.Format(position)}");
			}
			return 0;
		}

		[Job("beacon-tween-rect", "<ease> <start x,y> <end x,y> <start size w,h> <end size w,h> <end rotation z> <end scale>")]
		public static int StartRect(string[] args)
		{
			if (args.Length < 7)
			{
				Console.Error.WriteLine("usage: beacon-tween-rect <ease> <start x,y> <end x,y> <start size w,h> <end size w,h> <end rotation z> <end scale>");
				return 2;
			}
			var ease = (EaseType)Enum.Parse(typeof(EaseType), args[0], true);
			// The four vectors (start, end, start size, end size) are read as Vector3 and lose z
			// when passed as Vector2.
			Vector3[] v = args.Skip(1).Take(4).Select(EngineScene.ParseVector).ToArray();
			foreach (RectFrame f in RunRect(ease, v[0], v[1], v[2], v[3], EngineScene.ParseFloat(args[5]), EngineScene.ParseFloat(args[6])))
			{
				Console.WriteLine($"t={EngineScene.Format(f.Time),-6} position={EngineScene.Format(f.Position)} size={EngineScene.Format((Vector3)f.Size)} " +
					$"rotation={EngineScene.Format(f.Rotation)} scale={EngineScene.Format(f.Scale)}");
			}
			return 0;
		}

		/// <summary>Plays a beacon tween track moving a Transform through the beacons' points and
		/// lists its position frame by frame.</summary>
		public static List<(float Time, Vector3 Position)> Run(EaseType ease, Vector3[] points)
		{
			var frames = new List<(float, Vector3)>();
			GameObject root = EngineScene.Create("Scene", null);
			root.SetActive(false);
			// Each point gets its own identifier asset, and the Beacon on its marker refers to it
			// through the private _identifier field; the clips name identifiers, not transforms.
			var beacons = new BeaconIdentifier[points.Length];
			for (int i = 0; i < points.Length; i++)
			{
				beacons[i] = ScriptableObject.CreateInstance<BeaconIdentifier>();
				beacons[i].name = "Point " + (i + 1);
				GameObject marker = EngineScene.Create("Marker " + (i + 1), root.transform);
				marker.transform.position = points[i];
				marker.AddComponent<Beacon>().Set("_identifier", beacons[i]);
			}
			GameObject mover = EngineScene.Create("Card", root.transform);

			var timeline = ScriptableObject.CreateInstance<TimelineAsset>();
			var track = timeline.CreateTrack<TweenWithBeaconsTrack>("Card Move");
			// One clip per consecutive pair, so n points give n-1 clips and a single point gives
			// none; with three points the clips span 0 to 1 s and 0.75 to 1.75 s.
			for (int i = 0; i + 1 < points.Length; i++)
			{
				TimelineClip clip = track.CreateClip<TweenWithBeaconsClip>();
				// Clip i starts at i × 0.75 s: 0, 0.75, 1.5 and so on.
				clip.start = i * (ClipSeconds - OverlapSeconds);
				clip.duration = ClipSeconds;
				TweenTransformWithBeaconsParameter position = ((TweenWithBeaconsClip)clip.asset).behaviour.Position
					.Set("_startingBeacon", beacons[i])
					.Set("_endingBeacon", beacons[i + 1]);
				// Only the position parameter is switched on and eased; every other parameter of
				// the clip keeps its defaults.
				position.active = true;
				position.ease = ease;
			}

			var director = EngineScene.Create("Director", root.transform).AddComponent<PlayableDirector>();
			director.playableAsset = timeline;
			director.SetGenericBinding(track, mover.transform);
			try
			{
				root.SetActive(true);
				// Evaluating at time 0 before Play records the starting pose before any step moves
				// the clock.
				director.time = 0d;
				director.Evaluate();
				frames.Add((0f, mover.transform.localPosition));
				director.Play();
				while (director.state == PlayState.Playing)
				{
					EngineLoop.Step(FrameSeconds);
					// Records the director's own time after each step, so the printed t follows
					// the timeline rather than a frame count.
					frames.Add(((float)director.time, mover.transform.localPosition));
				}
			}
			finally
			{
				EngineScene.Remove(root);
			}
			return frames;
		}

		/// <summary>
		/// One sample of the panel; Size is widened to Vector3 only for printing.
		/// </summary>
		public struct RectFrame
		{
			public float Time;
			public Vector3 Position;
			public Vector2 Size;
			public Vector3 Rotation;
			public Vector3 Scale;
		}

		/// <summary>Plays a rect beacon tween moving a RectTransform from the start beacon's panel
		/// to the end beacon's, sizing, turning and scaling it, and lists its values frame by frame.</summary>
		public static List<RectFrame> RunRect(EaseType ease, Vector2 start, Vector2 end, Vector2 startSize, Vector2 endSize, float endRotation, float endScale)
		{
			var frames = new List<RectFrame>();
			GameObject root = new GameObject("Canvas", typeof(RectTransform), typeof(Canvas));
			root.SetActive(false);
			var startBeacon = ScriptableObject.CreateInstance<BeaconIdentifier>();
			startBeacon.name = "Start";
			var endBeacon = ScriptableObject.CreateInstance<BeaconIdentifier>();
			endBeacon.name = "End";
			EngineScene.CreateRect("Start Slot", root.transform, start, startSize).gameObject.AddComponent<Beacon>().Set("_identifier", startBeacon);
			EngineScene.CreateRect("End Slot", root.transform, end, endSize).gameObject.AddComponent<Beacon>().Set("_identifier", endBeacon);
			// The panel starts at the origin at 10x10; the tween sets its values from the first
			// evaluation on.
			RectTransform panel = EngineScene.CreateRect("Panel", root.transform, Vector2.zero, new Vector2(10f, 10f));

			var timeline = ScriptableObject.CreateInstance<TimelineAsset>();
			var track = timeline.CreateTrack<TweenRectWithBeaconsTrack>("Panel Move");
			TimelineClip clip = track.CreateClip<TweenRectWithBeaconsClip>();
			// A single clip starting at 0, so the timeline lasts one second.
			clip.duration = ClipSeconds;
			TweenRectTransformWithBeaconsBehaviour behaviour = ((TweenRectWithBeaconsClip)clip.asset).behaviour;
			behaviour._position.Set("_startingBeacon", startBeacon).Set("_endingBeacon", endBeacon);
			behaviour._position.active = true;
			behaviour._position.ease = ease;
			behaviour.sizeDelta.active = true;
			behaviour.sizeDelta.ease = ease;
			// Size runs from the start slot's size to the end slot's, matching the beacon rects.
			behaviour.sizeDelta.startValue = startSize;
			behaviour.sizeDelta.endValue = endSize;
			behaviour.rotation.active = true;
			behaviour.rotation.ease = ease;
			// Only the end rotation is set, around z; the start rotation is whatever the parameter
			// holds by default.
			behaviour.rotation.endValue = new Vector3(0f, 0f, endRotation);
			behaviour.scale.active = true;
			behaviour.scale.ease = ease;
			behaviour.scale.startValue = Vector3.one;
			// Scale grows uniformly, e.g. endScale 2 goes from (1,1,1) to (2,2,2).
			behaviour.scale.endValue = Vector3.one * endScale;

			var director = EngineScene.Create("Director", root.transform).AddComponent<PlayableDirector>();
			director.playableAsset = timeline;
			director.SetGenericBinding(track, panel);
			// Position is world-space here, while Run records localPosition; size, rotation and
			// scale are local.
			RectFrame Snapshot() => new RectFrame
			{
				Time = (float)director.time,
				Position = panel.position,
				Size = panel.sizeDelta,
				Rotation = panel.localEulerAngles,
				Scale = panel.localScale
			};
			try
			{
				root.SetActive(true);
				director.time = 0d;
				director.Evaluate();
				frames.Add(Snapshot());
				director.Play();
				while (director.state == PlayState.Playing)
				{
					// Steps twice as long as Run's, 0.25 s, so a one-second clip yields about half
					// as many samples per second of playback.
					EngineLoop.Step(FrameSeconds * 2f);
					frames.Add(Snapshot());
				}
			}
			finally
			{
				EngineScene.Remove(root);
			}
			return frames;
		}
	}
}
