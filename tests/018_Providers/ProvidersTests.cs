/*
 * Checks the providers job and how chat relationships are grouped. The providers job fills
 * achievements, event tokens and cosmetic selections from start data, then applies the given
 * avatar, pet, sleeve, emotes and title. An unowned title is refused and leaves the title empty.
 * The theory builds an ExternalRelationship from a chat relation, a game relation and presence,
 * and reads back its group.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using _3rdParty.ExternalChat;
using Jobs;
using Xunit;

namespace Tests.P018
{
	[Collection("Engine")]
	public class ProvidersTests
	{
		static string Data(string name, [CallerFilePath] string here = "") =>
			File.ReadAllText(Path.Combine(Path.GetDirectoryName(here), "..", "..", "example", "data", name));

		[Fact]
		public void ProvidersJobFillsProvidersFromStartDataAndChangesOwnedSelectionsOnly()
		{
			var lines = P018Providers.Providers(Data("018_social.json"), "Avatar_Basic_JaceBeleren", "Fox.Silver", "CardBack_Dragon", new List<string> { "Phrase_Basic_GoodGame", "Sticker_Dragon" }, "Title_Unknown");
			Assert.Contains("achievements updated: claimable Welcome/FirstWin, Collector/Rares10", lines);
			Assert.Contains("event tokens: DraftToken x2, SealedToken x1 (of 3 held)", lines);
			Assert.Contains("event SetDefaultVanity: avatar Avatar_Basic_AjaniGoldmane -> Avatar_Basic_JaceBeleren", lines);
			Assert.Contains("title refused: Service -32600: Title_Unknown is not owned.", lines);
			Assert.Contains("selections: avatar Avatar_Basic_JaceBeleren, pet Fox.Silver, sleeve CardBack_Dragon, emotes Phrase_Basic_GoodGame/Sticker_Dragon, title ''", lines);
		}

		/// <summary>
		/// Blocked or pending on either side decides the group first; only two friends fall through
		/// to presence, where Offline wins even while playing.
		/// </summary>
		[Theory]
		[InlineData(ExternalRelationshipType.Friend, ExternalRelationshipType.Blocked, ExternalStatusType.Online, true, ExternalRelationshipGroupType.Blocked)]
		[InlineData(ExternalRelationshipType.PendingIncoming, ExternalRelationshipType.None, ExternalStatusType.Online, true, ExternalRelationshipGroupType.PendingFriendRequestIncoming)]
		[InlineData(ExternalRelationshipType.None, ExternalRelationshipType.PendingOutgoing, ExternalStatusType.Offline, false, ExternalRelationshipGroupType.PendingFriendRequestOutgoing)]
		[InlineData(ExternalRelationshipType.Friend, ExternalRelationshipType.Friend, ExternalStatusType.Online, true, ExternalRelationshipGroupType.OnlinePlayingGame)]
		[InlineData(ExternalRelationshipType.Friend, ExternalRelationshipType.Friend, ExternalStatusType.Idle, false, ExternalRelationshipGroupType.OnlineElsewhere)]
		[InlineData(ExternalRelationshipType.Friend, ExternalRelationshipType.Friend, ExternalStatusType.Offline, true, ExternalRelationshipGroupType.Offline)]
		public void ChatRelationshipGroupFollowsBlockPendingAndPresence(ExternalRelationshipType chat, ExternalRelationshipType game, ExternalStatusType status, bool playing, ExternalRelationshipGroupType expected)
		{
			// IsValid on the activity stands for the user being in this game.
			var user = new ExternalChatUser { Status = status, Activity = new ExternalChatActivity { IsValid = playing } };
			Assert.Equal(expected, new ExternalRelationship(user, 1, chat, game, false).RelationshipGroupType);
		}
	}
}
