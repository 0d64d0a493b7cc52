/*
 * Checks network models in three ways: JSON-built messages survive a trip through bytes and are
 * found by type URL, the descriptor registry keys by both C# name and type-URL name, and several
 * messages equal themselves after being parsed back from their own bytes. P016FrontDoorModels.Run
 * takes one JSON object whose keys name message types and returns one result per key, in key
 * order. Each result carries the rebuilt message, flags for equality and lookup, a byte size and
 * rendered views.
 */
using System;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Jobs;
using SelbeRel.Enums.CampaignGraph;
using SelbeRel.Enums.Format;
using SelbeRel.Models.Network;
using Xunit;

namespace Tests.P016
{
	public class FrontDoorModelsTests
	{
		/// <summary>
		/// Values use the models' JSON field names, including the Internal-suffixed ones, which the
		/// typed properties such as DeckId, FormatType, Status, UnlockTime and CreatedDate must
		/// read back; the map key "67330" must come back as an integer key of IndividualCardQuotas.
		/// </summary>
		private const string Messages = @"{
			""DeckSummaryV3"": { ""DeckIdInternal"": ""3f2504e0-4f89-11d3-9a0c-0305e82c3301"", ""Name"": ""Mono Red"", ""DeckTileId"": 5,
				""PreferredCosmetics"": { ""Avatar"": ""Avatar_Basic"", ""Emotes"": [ ""Hello"" ] } },
			""FormatConfigInfo"": { ""name"": ""Standard"", ""FormatTypeInternal"": 3, ""mainDeckQuota"": { ""Min"": 60, ""Max"": 250 },
				""individualCardQuotas"": { ""67330"": { ""Max"": 1 } } },
			""ClientNodeStateMap"": { ""NodeStates"": { ""Quest_1"": { ""StatusInternal"": 1, ""TimerState"": { ""UnlockTimeInternal"": ""2025-01-02T03:04:05Z"" } } } },
			""Letter"": { ""IdInternal"": ""c0ffee00-1234-4abc-9def-0123456789ab"", ""CreatedDateInternal"": ""2025-03-01T10:00:00Z"",
				""Content"": { ""Attachments"": [ { ""TreasureTypeInternal"": 1, ""Quantity"": 500 } ] }, ""State"": { ""ReadDateInternal"": ""2025-03-02T08:30:00Z"" } }
		}";

		[Fact]
		public void MessagesSurviveBytesAndAreFoundByTheirTypeUrl()
		{
			var results = P016FrontDoorModels.Run(Messages);

			Assert.Equal(new[] { "DeckSummaryV3", "FormatConfigInfo", "ClientNodeStateMap", "Letter" }, results.Select(r => r.Name));
			// r.Name is the assertion message, so a failure names the message type that broke.
			Assert.All(results, r => Assert.True(r.Equal && r.FoundByTypeUrl && r.Size > 0, r.Name));
			Assert.Equal(new Guid("3f2504e0-4f89-11d3-9a0c-0305e82c3301"), ((DeckSummaryV3)results[0].Message).DeckId);
			var format = (FormatConfigInfo)results[1].Message;
			Assert.Equal(EFormatType.Constructed, format.FormatType);
			Assert.Equal(250, format.MainDeckQuota.Max);
			Assert.Equal(1, format.IndividualCardQuotas[67330].Max);
			var node = ((ClientNodeStateMap)results[2].Message).NodeStates["Quest_1"];
			Assert.Equal(NodeStateStatus.Available, node.Status);
			Assert.Equal(new DateTime(2025, 1, 2, 3, 4, 5, DateTimeKind.Utc), node.TimerState.UnlockTime);
			Assert.Equal(new DateTime(2025, 3, 1, 10, 0, 0, DateTimeKind.Utc), ((Letter)results[3].Message).CreatedDate);
			// The Letter's only attachment has Quantity 500, and its last rendered view must show
			// it as gold.
			Assert.Contains("500 Gold", results[3].Views.Last());
		}

		/// <summary>The registry answers both the C# name and the name in a type URL; a message whose
		/// embedded descriptor does not parse is left out, while its bytes still read and write.</summary>
		[Fact]
		public void RegistryKeysByTypeUrlAndLeavesOutUnparsableDescriptors()
		{
			// Any.Pack prefixes the message's full name with the standard type URL base, and
			// Any.GetTypeName strips that base again, so both lookups must return the very same
			// descriptor instance.
			var packed = Any.Pack(new Quota { Min = 1, Max = 4 });
			Assert.True(MessageDescriptorRegistry.TryGetDescriptor(Any.GetTypeName(packed.TypeUrl), out var byUrl));
			Assert.True(MessageDescriptorRegistry.TryGetDescriptor("SelbeRel.Models.Network.Quota", out var byName));
			Assert.Same(byName, byUrl);

			// CardSkin has no registry entry, yet its generated parser still rebuilds an equal
			// message from its bytes.
			Assert.False(MessageDescriptorRegistry.TryGetDescriptor("SelbeRel.Models.Network.CardSkin", out _));
			var skin = new CardSkin { GrpId = 70000, CCV = "DA" };
			Assert.Equal(skin, CardSkin.Parser.ParseFrom(skin.ToByteArray()));
		}

		/// <summary>The classes whose second half was missing, and TournamentState whose notification
		/// type follows TournamentNotification's enum (unset is Invalid and is not written).</summary>
		[Fact]
		public void CompletedHalvesAndTournamentStateRoundTrip()
		{
			IMessage[] messages =
			{
				new KillSwitchNotification { KillSwitches = { ["Store"] = true }, UxKillSwitches = { ["Chat"] = false } },
				new LetterState { ReadDateInternal = Timestamp.FromDateTime(new DateTime(2025, 1, 1, 0, 0, 0, DateTimeKind.Utc)) },
				new Lobby { LobbyId = "L1", LobbyName = "Friends", Players = { new LobbyPlayer() }, OwnerPlayerId = "P1" },
				new TournamentNotification { TournamentNotificationType = ETournamentNotificationType.RoundStarted,
					TournamentState = new TournamentState { TournamentNotificationType = ETournamentNotificationType.RoundStarted, MaxRounds = 3 } },
			};
			foreach (var m in messages)
			{
				// Each message is parsed with the parser of its own descriptor, so equality covers
				// maps, repeated fields and the nested TournamentState.
				Assert.Equal(m, m.Descriptor.Parser.ParseFrom(m.ToByteArray()));
			}
			// Every field of a new TournamentState is at its default, and proto3 writes no
			// default, so the byte array is empty.
			Assert.Empty(new TournamentState().ToByteArray());
			Assert.Equal("TournamentState", TournamentNotification.Descriptor.FindFieldByName("TournamentState").MessageType.Name);
		}
	}
}
