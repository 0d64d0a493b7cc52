/*
 * Exercises UI utilities in engine scenes, mostly through jobs that return per-frame or per-event
 * lines. The foldout grows from its base height over an animation curve and folds back. The
 * advanced button separates single from double clicks, in one mode holding a single click back for
 * the double-click interval. The tabs, game-event and pointer jobs report section loading,
 * visibility events and how clicks pass through overlays.
 */
using System.Linq;
using Jobs.P020;
using UnityEngine;
using UnityEngine.EventSystems;
using Vellerel.GeneralUtilities.AdvancedButton;
using Xunit;

namespace Tests.P020
{
	[Collection("Engine")]
	public class GeneralUtilitiesTests
	{
		[Fact]
		public void FoldoutUnfoldsOverItsCurveAndFoldsBack()
		{
			// A 120-unit body on a 50-unit base eases open over 0.5 s in 0.1 s steps, so when
			// fully open the height is 50 + 120 = 170.
			var frames = FoldoutJob.Run(120f, 50f, AnimationCurve.EaseInOut(0f, 0f, 0.5f, 1f), 0.1f);

			var unfolding = frames.SkipWhile(f => f.Action != "unfold").TakeWhile(f => f.Action != "fold").Select(f => f.Frame).ToList();
			Assert.Equal(170f, unfolding.Last().PreferredHeight, 3);
			Assert.True(unfolding.Last().FullyOpened && unfolding.Last().AnimatorOpen);
			Assert.Contains(unfolding, f => f.MaskHeight > 0f && f.MaskHeight < 120f);
			// Zip pairs each frame with the next, so the mask height must never shrink while
			// unfolding.
			Assert.True(unfolding.Zip(unfolding.Skip(1)).All(p => p.Second.MaskHeight >= p.First.MaskHeight));
			var closed = frames.Last().Frame;
			Assert.Equal(50f, closed.PreferredHeight, 3);
			Assert.False(closed.MaskActive || closed.FoldedOut || closed.AnimatorOpen);
		}

		[Theory]
		[InlineData(false, new[] { "0.5 click", "0.7 click", "0.7 double-click", "0.7 log: double click action", "1.5 right-click", "1.5 animator ContextMenu=True" })]
		[InlineData(true, new[] { "0.7 double-click", "0.7 log: double click action", "1.5 right-click", "1.5 animator ContextMenu=True" })]
		public void AdvancedButtonTellsDoubleFromSingleClicks(bool independent, string[] expected)
		{
			// Left clicks at 0.5 and 0.7 s fall within the double-click interval; only the
			// independent mode holds back their single clicks.
			var fired = AdvancedButtonJob.Run(independent, new[] { "L@0.5", "L@0.7", "R@1.5", "L@2" });

			Assert.Equal(expected, fired.Take(expected.Length).ToArray());
			// The last single click comes at once, or when independent only once the 0.4 s interval has passed.
			Assert.Matches(independent ? @"^2\.4(5)? click$" : "^2 click$", fired[expected.Length]);
			Assert.Equal(expected.Length + 1, fired.Count);
		}

		[Fact]
		public void IndependentSingleClickStillComesAfterTheButtonWasHiddenWithOnePending()
		{
			GameObject root = new GameObject("Canvas", typeof(RectTransform), typeof(Canvas));
			var button = EngineScene.Create("Play Button", root.transform, true).AddComponent<AdvancedButton>();
			object doubleClickMessage = EngineScene.New(typeof(AdvancedButton).Assembly, "Vellerel.GeneralUtilities.AdvancedButton.DebugMessage");
			// Turns on independent double clicks and gives the button a debug-message action for
			// double clicks.
			button.Set("_independentDoubleClick", true).Set("_onDoubleClickActions", new[] { (IButtonAction)doubleClickMessage });
			int clicks = 0;
			button.onClick.AddListener(() => clicks++);
			try
			{
				// The first click is pending when the root is hidden and shown again, and a second
				// click follows 0.5 s later.
				EngineScene.RunFrames(10, 0.05f);
				button.OnPointerClick(new PointerEventData(null));
				root.SetActive(false);
				root.SetActive(true);
				EngineScene.RunFrames(10, 0.05f);
				button.OnPointerClick(new PointerEventData(null));
				EngineScene.RunFrames(10, 0.05f);
			}
			finally
			{
				EngineScene.Remove(root);
			}
			// Across both clicks and the hide, the single-click listener must fire exactly once.
			Assert.Equal(1, clicks);
		}

		[Fact]
		public void TabsLoadTheClickedSectionOnce()
		{
			// Clicks Store twice, then Decks; the repeated Store click must give the same line
			// without loading the section again.
			var lines = TabsJob.Run(new[] { "Decks", "Store" }, new[] { 1, 1, 0 });

			Assert.Equal(new[]
			{
				"start: Decks=2 Store=1 | section: Decks Section(Clone) [Title: Decks]",
				"click Store: Decks=1 Store=2 | section: Store Section(Clone) [Title: Store]",
				"click Store: Decks=1 Store=2 | section: Store Section(Clone) [Title: Store]",
				"click Decks: Decks=2 Store=1 | section: Decks Section(Clone) [Title: Decks]"
			}, lines);
		}

		[Fact]
		public void GameEventSendsVisibilityOfItsOwnObject()
		{
			// Hiding the object or its parent sends no event; trigger and show-parent send the
			// object's own visibility.
			var lines = GameEventJob.Run(true, false, new[] { "hide", "show", "hide-parent", "trigger", "show-parent" });

			Assert.Equal(new[]
			{
				"load: Popup Event visible=True",
				"hide: no event",
				"show: Popup Event visible=True",
				"hide-parent: no event",
				"trigger: Popup Event visible=True",
				"show-parent: Popup Event visible=True"
			}, lines);
		}

		[Fact]
		public void HitBoxCatchesClicksAndOverlayPassesThemOn()
		{
			// At 400,300 the overlay is hit first and passes the click to the card beneath; at
			// 100,100 only the background is hit.
			var lines = PointerJob.Run(new[] { new Vector2(400f, 300f), new Vector2(100f, 100f) });

			Assert.Equal("overlay hitbox mesh: none drawn", lines[0]);
			Assert.Equal("click 400,300: hits [Tooltip Overlay on Canvas, Card on Canvas, Background on Canvas] -> Tooltip Overlay passes the click on -> Card clicked", lines[1]);
			Assert.Equal("click 100,100: hits [Background on Canvas] -> Background clicked", lines[2]);
			Assert.Equal("clicks: Card=1, Background=1", lines[3]);
		}
	}
}
