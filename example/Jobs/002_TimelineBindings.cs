/*
 * Builds a throwaway scene and timeline from command-line specs, lets BindingAssignment bind each
 * track through beacons, and lists what each output got. Every spec becomes one track, one
 * BeaconIdentifier and one numbered target object per listed kind. All objects hang under one
 * root, which is removed at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jobs.P020;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using Vellerel.DynamicTimelineBinding;
using Vellerel.GeneralUtilities.ObjectCommunication;
using Vellerel.Timeline;
using Object = UnityEngine.Object;

namespace Jobs.P002
{
	public static class TimelineBindingsJob
	{
		/// <summary>A scene's binding filter: keeps the beacon's candidates on active objects.</summary>
		private sealed class ActiveObjectsFilter : BindingFilter
		{
			/// <summary>
			/// A candidate that is not a GameObject must be a Component, or the cast throws.
			/// </summary>
			public override Object[] Filter(BeaconIdentifier beaconIdentifier) =>
				beaconIdentifier.GetBeaconObject().Where(o => o is GameObject go ? go.activeInHierarchy : ((Component)o).gameObject.activeInHierarchy).ToArray();
		}

		[Job("timeline-bindings", "[--filter-active] <stream>:<transform|rect>=<[-]transform|[-]rect>,... (track kind = kinds of the objects its beacon marks; - = inactive)")]
		public static int Start(string[] args)
		{
			// The flag may stand anywhere among the arguments, and every other argument is taken
			// as a spec; with no spec the job exits with 2.
			bool filter = args.Contains("--filter-active");
			string[] specs = args.Where(a => a != "--filter-active").ToArray();
			if (specs.Length == 0)
			{
				Console.Error.WriteLine("usage: timeline-bindings [--filter-active] <stream>:<transform|rect>=<[-]transform|[-]rect>,...");
				return 2;
			}
			foreach (string line in Run(filter, specs))
			{
				Console.WriteLine(line);
			}
			return 0;
		}

		/// <summary>Builds a timeline with one track per spec and, per track, scene objects carrying
		/// the track's beacon; lets BindingAssignment set the timeline on the director and bind the
		/// tracks; lists what each track got bound to.</summary>
		public static List<string> Run(bool filterActive, string[] specs)
		{
			var lines = new List<string>();
			var timeline = ScriptableObject.CreateInstance<TimelineAsset>();
			timeline.name = "Cutscene";
			// The root stays inactive while the scene is built, so Unity gives the new Beacon and
			// BindingAssignment components no Awake or OnEnable until their private fields have
			// been set through Set.
			GameObject root = EngineScene.Create("Scene", null);
			root.SetActive(false);
			var bindings = new List<TrackBindingInfo>();
			// With the flag, every track shares this one filter instance; without it, the tracks
			// get no filter.
			BindingFilter filter = filterActive ? ScriptableObject.CreateInstance<ActiveObjectsFilter>() : null;

			foreach (string spec in specs)
			{
				// Each spec needs one ':' and one '='; any kind other than rect gives the
				// transform track.
				string[] trackAndObjects = spec.Split('=');
				string[] streamAndKind = trackAndObjects[0].Split(':');
				string stream = streamAndKind[0];
				if (streamAndKind[1] == "rect")
				{
					timeline.CreateTrack<TweenRectWithBeaconsTrack>(stream);
				}
				else
				{
					timeline.CreateTrack<TweenWithBeaconsTrack>(stream);
				}

				var beacon = ScriptableObject.CreateInstance<BeaconIdentifier>();
				beacon.name = stream + " Beacon";
				// For example, "move:rect=rect,-transform" yields "move rect #1", active, and
				// "move transform #2", inactive, both marked by the "move Beacon".
				string[] kinds = trackAndObjects[1].Split(',');
				for (int i = 0; i < kinds.Length; i++)
				{
					string kind = kinds[i].TrimStart('-');
					GameObject target = EngineScene.Create($"{stream} {kind} #{i + 1}", root.transform, kind == "rect");
					target.AddComponent<Beacon>().Set("_identifier", beacon);
					// A leading '-' only sets the object inactive; it is already trimmed from the
					// kind used in the name.
					target.SetActive(!kinds[i].StartsWith("-", StringComparison.Ordinal));
				}
				bindings.Add(new TrackBindingInfo().Set("_streamName", stream).Set("_objectBeaconIdentifier", beacon).Set("_bindingFilter", filter));
			}

			var bindingObject = ScriptableObject.CreateInstance<BindingAssignmentObject>()
				.Set("_timeline", timeline)
				.Set("_timelineBindings", bindings.ToArray());
			GameObject directorObject = EngineScene.Create("Director", root.transform);
			var assignment = directorObject.AddComponent<BindingAssignment>();
			try
			{
				// Activating the root runs the components' start-up before the timeline and
				// bindings are assigned.
				root.SetActive(true);
				assignment.SetTimelineAndBindings(bindingObject);
				var director = directorObject.GetComponent<PlayableDirector>();
				lines.Add($"director timeline: {(director.playableAsset != null ? director.playableAsset.name : "none")}");
				foreach (PlayableBinding output in director.playableAsset.outputs)
				{
					// Each output reads its binding back from the director by its source track, so
					// a track the beacon could not fill shows as unbound.
					Object bound = director.GetGenericBinding(output.sourceObject);
					lines.Add($"{output.streamName} ({output.outputTargetType.Name}) -> {(bound != null ? $"{bound.name} ({bound.GetType().Name})" : "unbound")}");
				}
				lines.Add("beacon objects in scene: " + string.Join(", ", Beacon.GetObject(root.scene.name, true).Select(o => o.name)));
			}
			finally
			{
				// The root and everything under it, director included, are removed even when
				// binding throws.
				EngineScene.Remove(root);
			}
			return lines;
		}
	}
}
