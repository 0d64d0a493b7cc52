/*
 * Runs the deck validation job on a shared scenario read from example/data, with small JSON
 * patches applied on top, and checks the printed result lines. Validate hands the scenario and
 * patches to P013DeckValidation.Validate and splits the returned text into lines, so tests look
 * for exact lines such as "IsValid: True". One theory breaks each rule with a patch, another
 * checks each companion, and a last test validates one context twice around Reset.
 */
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Jobs;
using Newtonsoft.Json.Linq;
using SelbeRel.DeckValidation.Client;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.Enums.Format;
using Xunit;

namespace Tests.P013
{
	public class DeckValidationTests
	{
		/// <summary>
		/// CallerFilePath supplies this source file's path, so the data is found in example/data
		/// two levels above this file's folder, whatever the working directory is.
		/// </summary>
		static string Data(string name, [CallerFilePath] string here = "") =>
			File.ReadAllText(Path.Combine(Path.GetDirectoryName(here), "..", "..", "example", "data", name));

		/// <summary>The standard scenario, with the brawl patch first when asked, then the case's patch.</summary>
		static string[] Validate(bool brawl, string patch) =>
			P013DeckValidation.Validate(Data("013_deck.json"), (brawl ? new[] { Data("013_brawl.json"), patch } : new[] { patch }))
				.ReplaceLineEndings("\n").Split('\n');

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void DeckValidateJobFindsTheScenarioDecksValid(bool brawl)
		{
			// An empty patch leaves the scenario as stored, and that scenario must pass every
			// check.
			var lines = Validate(brawl, "{}");
			Assert.Contains("IsValid: True", lines);
			Assert.Contains("CompanionIsValid: True", lines);
			Assert.DoesNotContain(lines, l => l.StartsWith("Error"));
		}

		[Theory]
		// deck size per pile (an absurd sideboard is counted against the format's max)
		[InlineData(false, "{Deck:{MainDeck:[{cardId:1,quantity:51},{cardId:2,quantity:4},{cardId:3,quantity:4}]}}", "NumberLessThanRequiredInMain: 1")]
		[InlineData(false, "{Deck:{Sideboard:[{cardId:1,quantity:16}]}}", "NumberMoreThanXInSideboard: 1")]
		[InlineData(false, "{Deck:{Sideboard:[{cardId:1,quantity:51}]}}", "NumberMoreThanXInSideboard: 36")]
		// copies per title, per card entry, and by rarity quota
		[InlineData(false, "{Deck:{MainDeck:[{cardId:1,quantity:51},{cardId:2,quantity:5},{cardId:3,quantity:4}]}}", "NumberTooManyCardsByTitle: 1")]
		[InlineData(false, "{Deck:{MainDeck:[{cardId:1,quantity:251},{cardId:2,quantity:4},{cardId:3,quantity:4}]}}", "NumberTooManyCardsByTitle: 1")]
		[InlineData(false, "{Format:{RarityPerCardQuotas:{Common:{Min:0,Max:1},Uncommon:{Min:0,Max:1},Rare:{Min:0,Max:1},Mythic:{Min:0,Max:1}}}}", "NumberTooManyCardsByTitle: 6")]
		[InlineData(false, "{Format:{IndividualCardQuotas:{'1002':{Min:0,Max:1}}}}", "TitlesOverRestrictedListQuota: 1002")]
		// banned, suspended, emergency-banned
		[InlineData(false, "{Format:{BannedCardTitleIds:[1002]}}", "NumberBannedCards: 4")]
		[InlineData(false, "{Format:{SuspendedCardTitleIds:[1002]}}", "NumberBannedCards: 4")]
		[InlineData(false, "{EmergencyBannedTitleIds:[1003]}", "NumberEmergencyBannedCards: 4")]
		// format legality: sets, rarity, colour identity
		[InlineData(false, "{Format:{LegalSets:['XYZ']}}", "NumberNonFormatCard: 2")]
		[InlineData(false, "{Format:{RarityPerCardQuotas:{Common:{Min:0,Max:0}}}}", "NumberNonFormatCard: 2")]
		[InlineData(false, "{Format:{RestrictToColorIdentity:[['White']]}}", "NumberNonFormatCard: 2")]
		// ownership and wildcards (the scenario holds 2 rare wildcards)
		[InlineData(false, "{Deck:{MainDeck:[{cardId:1,quantity:52},{cardId:2,quantity:4},{cardId:4,quantity:4}]}}", "IsCraftable: False")]
		[InlineData(false, "{Deck:{MainDeck:[{cardId:1,quantity:52},{cardId:2,quantity:4},{cardId:4,quantity:3}]},Owned:{'2':2}}", "UnownedByRarity: Common=2,Rare=2")]
		[InlineData(false, "{Owned:{'1':0}}", "NumberOfUnownedUncraftableCards: 1")]
		// commander and partners
		[InlineData(false, "{Deck:{CommandZone:[{cardId:6,quantity:1}]}}", "HasCommanderButShouldNot: True")]
		[InlineData(true, "{Deck:{CommandZone:[]}}", "HasNoCommanderButShould: True")]
		[InlineData(true, "{Deck:{CommandZone:[{cardId:2,quantity:1}]}}", "HasInvalidCommander: True")]
		[InlineData(true, "{Deck:{MainDeck:[{cardId:1,quantity:55},{cardId:4,quantity:4}]}}", "NumberInvalidCardsForCommander: 4")]
		[InlineData(true, "{Format:{BannedAsCommanderTitleIds:[1006]}}", "NumberBannedAsCommanderCards: 1")]
		[InlineData(true, "{Deck:{MainDeck:[{cardId:1,quantity:54},{cardId:2,quantity:4}],CommandZone:[{cardId:7,quantity:1},{cardId:8,quantity:1}]}}", "IsValid: True")]
		[InlineData(true, "{Deck:{MainDeck:[{cardId:1,quantity:54},{cardId:2,quantity:4}],CommandZone:[{cardId:7,quantity:1},{cardId:9,quantity:1}]}}", "HasInvalidCommander: True")]
		public void EachRuleShowsInTheResult(bool brawl, string patch, string expected)
		{
			// Each patch is applied after the brawl patch when brawl is true.
			var lines = Validate(brawl, patch);
			Assert.Contains(expected, lines);
			// IsValid must be False for every broken rule except two: the all-valid partner case,
			// and NumberBannedAsCommanderCards, which is reported without making the deck invalid.
			Assert.Equal(expected != "IsValid: True" && !expected.StartsWith("NumberBannedAsCommander"), lines.Contains("IsValid: False"));
		}

