using System;
using System.Collections.Generic;
using UnityEngine;
using Vellerel.GeneralUtilities;

namespace Jobs.P020
{
	public static class GameEventJob
	{
		[Job("game-event", "[--no-visible] [--no-hidden] <hide|show|trigger|disable|enable|hide-parent|show-parent>...")]
		public static int Start(string[] args)
		{
			var steps = new List<string>(args);
			// Remove returns true when the flag was present and drops only one copy. A repeated
			// flag is left as a step and throws as unknown.
			bool onVisible = !steps.Remove("--no-visible");
			bool onHidden = !steps.Remove("--no-hidden");
			foreach (string line in Run(onVisible, onHidden, steps))
			{
				Console.WriteLine(line);
			}
			return 0;
		}

		/// <summary>Loads a popup carrying a GameEvent, applies the steps to it and lists the
		/// events each step sent.</summary>
		public static List<string> Run(bool onVisible, bool onHidden, IEnumerable<string> steps)
		{
			var lines = new List<string>();
			var sent = new List<string>();
			Action<GameEventDetails> listener = details => sent.Add($"{details.EventId.name} visible={details.Visible}");
			var eventId = ScriptableObject.CreateInstance<GameEventId>();
			eventId.name = "Popup Event";

			GameObject parent = EngineScene.Create("Screen", null);
			// The parent is inactive while the popup is built, so the popup's first enable happens
			// in the "load" step and its event is captured.
			parent.SetActive(false);
			GameObject popup = EngineScene.Create("Popup", parent.transform);
			var gameEvent = popup.AddComponent<GameEvent>()
				.Set("_eventId", eventId)
				.Set("_onVisible", onVisible)
				.Set("_onHidden", onHidden);

			// OnGameEvent is static, so the listener is removed in the finally block to keep it
			// from outliving the run.
			GameEvent.OnGameEvent += listener;
			void Apply(string step, Action action)
			{
				// Clearing before each step makes each line show only the events that step sent.
				sent.Clear();
				action();
				lines.Add($"{step}: {(sent.Count == 0 ? "no event" : string.Join("; ", sent))}");
			}
			try
			{
				Apply("load", () => parent.SetActive(true));
				foreach (string step in steps)
				{
					switch (step)
					{
						case "hide": Apply(step, () => popup.SetActive(false)); break;
						case "show": Apply(step, () => popup.SetActive(true)); break;
						case "trigger": Apply(step, gameEvent.ManualTrigger); break;
						case "disable": Apply(step, () => gameEvent.enabled = false); break;
						case "enable": Apply(step, () => gameEvent.enabled = true); break;
						case "hide-parent": Apply(step, () => parent.SetActive(false)); break;
						case "show-parent": Apply(step, () => parent.SetActive(true)); break;
						default: throw new ArgumentException("unknown step " + step);
					}
				}
			}
			finally
			{
				GameEvent.OnGameEvent -= listener;
				EngineScene.Remove(parent);
			}
			return lines;
		}
	}
}
