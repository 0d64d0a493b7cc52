/*
 * Builds a deck-validation scenario from a JSON file, merges optional JSON patches over it, and
 * turns it into a DeckValidationContext backed by in-memory card and ability dictionaries and the
 * scenario's ownership, set and ban lists. Validate runs ValidateDeck, then a separate
 * ValidateCompanionRules pass, and gathers result flags, non-zero counters, true Has* flags,
 * context errors and per-companion validity into one text block. DeckScenario is the deserialized
 * input; ScenarioCardData and ScenarioFormat adapt it to the lookup and format interfaces the
 * context takes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.DeckValidation.Client;
using SelbeRel.DeckValidation.Core.Interfaces;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.Enums.Card;
using SelbeRel.Enums.Format;
using Vellerel.Models;
using Vellerel.Unification.Models.Deck;

namespace Jobs
{
	/// <summary>
	/// 013/012: validates a deck against a format through 012's DeckValidation, with the card data
	/// and the format read from a scenario file and handed in through 013's interfaces.
	/// </summary>
	public static class P013DeckValidation
	{
		[Job("deck-validate", "<scenario.json> [patch.json...]  (Format, Cards, Abilities, Deck, Owned, Wildcards...; each patch is merged over it; e.g. example/data/013_deck.json example/data/013_brawl.json)")]
		public static int DeckValidate(string[] args)
		{
			// Patches are applied in argument order, each over the result so far, so a later patch
			// wins where two set the same property.
			Console.WriteLine(Validate(File.ReadAllText(args[0]), args.Skip(1).Select(File.ReadAllText).ToArray()));
			return 0;
		}

		/// <summary>
		/// Merges the patches over the scenario (arrays are replaced), runs ValidateDeck (companion
		/// rules included), then ValidateCompanionRules on a fresh context, and prints both.
		/// </summary>
		public static string Validate(string scenarioJson, params string[] patches)
		{
			var merged = JObject.Parse(scenarioJson);
			foreach (var patch in patches)
			{
				// Objects merge property by property, but arrays are swapped whole: a patch with
				// "Cards":[x] leaves only x rather than appending it, while Owned {"1":4} patched
				// with {"2":1} keeps both keys.
				merged.Merge(JObject.Parse(patch), new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
			}
			// Fields missing from the merged JSON keep their DeckScenario initializers, such as
			// the empty lists.
			var scenario = merged.ToObject<DeckScenario>();
			var context = scenario.Context();
			// Companion rules are asked for in any format, so the result's CompanionIsValid reads them.
			var result = DeckValidation.ValidateDeck(context, (FormatType.Any, ContextType.CompanionValidity));
			var lines = new List<string>
			{
				$"IsValid: {result.IsValid}", $"IsMalformed: {result.IsMalformed}", $"CanSave: {result.CanSave}", $"CompanionIsValid: {result.CompanionIsValid}",
				$"IsCraftable: {result.IsCraftable(scenario.Wildcards)}",
				$"UnownedByRarity: {P016FrontDoorModels.List(result.GetUnownedCardCountsByRarity().Select(kv => $"{kv.Key}={kv.Value}"))}",
				$"TitlesOverRestrictedListQuota: {P016FrontDoorModels.List(result.CardTitlesOverRestrictedListQuota.Select(t => t.ToString()))}",
			};
			// Reflection adds only uint properties that are non-zero and Has-prefixed properties
			// that are true, so zero counts and false flags stay out of the output.
			lines.AddRange(typeof(ClientSideDeckValidationResult).GetProperties()
				.Where(p => (p.PropertyType == typeof(uint) && (uint)p.GetValue(result) != 0) || (p.Name.StartsWith("Has") && (bool)p.GetValue(result)))
				.Select(p => $"{p.Name}: {p.GetValue(result)}"));
			lines.Add($"IsCommander: {result.IsCommander}");
			// The null-conditional chains print "none" for a missing Info, CardId, TitleId or
			// Quantity instead of throwing.
			lines.AddRange(context.Errors.Select(e => $"Error {e.Type}: card {e.Info?.CardId?.ToString() ?? "none"} title {e.Info?.TitleId?.ToString() ?? "none"} quantity {e.Info?.Quantity?.ToString() ?? "none"}"));
			// A second Context() call builds a new context, so errors gathered during ValidateDeck
			// are not carried into this pass; companions are listed in ascending title id order.
			foreach (var (titleId, validity) in DeckValidation.ValidateCompanionRules(scenario.Context()).OrderBy(kv => kv.Key))
			{
				lines.Add($"Companion {titleId}: {(validity.IsValid ? "valid" : $"invalid, {validity.ReadOnlyErrors.Count} errors")}");
			}
			return string.Join(Environment.NewLine, lines);
		}

		/// <summary>The job's input: the format, the card data, the deck and the player's collection.</summary>
		public class DeckScenario
		{
			public ScenarioFormat Format;
			public List<CardInfo> Cards = new List<CardInfo>();
			public List<AbilityInfo> Abilities = new List<AbilityInfo>();
			public Deck Deck;
			/// <summary>Owned copies by printing id.</summary>
			public Dictionary<uint, int> Owned = new Dictionary<uint, int>();
			public List<uint> EmergencyBannedTitleIds = new List<uint>();
			public List<string> ReleasedSets = new List<string>();
			public List<DTO_CosmeticArtStyleEntry> ArtStyles = new List<DTO_CosmeticArtStyleEntry>();
			/// <summary>
			/// Wildcards held per rarity; only IsCraftable reads them.
			/// </summary>
			public Dictionary<Rarity, uint> Wildcards = new Dictionary<Rarity, uint>();
			public bool AllowUncollectedCards;
			/// <summary>
			/// CardPool has no initializer, so it stays null when the JSON omits it and reaches the
			/// context as null.
			/// </summary>
			public List<uint> CardPool;

			/// <summary>
			/// Each call builds a new lookup and context. The lambdas capture this scenario, so
			/// they read Owned, ReleasedSets and the ban list as they stand when the context calls
			/// them.
			/// </summary>
			public DeckValidationContext Context()
			{
				var lookup = new ScenarioCardData(Cards, Abilities);
				// Arguments in order: a delegate that returns 0 for every format, grpId and
				// command-zone flag; released means the card's SetCode is listed; owned per
				// printing comes from Owned, 0 if absent; owned per title sums every printing of
				// it, e.g. title 7 printed as ids 10 and 11 with Owned {10:2, 11:1} gives 3.
				return new DeckValidationContext(Deck, lookup, NullDesignerCardMetaData.Instance, (format, grpId, inCommandZone) => 0,
					card => ReleasedSets.Contains(card.SetCode), card => Owned.GetValueOrDefault(card.Id),
					titleId => lookup.PrintingsForTitleId(titleId).Sum(card => Owned.GetValueOrDefault(card.Id)), ArtStyles,
					EmergencyBannedTitleIds.Contains, Format, AllowUncollectedCards, CardPool);
			}
		}

		/// <summary>The card data of a scenario, looked up as 013 asks for it.</summary>
		public class ScenarioCardData : IDeckValidationCardDataLookup
		{
			private readonly Dictionary<uint, ICardInfo> _cards;
			private readonly Dictionary<uint, IAbilityInfo> _abilities;

			public ScenarioCardData(IEnumerable<CardInfo> cards, IEnumerable<AbilityInfo> abilities)
			{
				// A duplicate Id among the cards or among the abilities makes ToDictionary throw.
				_cards = cards.ToDictionary(c => c.Id, c => (ICardInfo)c);
				_abilities = abilities.ToDictionary(a => a.Id, a => (IAbilityInfo)a);
			}

			public bool TryGetPrinting(uint grpId, out ICardInfo cardInfo) => _cards.TryGetValue(grpId, out cardInfo);
			public bool TryGetAbility(uint abilityId, out IAbilityInfo abilityInfo) => _abilities.TryGetValue(abilityId, out abilityInfo);
			/// <summary>
			/// Scans every card on each call; a title with no printing yields nothing, so its owned
			/// total is 0.
			/// </summary>
			public IEnumerable<ICardInfo> PrintingsForTitleId(uint titleId) => _cards.Values.Where(c => c.TitleId == titleId);
		}

		/// <summary>A format as read from JSON; lists and maps left out are empty.</summary>
		public class ScenarioFormat : IFormatConfig
		{
			public string Name { get; set; } = "";
			public double DeckWeightScalar { get; set; }
			public FormatType FormatType { get; set; }
			public FormatSideboardBehavior SideboardBehavior { get; set; }
			public bool UseRebalancedCards { get; set; }
			public IReadOnlyList<string> LegalSets { get; set; } = Array.Empty<string>();
			/// <summary>
			/// Properties without an initializer take their type's default when the JSON omits
			/// them, unlike the lists and maps below.
			/// </summary>
			public IReadOnlyCollection<IReadOnlyCollection<ManaColor>> RestrictToColorIdentity { get; set; }
			public Quota MainDeckQuota { get; set; }
			public Quota? SideboardQuota { get; set; } = new Quota();
			public Quota? CommandZoneQuota { get; set; } = new Quota();
			public double DeckWeightQuotaMin { get; set; }
			public double DeckWeightQuotaMax { get; set; }
			public IReadOnlyList<CardType> DisallowedCardTypesForMainAndSideboard { get; set; }
			public IReadOnlyList<CardType> RestrictToCommandZoneCardType { get; set; }
			public IReadOnlyDictionary<Rarity, Quota> RarityPerCardQuotas { get; set; } = new Dictionary<Rarity, Quota>();
			public IReadOnlyDictionary<uint, Quota> IndividualCardQuotas { get; set; } = new Dictionary<uint, Quota>();
			public IReadOnlyCollection<uint> AllowedCardTitleIds { get; set; } = Array.Empty<uint>();
			public IReadOnlyCollection<uint> BannedCardTitleIds { get; set; } = Array.Empty<uint>();
			public IReadOnlyCollection<uint> SuspendedCardTitleIds { get; set; } = Array.Empty<uint>();
			public IReadOnlyCollection<uint> AllowedCommanderTitleIds { get; set; } = Array.Empty<uint>();
			public IReadOnlyCollection<uint> BannedAsCommanderTitleIds { get; set; } = Array.Empty<uint>();
		}
	}
}
