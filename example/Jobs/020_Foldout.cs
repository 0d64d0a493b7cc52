using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Vellerel.GeneralUtilities;

namespace Jobs.P020
{
	public static class FoldoutJob
	{
		public struct Frame
		{
			public float Time;
			public float MaskHeight;
			public float PreferredHeight;
			public bool MaskActive;
			public bool FoldedOut;
			public bool FullyOpened;
			public bool AnimatorOpen;
		}

		[Job("foldout", "<content height> [header height] [curve time:value,...] [frame seconds]")]
		public static int Start(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: foldout <content height> [header height] [curve time:value,...] [frame seconds]");
				return 2;
			}
			float content = EngineScene.ParseFloat(args[0]);
			float header = args.Length > 1 ? EngineScene.ParseFloat(args[1]) : 50f;
			// The default curve eases from 0 to 1 over 0.5 s, which is about five 0.1 s frames to
			// unfold.
			AnimationCurve curve = args.Length > 2 ? EngineScene.ParseCurve(args[2]) : AnimationCurve.EaseInOut(0f, 0f, 0.5f, 1f);
			float frame = args.Length > 3 ? EngineScene.ParseFloat(args[3]) : 0.1f;

			foreach (var (action, f) in Run(content, header, curve, frame))
			{
				Console.WriteLine($"{action,-8} t={EngineScene.Format(f.Time),-5} mask={EngineScene.Format(f.MaskHeight),-7} " +
					$"preferredHeight={EngineScene.Format(f.PreferredHeight),-7} maskActive={f.MaskActive} foldedOut={f.FoldedOut} " +
					$"fullyOpened={f.FullyOpened} animatorOpen={f.AnimatorOpen}");
			}
			return 0;
		}

		/// <summary>Unfolds a foldout over its curve, then folds it again, one frame at a time.</summary>
		public static List<(string Action, Frame Frame)> Run(float contentHeight, float headerHeight, AnimationCurve curve, float frameSeconds)
		{
			var canvasObject = new GameObject("Canvas", typeof(RectTransform), typeof(Canvas));
			// The canvas stays inactive until 270, so the foldout starts with all its fields set.
			canvasObject.SetActive(false);
			((RectTransform)canvasObject.transform).sizeDelta = new Vector2(400f, 800f);

			GameObject foldoutObject = EngineScene.Create("Foldout", canvasObject.transform, true);
			var animator = foldoutObject.AddComponent<Animator>();
			RectTransform headerRect = EngineScene.CreateRect("Header", foldoutObject.transform, Vector2.zero, new Vector2(0f, headerHeight));
			RectTransform maskRect = EngineScene.CreateRect("Mask", foldoutObject.transform, Vector2.zero, Vector2.zero);
			// The mask starts hidden. Folding is complete once it is hidden again, which is the
			// stop test at 277.
			maskRect.gameObject.SetActive(false);
			RectTransform contentRect = EngineScene.CreateRect("Content", maskRect, Vector2.zero, new Vector2(0f, contentHeight));
			var foldout = foldoutObject.AddComponent<Foldout>()
				.Set("_headerElement", headerRect)
				.Set("_mask", maskRect.gameObject)
				.Set("_contentSection", contentRect)
				.Set("_contentExpandsFromTheTop", true)
				.Set("_foldoutAnimator", animator)
				.Set("_foldoutCurve", curve)
				.Set("_headerHeight", headerHeight);

			var frames = new List<(string, Frame)>();
			int open = Animator.StringToHash("Open");
			Frame Snapshot() => new Frame
			{
				Time = Time.time,
				MaskHeight = maskRect.rect.height,
				PreferredHeight = foldout.preferredHeight,
				MaskActive = maskRect.gameObject.activeSelf,
				FoldedOut = foldout.IsFoldedOut(),
				FullyOpened = foldout.CheckIfFolderFullyOpened(),
				AnimatorOpen = animator.GetBool(open)
			};

			try
			{
				canvasObject.SetActive(true);
				// One frame runs after activation, so "loaded" shows the state after the first
				// update.
				EngineLoop.Step(frameSeconds);
				frames.Add(("loaded", Snapshot()));
				foreach (string action in new[] { "unfold", "fold" })
				{
					// The same toggle opens on the first pass and closes on the second.
					foldout.ToggleFoldout();
					frames.Add((action, Snapshot()));
					// The stop test runs before each step, so a finished state adds no frame. The
					// 1000-frame cap ends a curve that never reaches its end.
					for (int i = 0; i < 1000 && !(action == "unfold" ? foldout.CheckIfFolderFullyOpened() : !maskRect.gameObject.activeSelf); i++)
					{
						EngineLoop.Step(frameSeconds);
						frames.Add(("frame", Snapshot()));
					}
				}
			}
			finally
			{
				EngineScene.Remove(canvasObject);
			}
			return frames;
		}
	}
}
