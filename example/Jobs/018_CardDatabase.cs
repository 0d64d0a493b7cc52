using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Alvivik.Ixrera.Gre.External.Messaging;
using Alvivik.Mtga.Cards.Database;
using Alvivik.Mtga.Extensions;
using Alvivik.Mtga.Loc;
using GreClient.CardData;
using Newtonsoft.Json;
using SelbeRel.DeckValidation.Client;
using SelbeRel.Models.Network;
using SharedClientCore.SharedClientCore.Code.Decks;
using SharedClientCore.SharedClientCore.Code.Decks.DeckValidation;
using SharedClientCore.SharedClientCore.Code.Providers;
using Vellerel.Models;
using Vellerel.Mtga;
using Vellerel.Mtga.Decks;
using Vellerel.Unification.Models.Events;

namespace Jobs
{
	/// <summary>
	/// 018: opens a CardDatabase.sqlite (as the grpd-parse job writes it) and looks cards up, and
	/// validates decks against a format with the card data from it.
	/// </summary>
	public static class P018CardDatabase
	{
		[Job("card-db", "<CardDatabase.sqlite> [search text] [card type] [colour]  (default dragon Creature Green; e.g. /tmp/carddb/CardDatabase.sqlite dragon Creature Green after grpd-parse)")]
		public static int CardDb(string[] args)
		{
			Console.WriteLine(Describe(args[0], args.Length > 1 ? args[1] : "dragon",
				args.Length > 2 ? Enum.Parse<CardType>(args[2]) : CardType.Creature,
				args.Length > 3 ? Enum.Parse<CardColor>(args[3]) : CardColor.Green));
			return 0;
		}

		[Job("deck-validate-db", "<CardDatabase.sqlite> <decks.json>  (Format, Collection and Decks; e.g. example/data/018_decks.json)")]
		public static int DeckValidateDb(string[] args)
		{
			Console.WriteLine(ValidateDecks(args[0], File.ReadAllText(args[1])));
			return 0;
		}

		public static CardDatabase Open(string dbPath)
		{
			return CardDatabase.CreateCardDatabase(dbPath, null, null, NullLocProvider.Default, NullBILogger.Default, new SimpleSqlHelper(), null, false);
		}

		public static string Describe(string dbPath, string search, CardType type, CardColor colour)
		{
			List<string> lines = new List<string>();
			using CardDatabase db = Open(dbPath);
			lines.Add($"Versions: data {db.VersionProvider.DataVersion}, GRP {db.VersionProvider.GrpVersion}");
			foreach (uint grpId in db.CardDataProvider.GetCardIds().OrderBy(x => x))
			{
				CardPrintingData card = db.CardDataProvider.GetCardPrintingById(grpId);
				string subtypes = card.SubtypeTextId != 0 ? " — " + db.GreLocProvider.GetLocalizedText(card.SubtypeTextId) : string.Empty;
				lines.Add($"{grpId}: {db.CardTitleProvider.GetCardTitle(grpId, null)} / fr-FR {db.CardTitleProvider.GetCardTitle(grpId, null, overrideLanguageCode: "fr-FR")}"
					+ $" | {db.GreLocProvider.GetLocalizedText(card.TypeTextId)}{subtypes} | {card.ExpansionCode} {card.Rarity} | cost {card.OldSchoolManaText} (mana value {card.ConvertedManaCost})"
					+ $" | P/T {card.Power.RawText}/{card.Toughness.RawText} | colours {string.Join(",", card.Colors)} | primary {card.IsPrimaryCard}");
				foreach (AbilityPrintingData ability in card.Abilities)
				{
					lines.Add($"    ability {ability.Id} ({ability.Category}): {db.AbilityTextProvider.GetAbilityTextByCardGrpIds(new[] { grpId }, ability.Id, formatted: false)}"
						+ (ability.ReferencedAbilityTypes.Count > 0 ? $" [refers to {string.Join(",", ability.ReferencedAbilityTypes)}]" : string.Empty)
						+ (ability.HasParseFailure() ? " [not fully parsed]" : string.Empty));
				}
				if (card.FlavorTextId != 0)
				{
					lines.Add($"    flavor: {db.GreLocProvider.GetLocalizedText(card.FlavorTextId).Replace("\n", " / ")}");
				}
				foreach (uint altGrpId in db.AltPrintingProvider.GetAltGrpIds(grpId))
				{
					lines.Add($"    alternate printing {altGrpId} (alt art {db.AltPrintingProvider.GetRecord(altGrpId).IsAltArt})");
				}
				if (db.AltPrintingProvider.IsAltPrinting(grpId) && AltPrintingUtilities.FindBasePrinting(card, db.CardDataProvider, db.AltPrintingProvider, out CardPrintingData basePrinting))
				{
					lines.Add($"    alternate of {basePrinting.GrpId}");
				}
			}
			lines.Add($"Type names: {string.Join(", ", new[] { CardType.Creature, CardType.Land, CardType.Instant }.Select(x => $"{x}={db.GreLocProvider.GetLocalizedTextForEnumValue(x)}/{db.GreLocProvider.GetLocalizedTextForEnumValue(x, overrideLanguageCode: "fr-FR")}"))}");
			Prompt prompt = new Prompt { PromptId = 1 };
			prompt.Parameters.Add(new PromptParameter { ParameterName = "count", Type = ParameterType.Number, NumberValue = 2 });
			lines.Add($"Prompt 1: {db.PromptEngine.GetPromptText(prompt, null, db)}");

			CardDatabaseSearcher searcher = new CardDatabaseSearcher(db);
			searcher.SetIgnoreSpecificCards(true, false);
			searcher.ChangeTitleFilter(search);
			lines.Add($"Title contains '{search}': {Titles(db, searcher)}");
			searcher.ClearTitleFilter();
			searcher.ChangeBodyFilter(search);
			lines.Add($"Rules text contains '{search}': {Titles(db, searcher)}");
			searcher.ClearBodyFilter();
			searcher.ChangeTypeFilter(new List<CardType> { type });
			lines.Add($"Type {type}: {Titles(db, searcher)}");
			searcher.ChangeColorFilter(new List<CardColor> { colour });
			lines.Add($"Type {type} and colour {colour}: {Titles(db, searcher)}");
			return string.Join(Environment.NewLine, lines);
		}

