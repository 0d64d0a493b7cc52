using System.Linq;
using AnnulusGames.TweenPlayables;
using Jobs.P024;
using UnityEngine;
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
			var frames = BeaconTweenJob.Run(EaseType.Linear, new[] { Vector3.zero, new Vector3(4f, 0f, 0f), new Vector3(4f, 4f, 0f) });

			Near(Vector3.zero, frames.First().Position);
			Near(new Vector3(2f, 0f, 0f), frames.Single(f => f.Time == 0.5f).Position);
			// Half of the first clip at 0.875 s (3.5, 0) and half of the second at 0.125 s (4, 0.5).
			Near(new Vector3(3.75f, 0.25f, 0f), frames.Single(f => f.Time == 0.875f).Position);
			Near(new Vector3(4f, 4f, 0f), frames.Last().Position);
		}

		[Fact]
		public void RectTransformTweensPositionSizeRotationAndScaleWithEase()
		{
			var frames = BeaconTweenJob.RunRect(EaseType.OutQuad, new Vector2(-100f, 0f), new Vector2(100f, 50f), new Vector2(10f, 10f), new Vector2(50f, 20f), 90f, 2f);

			var half = frames.Single(f => f.Time == 0.5f);
			Near(new Vector3(50f, 37.5f, 0f), half.Position);
			Near(new Vector2(40f, 17.5f), half.Size);
			var end = frames.Last();
			Near(new Vector3(100f, 50f, 0f), end.Position);
			Near(new Vector3(0f, 0f, 90f), end.Rotation);
			Near(Vector3.one * 2f, end.Scale);
		}

		private static void Near(Vector3 expected, Vector3 actual) =>
			Assert.True((expected - actual).magnitude < 1e-3f, $"expected {expected}, got {actual}");

		[Fact]
		public void UnassignedBeaconGivesZeroWithAWarning()
		{
			var parameter = new TweenTransformWithBeaconsParameter { active = true };
			string warning = null;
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
