using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Alvivik.Mtga.Network.ServiceWrappers;
using Alvivik.Mtga.Providers;
using SelbeRel.Enums.Store;
using Vellerel.Models.ClientBusinessEvents;
using Vellerel.Mtga;
using Vellerel.Mtga.Decks;

namespace Jobs
{
	/// <summary>
	/// 018: the cosmetics, custom-token and achievement providers, fed by the front door (the
	/// stand-in of P018FrontDoor.Session): the start data fills them, the cosmetics service reads
	/// the owned set and changes the selections, which only owned items may be.
	/// </summary>
	public static class P018Providers
	{
		[Job("providers", "<account.json> <avatar> <pet name.variant> <sleeve> <emote,emote...> <title>  (the selections to set; e.g. example/data/018_social.json Avatar_Basic_JaceBeleren Fox.Silver CardBack_Dragon Phrase_Basic_GoodGame,Sticker_Dragon Title_Unknown)")]
		public static int ProvidersJob(string[] args)
		{
			// Emotes arrive as one comma-separated argument.
			Providers(File.ReadAllText(args[0]), args[1], args[2], args[3], args[4].Split(',').ToList(), args[5]).ForEach(Console.WriteLine);
			return 0;
		}

		public static List<string> Providers(string accountJson, string avatar, string pet, string sleeve, List<string> emotes, string title)
		{
			using var session = new P018FrontDoor.Session(accountJson);
			var lines = new List<string>();
			var fdc = session.Wrapper.FDCAWS;
			var decks = new DeckDataProvider();
			var cosmetics = new CosmeticsProvider(new AwsCosmeticsServiceWrapper(fdc), new ListBILogger(lines));
			var inventory = new AwsInventoryServiceWrapper(fdc, cosmetics, decks);
			var tokens = new CustomTokenProvider(inventory);
			var achievements = AchievementDataProvider.Create();
			// Subscribed before the start hook, so updates from the start data are recorded.
			achievements.OnHomePageAchievementsUpdated += a => lines.Add("achievements updated: claimable " + string.Join(", ", a.Claimable.Select(c => $"{c.GraphId}/{c.NodeId}")));
			// The start data fills the inventory, cosmetics, decks, tokens and achievements before
			// anything is read from them.
			session.Await(new AwsStartHookServiceWrapper(fdc, inventory, cosmetics, decks, tokens, achievements).StartHook());
			lines.Add($"selections: avatar {cosmetics.PlayerAvatarSelection}, emotes {string.Join("/", cosmetics.PlayerEmoteSelections)}, pet '{cosmetics.PlayerPetSelection?.name}'");
			lines.Add("event tokens: " + string.Join(", ", tokens.GetCustomTokensOfTypeWithQty(ClientTokenType.Event).Select(t => $"{t.TokenId} x{t.Quantity}")) + $" (of {tokens.AllTokens.Count} held)");

			// A refused selection is recorded and the remaining selections are still attempted;
			// with false, Await leaves the failure in LastError.
			void Set<T>(SelbeRel.Promises.Promise<T> set, string what)
			{
				session.Await(set, false);
				if (session.LastError != null)
				{
					lines.Add($"{what} refused: {session.LastError}");
				}
			}

			var owned = session.Await(cosmetics.GetPlayerOwnedCosmetics());
			lines.Add($"owned: {owned.Avatars.Count} avatars, {owned.Pets.Count} pets, {owned.Emotes.Count} emotes; {pet} owned {cosmetics.IsPetOwned(pet)}, {sleeve} owned {cosmetics.IsSleeveOwned(sleeve)}");
			// At most two parts: "Fox.Silver" gives name Fox and variant Silver; a name without a
			// dot gives a null variant.
			string[] petParts = pet.Split('.', 2);
			Set(cosmetics.SetAvatarSelection(avatar), "avatar");
			Set(cosmetics.SetPetSelection(petParts[0], petParts.Length > 1 ? petParts[1] : null), "pet");
			Set(cosmetics.SetCardbackSelection(sleeve), "sleeve");
			Set(cosmetics.SetEmoteSelections(emotes), "emotes");
			Set(cosmetics.SetTitleSelection(title), "title");
			lines.Add($"selections: avatar {cosmetics.PlayerAvatarSelection}, pet {(cosmetics.PlayerPetSelection == null ? "none" : $"{cosmetics.PlayerPetSelection.name}.{cosmetics.PlayerPetSelection.variant}")}, sleeve {cosmetics.PlayerCardbackSelection}, emotes {string.Join("/", cosmetics.PlayerEmoteSelections)}, title '{cosmetics.PlayerTitleSelection}'");
			// Lines starting with two spaces are left out of this list.
			lines.Add("server received: " + string.Join(", ", session.Server.Received.Where(r => !r.StartsWith("  "))));
			return lines;
		}

		/// <summary>Keeps the selection events the provider reports.</summary>
		private sealed class ListBILogger : IBILogger
		{
			private readonly List<string> _lines;

			public ListBILogger(List<string> lines) => _lines = lines;

			public void Send<T>(ClientBusinessEventType businessType, T payload) where T : IClientBusinessEventReq
			{
				// Payloads other than SetDefaultVanity print blank fields and "(none)".
				var vanity = payload as SetDefaultVanity;
				_lines.Add($"event {businessType}: {vanity?.VanityType} {vanity?.PrevVanityName ?? "(none)"} -> {vanity?.VanityName}");
			}

			/// <summary>
			/// Both routes end up in the same list.
			/// </summary>
			public void SendViaFrontdoor<T>(ClientBusinessEventType businessType, T payload) where T : IClientBusinessEventReq => Send(businessType, payload);
		}
	}
}
