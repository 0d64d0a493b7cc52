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
		[Job("providers", "<account.json>  (e.g. example/data/018_social.json)")]
		public static int ProvidersJob(string[] args)
		{
			Providers(File.ReadAllText(args[0])).ForEach(Console.WriteLine);
			return 0;
		}

		public static List<string> Providers(string accountJson)
		{
			using var session = new P018FrontDoor.Session(accountJson);
			var lines = new List<string>();
			var fdc = session.Wrapper.FDCAWS;
			var decks = new DeckDataProvider();
			var cosmetics = new CosmeticsProvider(new AwsCosmeticsServiceWrapper(fdc), new ListBILogger(lines));
			var inventory = new AwsInventoryServiceWrapper(fdc, cosmetics, decks);
			var tokens = new CustomTokenProvider(inventory);
			var achievements = AchievementDataProvider.Create();
			achievements.OnHomePageAchievementsUpdated += a => lines.Add("achievements updated: claimable " + string.Join(", ", a.Claimable.Select(c => $"{c.GraphId}/{c.NodeId}")));
			session.Await(new AwsStartHookServiceWrapper(fdc, inventory, cosmetics, decks, tokens, achievements).StartHook());
			lines.Add($"selections: avatar {cosmetics.PlayerAvatarSelection}, emotes {string.Join("/", cosmetics.PlayerEmoteSelections)}, pet '{cosmetics.PlayerPetSelection?.name}'");
			lines.Add("event tokens: " + string.Join(", ", tokens.GetCustomTokensOfTypeWithQty(ClientTokenType.Event).Select(t => $"{t.TokenId} x{t.Quantity}")) + $" (of {tokens.AllTokens.Count} held)");

			var owned = session.Await(cosmetics.GetPlayerOwnedCosmetics());
			lines.Add($"owned: {owned.Avatars.Count} avatars, {owned.Pets.Count} pets, {owned.Emotes.Count} emotes; Fox.Silver owned {cosmetics.IsPetOwned("Fox.Silver")}, CardBack_Gold owned {cosmetics.IsSleeveOwned("CardBack_Gold")}");
			session.Await(cosmetics.SetAvatarSelection("Avatar_Basic_JaceBeleren"));
			session.Await(cosmetics.SetPetSelection("Fox", "Silver"));
			session.Await(cosmetics.SetCardbackSelection("CardBack_Dragon"));
			session.Await(cosmetics.SetEmoteSelections(new List<string> { "Phrase_Basic_GoodGame", "Sticker_Dragon" }));
			session.Await(cosmetics.SetTitleSelection("Title_Unknown"), false);
			lines.Add($"title not owned: {session.LastError}");
			lines.Add($"selections: avatar {cosmetics.PlayerAvatarSelection}, pet {cosmetics.PlayerPetSelection.name}.{cosmetics.PlayerPetSelection.variant}, sleeve {cosmetics.PlayerCardbackSelection}, emotes {string.Join("/", cosmetics.PlayerEmoteSelections)}, title '{cosmetics.PlayerTitleSelection}'");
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
				var vanity = payload as SetDefaultVanity;
				_lines.Add($"event {businessType}: {vanity?.VanityType} {vanity?.PrevVanityName ?? "(none)"} -> {vanity?.VanityName}");
			}

			public void SendViaFrontdoor<T>(ClientBusinessEventType businessType, T payload) where T : IClientBusinessEventReq => Send(businessType, payload);
		}
	}
}
