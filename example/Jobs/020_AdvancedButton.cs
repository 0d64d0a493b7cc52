using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using Vellerel.GeneralUtilities.AdvancedButton;

namespace Jobs.P020
{
	public static class AdvancedButtonJob
	{
		[Job("advanced-button", "[--independent] <L|R|M|D|U|E|X>@<seconds>... (left/right/middle click, down, up, enter, exit)")]
		public static int Start(string[] args)
		{
			bool independent = args.Contains("--independent");
			// The flag may appear anywhere among the arguments; every other argument is taken as
			// an input.
			string[] inputs = args.Where(a => a != "--independent").ToArray();
			if (inputs.Length == 0)
			{
				Console.Error.WriteLine("usage: advanced-button [--independent] <L|R|M|D|U|E|X>@<seconds>...");
				return 2;
			}
			foreach (string line in Run(independent, inputs))
			{
				Console.WriteLine(line);
			}
			return 0;
		}

		/// <summary>Sends the pointer inputs to an AdvancedButton at their times (frames of 50 ms)
		/// and lists what it fired, each with the time it fired at.</summary>
		public static List<string> Run(bool independentDoubleClick, IEnumerable<string> inputs)
		{
			var fired = new List<string>();
			float start = Time.time;
			// Times are printed relative to the start of the run, so the first frame reads 0
			// whatever the engine clock says.
			void Record(string what) => fired.Add($"{EngineScene.Format(Time.time - start)} {what}");

			GameObject root = new GameObject("Canvas", typeof(RectTransform), typeof(Canvas));
			// The hierarchy stays inactive until 138, so the button first wakes with its private
			// fields already set.
			root.SetActive(false);
			var eventSystem = EngineScene.Create("EventSystem", root.transform).AddComponent<EventSystem>();
			GameObject buttonObject = EngineScene.Create("Play Button", root.transform, true);
			var animator = buttonObject.AddComponent<Animator>();
			var button = buttonObject.AddComponent<AdvancedButton>();

			var assembly = typeof(AdvancedButton).Assembly;
			// The double-click action logs its text, and the log hook at 132 records it as "log:
			// double click action".
			object doubleClickMessage = EngineScene.New(assembly, "Vellerel.GeneralUtilities.AdvancedButton.DebugMessage")
				.Set("_type", LogType.Log).Set("_text", "double click action");
			object rightClickMenu = EngineScene.New(assembly, "Vellerel.GeneralUtilities.AdvancedButton.AnimatorParameterButtonEvent")
				.Set("_animator", animator).Set("_parameterName", "ContextMenu")
				.Set("_animatorParameterButtonEvent", EngineScene.New(assembly, "Vellerel.GeneralUtilities.AdvancedButton.BoolParameter").Set("_value", true));
			button.Set("_independentDoubleClick", independentDoubleClick)
				.Set("_onDoubleClickActions", new[] { (IButtonAction)doubleClickMessage })
				.Set("_onRightClickActions", new[] { (IButtonAction)rightClickMenu });

			button.onClick.AddListener(() => Record("click"));
			button.OnDoubleClick.AddListener(() => Record("double-click"));
			button.OnRightClickEvent.AddListener(() => Record("right-click"));
			button.OnPointerDownEvent.AddListener(() => Record("pointer-down"));
			button.OnPointerUpEvent.AddListener(() => Record("pointer-up"));
			button.OnMouseHoverEnterEvent.AddListener(() => Record("hover-enter"));
			button.OnMouseHoverExitEvent.AddListener(() => Record("hover-exit"));
			LogCallback log = (message, stack, type) => Record($"log: {message}");
			Application.logMessageReceived += log;

			// At 50 ms, 1 / frame is 20, so the closing frames give one second after the last
			// input.
			const float frame = 0.05f;
			try
			{
				root.SetActive(true);
				foreach (string input in inputs)
				{
					string[] parts = input.Split('@');
					// Each time is an offset from the start, not a gap after the previous input.
					// An input with no '@' throws here, and one whose time has already passed is
					// sent at once.
					float at = start + EngineScene.ParseFloat(parts[1]);
					// This steps to the frame nearest the requested time. With 50 ms frames, 0.12
					// s is sent at 0.10 and 0.13 s at 0.15.
					while (Time.time + frame / 2f < at)
					{
						EngineLoop.Step(frame);
					}
					var pointer = new PointerEventData(eventSystem);
					switch (parts[0].ToUpperInvariant())
					{
						case "L":
						case "R":
						case "M":
							pointer.button = parts[0].ToUpperInvariant() == "L" ? PointerEventData.InputButton.Left :
								parts[0].ToUpperInvariant() == "R" ? PointerEventData.InputButton.Right : PointerEventData.InputButton.Middle;
							button.OnPointerClick(pointer);
							if (pointer.button == PointerEventData.InputButton.Right)
							{
								// This reads back the animator parameter, showing whether the
								// right-click action set it.
								Record($"animator ContextMenu={animator.GetBool(Animator.StringToHash("ContextMenu"))}");
							}
							break;
						case "D":
							button.OnPointerDown(pointer);
							break;
						case "U":
							button.OnPointerUp(pointer);
							break;
						case "E":
							button.OnPointerEnter(pointer);
							break;
						case "X":
							button.OnPointerExit(pointer);
							break;
						default:
							throw new ArgumentException("unknown input " + input);
					}
				}
				// Time for a deferred single click to come.
				EngineScene.RunFrames((int)(1f / frame), frame);
			}
			finally
			{
				// The global log hook is removed before the scene goes, so later runs and removal
				// messages are not recorded.
				Application.logMessageReceived -= log;
				EngineScene.Remove(root);
			}
			return fired;
		}
	}
}