		[Theory]
		[InlineData(11, "Companion 428567: invalid, 1 errors")] // Gyruda: even mana values
		[InlineData(12, "Companion 428571: valid")] // Jegantha: no repeated mana symbol
		[InlineData(13, "Companion 428579: invalid, 2 errors")] // Kaheera: creature types
		[InlineData(14, "Companion 428582: invalid, 2 errors")] // Keruga: mana value 3 or more
		[InlineData(15, "Companion 428587: valid")] // Lurrus: permanents of mana value 2 or less
		[InlineData(16, "Companion 428590: invalid, 2 errors")] // Lutri: singleton titles
		[InlineData(17, "Companion 428595: invalid, 1 errors")] // Obosh: odd mana values
		[InlineData(18, "Companion 428606: valid")] // Umori: one shared card type
		[InlineData(19, "Companion 428610: invalid, 1 errors")] // Yorion: 20 cards over the minimum
		[InlineData(20, "Companion 428614: invalid, 1 errors")] // Zirda: permanents with activated abilities
		public void EachCompanionRuleIsChecked(int companion, string expected)
		{
			// The patch puts the companion card in both the sideboard and Companions and marks one
			// copy owned, so the cases differ only in which card is used.
			var lines = Validate(false, $"{{Deck:{{Sideboard:[{{cardId:{companion},quantity:1}}],Companions:[{{cardId:{companion},quantity:1}}]}},Owned:{{'{companion}':1}}}}");
			// The companion result is the last output line, and the CompanionIsValid line must
			// agree with it.
			Assert.Equal(expected, lines.Last());
			Assert.Contains($"CompanionIsValid: {expected.EndsWith(": valid")}", lines);
		}

		[Fact]
		public void AResetContextValidatesTheDeckAgainAsAFreshOne()
		{
			var scenario = JObject.Parse(Data("013_deck.json"));
			// Merging adds card 16 as a sideboard companion with one owned copy. The companion id
			// checked below is 428590.
			scenario.Merge(JObject.Parse("{Deck:{Sideboard:[{cardId:16,quantity:1}],Companions:[{cardId:16,quantity:1}]},Owned:{'16':1}}"));
			var context = scenario.ToObject<P013DeckValidation.DeckScenario>().Context();
			// Only the companion validity context is run, with FormatType.Any.
			var first = DeckValidation.ValidateDeck(context, (FormatType.Any, ContextType.CompanionValidity));
			int lutriErrors = context.ReadOnlyCompanionValidity[428590].ReadOnlyErrors.Count;
			// Reset must clear the earlier results. The second run must report the same two errors
			// rather than add to them, and the same overall validity.
			context.Reset();
			var again = DeckValidation.ValidateDeck(context, (FormatType.Any, ContextType.CompanionValidity));
			Assert.Equal(2, lutriErrors);
			Assert.Equal(lutriErrors, context.ReadOnlyCompanionValidity[428590].ReadOnlyErrors.Count);
			Assert.Equal(first.IsValid, again.IsValid);
		}
	}
}
