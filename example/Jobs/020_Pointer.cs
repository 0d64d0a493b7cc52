/*
 * Builds an inactive 800x600 canvas holding two buttons and an overlay that passes clicks on, then
 * activates it for one frame. For each screen point it raycasts through its event system, hands
 * the click to the front-most hit that handles clicks, steps a frame and records what was hit and
 * what followed. The events list is shared by the button listeners and the overlay script and is
 * cleared before each point. clicksPerObject keeps counting across all points for the closing
 * tally. The canvas is removed in a finally block, even when a step throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Vellerel.GeneralUtilities;
using Vellerel.GeneralUtilities.Extensions;
using Vellerel.GeneralUtilities.UI;
using Object = UnityEngine.Object;

namespace Jobs.P020
{
	public static class PointerJob
	{
		/// <summary>A scene script on an overlay that lets clicks through to what lies beneath.</summary>
		private sealed class ClickThrough : MonoBehaviour, IPointerClickHandler
		{
			public List<string> Log;

			public void OnPointerClick(PointerEventData eventData)
			{
				// Logged before the click is passed on, so any entry the passed-on click produces
				// lands after this one in the shared list; Log must already be assigned, as Run
				// does, or this line throws.
				Log.Add(name + " passes the click on");
				eventData.PassEventToNextClickableItem(gameObject);
			}
		}

		[Job("pointer", "<x,y>... (screen points on an 800x600 canvas)")]
		public static int Start(string[] args)
		{
			if (args.Length == 0)
			{
				Console.Error.WriteLine("usage: pointer <x,y>...");
				return 2;
			}
			// Each argument is read by ParseVector and cast to Vector2, dropping any z component;
			// a malformed point throws before any scene is built.
			foreach (string line in Run(args.Select(a => (Vector2)EngineScene.ParseVector(a)).ToArray()))
			{
				Console.WriteLine(line);
			}
			return 0;
		}

		/// <summary>Clicks the points on a canvas holding a background button, a card button and
		/// a click-through overlay, all with invisible HitBox graphics as raycast targets, and lists
		/// what each click hit and set off.</summary>
		public static List<string> Run(Vector2[] points)
		{
			var lines = new List<string>();
			var events = new List<string>();
			var clicksPerObject = new Dictionary<string, List<float>>();

			GameObject root = new GameObject("Canvas", typeof(RectTransform), typeof(Canvas));
			// Kept inactive while children and components are added; activation inside the try
			// lets everything start together once the scene is complete.
			root.SetActive(false);
			var canvasRect = (RectTransform)root.transform;
			canvasRect.anchoredPosition = new Vector2(400f, 300f);
			canvasRect.sizeDelta = new Vector2(800f, 600f);
			var eventSystem = EngineScene.Create("EventSystem", root.transform).AddComponent<EventSystem>();

			// A local function, so each listener captures its button's name and the shared events
			// and clicksPerObject; a click logs "<name> clicked" and appends the current Time.time
			// under that name.
			Button AddButton(string name, Vector2 position, Vector2 size)
			{
				RectTransform rect = EngineScene.CreateRect(name, root.transform, position, size);
				rect.gameObject.AddComponent<HitBox>();
				var button = rect.gameObject.AddComponent<Button>();
				button.onClick.AddListener(() =>
				{
					events.Add(name + " clicked");
					clicksPerObject.GetOrCreate(name).Add(Time.time);
				});
				return button;
			}
			// Creation order sets sibling order, and later siblings are drawn in front, so where
			// the rects overlap the overlay comes before Card, and Card before Background, in the
			// hit list.
			AddButton("Background", Vector2.zero, new Vector2(800f, 600f));
			AddButton("Card", Vector2.zero, new Vector2(300f, 200f));
			RectTransform overlay = EngineScene.CreateRect("Tooltip Overlay", root.transform, new Vector2(50f, 0f), new Vector2(200f, 100f));
			// The overlay gets a HitBox so raycasts can stop on it, but no Button; its clicks go
			// to ClickThrough instead.
			HitBox overlayHitBox = overlay.gameObject.AddComponent<HitBox>();
			overlay.gameObject.AddComponent<ClickThrough>().Log = events;

			try
			{
				root.SetActive(true);
				// One 0.02 s frame runs after activation, before the overlay's mesh is read and
				// before any raycast.
				EngineLoop.Step(0.02f);
				lines.Add($"overlay hitbox mesh: {(overlayHitBox.canvasRenderer.GetMesh() == null ? "none drawn" : overlayHitBox.canvasRenderer.GetMesh().vertexCount + " vertices")}");
				foreach (Vector2 point in points)
				{
					// Each line shows only this click's chain, while clicksPerObject is never
					// reset.
					events.Clear();
					var pointer = new PointerEventData(eventSystem) { button = PointerEventData.InputButton.Left, position = point };
					var hits = new List<RaycastResult>();
					eventSystem.RaycastAll(pointer, hits);
					string hitNames = string.Join(", ", hits.Select(h => $"{h.gameObject.name} on {((Object)h.gameObject).GetComponentInParent<Canvas>().name}"));
					// The input module sends the click to the front-most hit that handles it.
					IPointerClickHandler handler = hits.Select(h => h.gameObject.GetComponentInParent<IPointerClickHandler>()).FirstOrDefault(h => h != null);
					// When neither a hit nor any of its parents handles clicks, handler is null,
					// no click is sent and the line reports "nothing"; GetComponentInParent also
					// lets a hit child route the click to a handler on an ancestor.
					handler?.OnPointerClick(pointer);
					EngineLoop.Step(0.02f);
					lines.Add($"click {EngineScene.Format(point.x)},{EngineScene.Format(point.y)}: hits [{hitNames}] -> {(events.Count == 0 ? "nothing" : string.Join(" -> ", events))}");
				}
				// Sums over all points, for example two points both landing only on Card give
				// "clicks: Card=2"; "none" when no button listener ever ran.
				lines.Add("clicks: " + (clicksPerObject.Count == 0 ? "none" : string.Join(", ", clicksPerObject.Select(p => $"{p.Key}={p.Value.Count}"))));
			}
			finally
			{
				EngineScene.Remove(root);
			}
			return lines;
		}
	}
}
