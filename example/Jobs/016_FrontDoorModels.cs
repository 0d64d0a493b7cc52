/*
 * Reads a JSON object whose property names are front-door message names, parses each value into
 * the message type the descriptor registry gives for that name, writes it to bytes and parses the
 * bytes back. The copy is then packed into an Any and looked up again in the registry by its type
 * URL. Run returns one Result per property, in document order; Views turns five message types into
 * readable lines and gives an empty list for any other. List is shared with the deck validation
 * job's output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using SelbeRel.Models.Network;

namespace Jobs
{
	/// <summary>
	/// 016: reads front-door messages (JSON, keyed by message name), writes each to bytes and parses
	/// it back, packs it as a protobuf Any and looks its type URL up in MessageDescriptorRegistry,
	/// and prints the typed views (Guid, DateTime, enum) that the client reads.
	/// </summary>
	public static class P016FrontDoorModels
	{
		[Job("front-door-models", "<messages.json>  (e.g. example/data/016_front_door.json)")]
		public static int FrontDoorModels(string[] args)
		{
			foreach (var r in Run(File.ReadAllText(args[0])))
			{
				Console.WriteLine($"{r.Name}: {r.Size} bytes, parsed back equal: {r.Equal}, found by its type URL: {r.FoundByTypeUrl}");
				foreach (var view in r.Views)
				{
					Console.WriteLine("  " + view);
				}
			}
			return 0;
		}

		/// <summary>
		/// Message is the copy parsed back from bytes, and Views are computed from that copy.
		/// </summary>
		public sealed record Result(string Name, int Size, bool Equal, bool FoundByTypeUrl, IMessage Message, List<string> Views);

		public static List<Result> Run(string messagesJson)
		{
			var results = new List<Result>();
			// The document is disposed when Run returns, after every raw value has been read out
			// of it.
			using var document = JsonDocument.Parse(messagesJson);
			foreach (var property in document.RootElement.EnumerateObject())
			{
				// A property named "Letter" is looked up as "SelbeRel.Models.Network.Letter"; an
				// unknown name throws and ends the whole run with no results returned.
				if (!MessageDescriptorRegistry.TryGetDescriptor("SelbeRel.Models.Network." + property.Name, out var descriptor))
				{
					throw new ArgumentException($"No front-door message named {property.Name}");
				}
				// Google.Protobuf's default JsonParser throws on fields that the message does not
				// define.
				var message = JsonParser.Default.Parse(property.Value.GetRawText(), descriptor);
				var bytes = message.ToByteArray();
				var back = descriptor.Parser.ParseFrom(bytes);
				// A packed message names its type by the descriptor's full name in its type URL.
				var any = Any.Pack(back);
				// Found needs both a registry hit for the type name taken from the URL and a
				// payload that parses back equal to the original message.
				var found = MessageDescriptorRegistry.TryGetDescriptor(Any.GetTypeName(any.TypeUrl), out var byUrl)
					&& byUrl.Parser.ParseFrom(any.Value).Equals(message);
				// descriptor.Name is the short name, and Size is the length of the serialized
				// bytes.
				results.Add(new Result(descriptor.Name, bytes.Length, back.Equals(message), found, back, Views(back)));
			}
			return results;
		}

		/// <summary>The typed views the client reads instead of the raw wire fields.</summary>
		public static List<string> Views(IMessage message)
		{
			switch (message)
			{
				case DeckSummaryV3 deck:
					// Nullable ids print "none" when unset; an empty avatar or sleeve prints
					// "none" through Text.
					return new List<string>
					{
						$"DeckId {deck.DeckId}, NetDeckFolderId {deck.NetDeckFolderId?.ToString() ?? "none"}, DeckTileId {deck.DeckTileId?.ToString() ?? "none"}, DeckArtId {deck.DeckArtId?.ToString() ?? "none"}",
						deck.PreferredCosmetics == null ? "Cosmetics none" : $"Cosmetics {Text(deck.PreferredCosmetics.Avatar)}/{Text(deck.PreferredCosmetics.Sleeve)}, emotes {List(deck.PreferredCosmetics.Emotes)}"
					};
				case InventoryInfo inventory:
					// Only the first change and the first avatar are shown; a message with no
					// Cosmetics gives "none" for the flags.
					var change = inventory.Changes.FirstOrDefault();
					var avatar = inventory.Cosmetics?.Avatars.FirstOrDefault();
					// DeckCards sums quantities per key: a key with entries of 2 and 3 prints "5
					// cards".
					return new List<string>
					{
						$"Gems {inventory.Gems}, Gold {inventory.Gold}, Vouchers {List(inventory.Vouchers.Select(v => $"{v.Key}={v.Value}"))}",
						$"PrizeWallsUnlocked {List(inventory.PrizeWallsUnlocked)}, avatar flags {avatar?.AcquisitionFlags.ToString() ?? "none"}",
						change == null ? "Change none" : $"Change from {change.Source} ({change.SourceId}), DeckCards {List(change.DeckCards.Select(d => $"{d.Key}: {d.Value.Sum(c => c.Quantity)} cards"))}"
					};
				case FormatConfigInfo format:
					return new List<string>
					{
						$"{format.Name}: FormatType {format.FormatType}, CardCountRestriction {format.CardCountRestriction}",
						$"MainDeckQuota {Range(format.MainDeckQuota)}, SideBoardQuota {Range(format.SideBoardQuota)}, CommandZoneQuota {Range(format.CommandZoneQuota)}",
						$"IndividualCardQuotas {List(format.IndividualCardQuotas.Select(q => $"{q.Key}<={q.Value.Max}"))}, RarityTotalQuotas {List(format.RarityTotalQuotas.Select(q => $"{q.Key}<={q.Value.Max}"))}"
					};
				case ClientNodeStateMap map:
					// One line per node, with progress or unlock parts added only for the
					// sub-states that are present.
					return map.NodeStates.Select(node => $"{node.Key}: {node.Value.Status}"
						+ (node.Value.QuestNodeState != null ? $", quest progress {node.Value.QuestNodeState.CurrentProgress}" : "")
						+ (node.Value.TimerState != null ? $", unlocks {node.Value.TimerState.UnlockTime:u}" : "")
						+ (node.Value.ThresholdNodeState != null ? $", threshold progress {node.Value.ThresholdNodeState.LatestProgress}" : "")).ToList();
				case Letter letter:
					return new List<string>
					{
						$"Id {letter.Id}, {letter.LetterType} letter from {letter.ChangeSource}",
						$"Created {letter.CreatedDate:u}, expires {letter.ExpiryDate:u}, updated {letter.UpdatedDate?.ToString("u") ?? "never"}, read {letter.State?.ReadDateInternal?.ToDateTime().ToString("u") ?? "none"}",
						letter.Content == null ? "Content none" : $"\"{letter.Content.Title}\" with {List(letter.Content.Attachments.Select(a => $"{a.Quantity} {a.TreasureType}"))}"
					};
				default:
					// Other types give no lines, so the job prints only their header line.
					return new List<string>();
			}
		}

		/// <summary>
		/// A null quota prints "none", otherwise it prints as "min-max", e.g. "60-250".
		/// </summary>
		private static string Range(Quota quota) => quota == null ? "none" : $"{quota.Min}-{quota.Max}";

		/// <summary>The items joined, or "none" for an empty list.</summary>
		internal static string List(IEnumerable<string> items) => items.Any() ? string.Join(",", items) : "none";

		/// <summary>
		/// Only the empty string becomes "none"; a null passes through and prints as nothing.
		/// </summary>
		private static string Text(string text) => text == "" ? "none" : text;
	}
}
