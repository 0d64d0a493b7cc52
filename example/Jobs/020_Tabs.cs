/*
 * Builds a canvas with one tab button per name, each with an Animator, plus one section template
 * per name under a separate inactive Prefabs object. It hands these to a TabPopulator subclass by
 * writing its private fields, activates the canvas and steps a frame. It then clicks buttons by
 * index, one frame each. After the start and after every click it reports each button's TabState
 * animator integer and what sits under the section parent. Both roots are removed in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Vellerel.GeneralUtilities.TabSystem;

namespace Jobs.P020
{
	public static class TabsJob
	{
		/// <summary>A scene's tab: its button and the section prefab it loads.</summary>
		private sealed class SectionTab : TabBase
		{
			public SectionTab(Button button, GameObject sectionPrefab)
			{
				_tabButton = button;
				_tabContentPrefab = sectionPrefab;
			}
		}

		/// <summary>The scene's tab menu.</summary>
		private sealed class TabMenu : TabPopulator
		{
		}

		[Job("tabs", "<tab name>... [--click <tab index>...]")]
		public static int Start(string[] args)
		{
			// Arguments before "--click" are tab names and those after it are button indices; for
			// example "A B --click 1 0" gives names A, B and clicks 1 then 0, and without the flag
			// every argument is a name.
			int split = Array.IndexOf(args, "--click");
			string[] names = split < 0 ? args : args.Take(split).ToArray();
			// A non-numeric index makes int.Parse throw here; Program reports the exception and
			// exits with 1.
			int[] clicks = split < 0 ? new int[0] : args.Skip(split + 1).Select(int.Parse).ToArray();
			// Also reached when "--click" is the first argument.
			if (names.Length == 0)
			{
				Console.Error.WriteLine("usage: tabs <tab name>... [--click <tab index>...]");
				return 2;
			}
			foreach (string line in Run(names, clicks))
			{
				Console.WriteLine(line);
			}
			return 0;
		}

		/// <summary>Builds a tab menu (first tab selected on start), clicks the tab buttons in
		/// order and after each frame lists every tab's TabState and the loaded section.</summary>
		public static List<string> Run(string[] tabNames, int[] clicks)
		{
			var lines = new List<string>();
			GameObject root = new GameObject("Canvas", typeof(RectTransform), typeof(Canvas));
			root.SetActive(false);
			var eventSystem = EngineScene.Create("EventSystem", root.transform).AddComponent<EventSystem>();
			GameObject prefabs = EngineScene.Create("Prefabs", null);
			// The templates live under an inactive parent so they never run themselves.
			prefabs.SetActive(false);
			Transform sectionParent = EngineScene.Create("Section", root.transform, true).transform;

			var tabs = new List<ITab>();
			var buttons = new List<Button>();
			foreach (string name in tabNames)
			{
				GameObject buttonObject = EngineScene.Create(name + " Tab", root.transform, true);
				// Report reads TabState through buttons[i].animator, so each button needs an
				// Animator.
				buttonObject.AddComponent<Animator>();
				var button = buttonObject.AddComponent<Button>();
				GameObject prefab = EngineScene.Create(name + " Section", prefabs.transform, true);
				EngineScene.Create("Title: " + name, prefab.transform, true);
				tabs.Add(new SectionTab(button, prefab));
				buttons.Add(button);
			}
			// Set writes the named private fields; all three are written before activation, so the
			// menu has its tabs, section parent and auto-select flag when it starts.
			EngineScene.Create("TabMenu", root.transform).AddComponent<TabMenu>()
				.Set("_activeSectionTransform", sectionParent)
				.Set("_tabSections", tabs)
				.Set("_autoSelectFirstSection", true);

			int tabState = Animator.StringToHash("TabState");
			void Report(string step)
			{
				// For tabs A and B a line reads "start: A=<state> B=<state> | section: <section>
				// [<its children>]"; an empty section parent leaves nothing after "section:".
				string states = string.Join(" ", tabNames.Select((n, i) => $"{n}={buttons[i].animator.GetInteger(tabState)}"));
				string loaded = string.Join(", ", Enumerable.Range(0, sectionParent.childCount)
					.Select(i => sectionParent.GetChild(i)).Select(s => $"{s.name} [{string.Join(", ", Enumerable.Range(0, s.childCount).Select(c => s.GetChild(c).name))}]"));
				lines.Add($"{step}: {states} | section: {loaded}");
			}

			try
			{
				root.SetActive(true);
				EngineLoop.Step(0.02f);
				Report("start");
				foreach (int index in clicks)
				{
					// Calls the button's click handler directly, skipping raycasts; an index
					// outside the tab list throws ArgumentOutOfRangeException.
					buttons[index].OnPointerClick(new PointerEventData(eventSystem) { button = PointerEventData.InputButton.Left });
					EngineLoop.Step(0.02f);
					Report("click " + tabNames[index]);
				}
			}
			finally
			{
				EngineScene.Remove(root);
				// Prefabs was created without a parent, so removing the canvas alone would leave
				// it behind.
				EngineScene.Remove(prefabs);
			}
			return lines;
		}
	}
}