		private static string Titles(CardDatabase db, CardDatabaseSearcher searcher)
		{
			return string.Join(", ", searcher.CurrentList.OrderBy(x => x.GrpId).Select(x => $"{db.CardTitleProvider.GetCardTitle(x.GrpId, null)} ({x.GrpId})"));
		}

		/// <summary>
		/// The job's input: the format as the server sends it, the player's collection (copies by
		/// GrpId) and the decks (copies by GrpId per pile).
		/// </summary>
		public class DeckScenario
		{
			public ScenarioFormat Format;
			public Dictionary<uint, int> Collection = new Dictionary<uint, int>();
			public List<ScenarioDeck> Decks = new List<ScenarioDeck>();
		}

		public class ScenarioFormat
		{
			public string Name;
			public List<string> LegalSets = new List<string>();
			public int MainDeckMin;
			public int MainDeckMax;
			public int SideboardMax;
			public List<uint> BannedTitleIds = new List<uint>();
		}

		public class ScenarioDeck
		{
			public string Name;
			public Dictionary<uint, uint> Main = new Dictionary<uint, uint>();
			public Dictionary<uint, uint> Sideboard = new Dictionary<uint, uint>();
		}

		private class ScenarioInventory : IInventoryManager
		{
			public Dictionary<uint, int> Cards { get; set; }

			public event System.Action CardsUpdated;
		}

		public static string ValidateDecks(string dbPath, string scenarioJson)
		{
			DeckScenario scenario = JsonConvert.DeserializeObject<DeckScenario>(scenarioJson);
			FormatConfigInfo info = new FormatConfigInfo
			{
				Name = scenario.Format.Name,
				FormatType = SelbeRel.Enums.Format.EFormatType.Constructed,
				MainDeckQuota = new SelbeRel.Models.Network.Quota { Min = scenario.Format.MainDeckMin, Max = scenario.Format.MainDeckMax },
				SideBoardQuota = new SelbeRel.Models.Network.Quota { Min = 0, Max = scenario.Format.SideboardMax }
			};
			info.LegalSets.AddRange(scenario.Format.LegalSets);
			info.BannedTitleIds.AddRange(scenario.Format.BannedTitleIds);
			GetFormatsResponse response = new GetFormatsResponse();
			response.Formats.Add(info);
			DeckFormat format = new DeckFormat(FormatDataClientCore.ConvertFromProto(response).Formats[0]);

			List<string> lines = new List<string> { $"Format {format.Name}: sets {string.Join(",", format.LegalSets)}, main deck {format.MainDeckQuota.Min}-{format.MainDeckQuota.Max}, banned titles {string.Join(",", format.BannedCardTitleIds)}" };
			using CardDatabase db = Open(dbPath);
			ScenarioInventory inventory = new ScenarioInventory { Cards = scenario.Collection };
			foreach (ScenarioDeck deck in scenario.Decks)
			{
				Client_DeckContents contents = new Client_DeckContents();
				contents.Piles[EDeckPile.Main] = deck.Main.Select(x => new CardInDeck(x.Key, x.Value)).ToList();
				contents.Piles[EDeckPile.Sideboard] = deck.Sideboard.Select(x => new CardInDeck(x.Key, x.Value)).ToList();
				Client_Deck clientDeck = new Client_Deck(new Client_DeckSummary { DeckId = Guid.NewGuid(), Name = deck.Name, Format = format.Name }, contents);
				IClientSideDeckValidationResultFactory factory = new ClientSideDeckValidationResultFactory(db, format, clientDeck, inventory, NullDesignerMetadataProvider.Instance, NullOwnedCosmeticsProvider.Instance, null, false);
				ClientSideDeckValidationResult result = factory.Create();
				lines.Add($"{deck.Name}: IsValid {result.IsValid}, CanSave {result.CanSave}"
					+ string.Concat(typeof(ClientSideDeckValidationResult).GetProperties()
						.Where(p => (p.PropertyType == typeof(uint) && (uint)p.GetValue(result) != 0 && !p.Name.EndsWith("DeckCards") && !p.Name.StartsWith("MaxTotal")) || (p.Name.StartsWith("Has") && (bool)p.GetValue(result)))
						.Select(p => $", {p.Name} {p.GetValue(result)}")));
			}
			return string.Join(Environment.NewLine, lines);
		}
	}
}
