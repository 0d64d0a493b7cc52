/*
 * Tests the Timeline tween playables that move a Transform or RectTransform between beacons. Two
 * tests run `BeaconTweenJob` and check the positions it samples at given times. Another builds a
 * scene, a `TweenWithBeaconsTrack` and a `PlayableDirector` by hand and evaluates one frame. The
 * last two call a clip behaviour or a parameter directly to check the zero fallbacks. The class is
 * in the "Engine" collection.
 */
using System.Linq;
using AnnulusGames.TweenPlayables;
using Jobs.P020;
using Jobs.P024;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using Vellerel.GeneralUtilities.ObjectCommunication;
using Vellerel.Timeline;
using Xunit;

namespace Tests.P024
{
	[Collection("Engine")]
	public class BeaconTweenTests
	{
		[Fact]
		public void TransformMovesBetweenBeaconsAndOverlappingClipsBlend()
		{
			// Three beacons give two clips, from (0,0,0) to (4,0,0) and then to (4,4,0), sampled
			// with linear easing.
			var frames = BeaconTweenJob.Run(EaseType.Linear, new[] { Vector3.zero, new Vector3(4f, 0f, 0f), new Vector3(4f, 4f, 0f) });

			Near(Vector3.zero, frames.First().Position);
			// At 0.5 s the first clip is half done, giving (2,0,0).
			Near(new Vector3(2f, 0f, 0f), frames.Single(f => f.Time == 0.5f).Position);
			// Half of the first clip at 0.875 s (3.5, 0) and half of the second at 0.125 s (4, 0.5).
			Near(new Vector3(3.75f, 0.25f, 0f), frames.Single(f => f.Time == 0.875f).Position);
			// The last frame must rest on the third beacon.
			Near(new Vector3(4f, 4f, 0f), frames.Last().Position);
		}

		[Fact]
		public void RectTransformTweensPositionSizeRotationAndScaleWithEase()
		{
			// OutQuad maps t to 1 - (1 - t)², so at 0.5 s the progress is 0.75. Position is -100 +
			// 200 × 0.75 = 50 and 0 + 50 × 0.75 = 37.5. Size is 10 + 40 × 0.75 = 40 and 10 + 10 ×
			// 0.75 = 17.5.
			var frames = BeaconTweenJob.RunRect(EaseType.OutQuad, new Vector2(-100f, 0f), new Vector2(100f, 50f), new Vector2(10f, 10f), new Vector2(50f, 20f), 90f, 2f);

			var half = frames.Single(f => f.Time == 0.5f);
			Near(new Vector3(50f, 37.5f, 0f), half.Position);
			Near(new Vector2(40f, 17.5f), half.Size);
			var end = frames.Last();
			Near(new Vector3(100f, 50f, 0f), end.Position);
			Near(new Vector3(0f, 0f, 90f), end.Rotation);
			Near(Vector3.one * 2f, end.Scale);
		}

		[Fact]
		public void TransformUnderAnOffsetParentIsPutOnTheBeacon()
		{
			// The root stays inactive while beacons get their identifiers through Set, and is
			// activated only just before the director evaluates.
			GameObject root = EngineScene.Create("Scene", null);
			root.SetActive(false);
			var start = ScriptableObject.CreateInstance<BeaconIdentifier>();
			var end = ScriptableObject.CreateInstance<BeaconIdentifier>();
			// `Set` writes the private `_identifier` field. The start beacon sits at (1,2,0) in
			// world space.
			EngineScene.Create("Start", root.transform).AddComponent<Beacon>().Set("_identifier", start).transform.position = new Vector3(1f, 2f, 0f);
			EngineScene.Create("End", root.transform).AddComponent<Beacon>().Set("_identifier", end);
			Transform hand = EngineScene.Create("Hand", root.transform).transform;
			// The parent is offset to (10,5,0), so the card's local and world positions differ.
			// The check reads card.position, the world position.
			hand.position = new Vector3(10f, 5f, 0f);
			Transform card = EngineScene.Create("Card", hand).transform;
			var timeline = ScriptableObject.CreateInstance<TimelineAsset>();
			var track = timeline.CreateTrack<TweenWithBeaconsTrack>("Card Move");
			TimelineClip clip = track.CreateClip<TweenWithBeaconsClip>();
			clip.duration = 1d;
			((TweenWithBeaconsClip)clip.asset).behaviour.Position.Set("_startingBeacon", start).Set("_endingBeacon", end).active = true;
			var director = EngineScene.Create("Director", root.transform).AddComponent<PlayableDirector>();
			director.playableAsset = timeline;
			// The track drives the card's Transform.
			director.SetGenericBinding(track, card);
			try
			{
				root.SetActive(true);
				// At time 0 the clip's start applies, so the card must land on the start beacon
				// despite its parent's offset.
				director.time = 0d;
				director.Evaluate();
				Near(new Vector3(1f, 2f, 0f), card.position);
			}
			finally
			{
				EngineScene.Remove(root);
			}
		}

		[Fact]
		public void ClipsWithNoStartingBeaconInitializeFromZero()
		{
			// Neither clip gets a beacon, so both behaviours start with no starting beacon.
			GameObject panel = new GameObject("Panel", typeof(RectTransform));
			try
			{
				var behaviour = ScriptableObject.CreateInstance<TweenWithBeaconsClip>().behaviour;
				behaviour.OnTweenInitialize(panel.transform);
				// With no starting beacon, the initial value falls back to zero.
				Near(Vector3.zero, behaviour.Position.GetInitialValue(panel.transform));
				var rectBehaviour = ScriptableObject.CreateInstance<TweenRectWithBeaconsClip>().behaviour;
				rectBehaviour.OnTweenInitialize((RectTransform)panel.transform);
				Near(Vector3.zero, rectBehaviour._position.GetInitialValue(panel.transform));
			}
			finally
			{
				EngineScene.Remove(panel);
			}
		}

		/// <summary>
		/// Vectors count as equal within a distance of 0.001.
		/// </summary>
		private static void Near(Vector3 expected, Vector3 actual) =>
			Assert.True((expected - actual).magnitude < 1e-3f, $"expected {expected}, got {actual}");

		[Fact]
		public void UnassignedBeaconGivesZeroWithAWarning()
		{
			// The parameter is active but has no beacons assigned.
			var parameter = new TweenTransformWithBeaconsParameter { active = true };
			string warning = null;
			// The handler keeps the latest warning message and ignores other log types. It is
			// removed in finally so it cannot affect other tests.
			LogCallback log = (message, stack, type) => warning = type == LogType.Warning ? message : warning;
			Application.logMessageReceived += log;
			try
			{
				Near(Vector3.zero, parameter.Evaluate(new object(), 0.5f));
			}
			finally
			{
				Application.logMessageReceived -= log;
			}
			Assert.Equal("There is no starting beacon assigned.", warning);
		}
	}
}
