/*
 * Tests the card database that P007GrpdParser builds into SQLite from test XML: lookups and
 * searches rendered by P018CardDatabase.Describe, JSON round trips of ability and printing
 * records, SQLite export and reload of an ability row, the searcher's filter clearing and the
 * alt-printing cache, the alt-printing SQL against the parsed schema, and deck validation. Each
 * test needing a database parses a fresh one into its own temporary folder through BuildDatabase.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Alvivik.Ixrera.Gre.External.Messaging;
using Alvivik.Mtga.Cards.Database;
using GreClient.CardData;
using GreClient.CardData.ImportExport;
using Jobs;
using Microsoft.Data.Sqlite;
using Tests.P007;
using Xunit;

namespace Tests.P018
{
	public class CardDatabaseTests
	{
		/// <summary>
		/// The parse must succeed; the "1.0" passed here shows up as "GRP 1.0" in the versions
		/// line, and the parser writes CardDatabase.sqlite into the folder.
		/// </summary>
		static string BuildDatabase()
		{
			string dir = GrpdParserTests.TempDir();
			Assert.True(P007GrpdParser.Parse(GrpdParserTests.DataPath("007_grp_d.xml"), dir, "internal", "1.0", out _));
			return Path.Combine(dir, "CardDatabase.sqlite");
		}

		[Fact]
		public void CardDbJobLooksUpAndSearchesCards()
		{
			// Line endings are normalised so the output splits into the same lines on any
			// platform.
			string[] lines = P018CardDatabase.Describe(BuildDatabase(), "damage", Alvivik.Ixrera.Gre.External.Messaging.CardType.Creature, Alvivik.Ixrera.Gre.External.Messaging.CardColor.Green)
				.ReplaceLineEndings("\n").Split('\n');
			Assert.Contains("Versions: data 1.4.0.0, GRP 1.0", lines);
			Assert.Contains(lines, l => l.StartsWith("104: Kettlecrag Dragon / fr-FR Dragon de Crête-Chaudron | Creature — Dragon | ABC Rare | cost o4oRoR (mana value 6) | P/T 5/5"));
			Assert.Contains("    ability 1006 (Static): Creatures you control have trample. [refers to Trample] [not fully parsed]", lines);
			Assert.Contains("    alternate printing 109 (alt art True)", lines);
			Assert.Contains("    alternate of 104", lines);
			Assert.Contains("Type names: Creature=Creature/Créature, Land=Land/Terrain, Instant=Instant/Instant", lines);
			Assert.Contains("Prompt 1: Choose 2 cards to discard.", lines);
			// Nothing follows the colon, so no title contains "damage" though one card's rules
			// text does.
			Assert.Contains("Title contains 'damage': ", lines);
			Assert.Contains("Rules text contains 'damage': Kindle Jolt (106)", lines);
			Assert.Contains("Type Creature and colour Green: Fennick Bears (102), Quarrow Elves (103)", lines);
		}

		[Fact]
		public void AbilityJsonRoundTripKeepsANullBaseNumeralLevelPowerToughness()
		{
			var converter = new AbilityPrintingRecordConverter();
			var record = new AbilityPrintingRecord(id: 7, baseIdNumeral: null, levelRequirement: "2-5", power: new StringBackedInt("3"),
				toughness: new StringBackedInt("*"), isIntrinsicAbility: true);
			var read = Newtonsoft.Json.JsonConvert.DeserializeObject<AbilityPrintingRecord>(Newtonsoft.Json.JsonConvert.SerializeObject(record, converter), converter);
			// A null base numeral must come back null rather than 0, and power and toughness keep
			// their raw text, including "*".
			Assert.Equal(((uint?)null, "2-5", "3", "*", true), (read.BaseIdNumeral, read.LevelRequirement, read.Power.RawText, read.Toughness.RawText, read.IsIntrinsicAbility));
		}

		[Fact]
		public void AbilityRowWithNullBaseNumeralSavesAndLoads()
		{
			using var connection = new SqliteConnection("Data Source=:memory:");
			connection.Open();
			// The in-memory database lives only while this connection is open, so export and
			// reload must share it.
			CardDatabaseSqlExportTools.ExportAbilitiesToSqlite(connection, new MutableAbilityDataProvider(new[] { new AbilityPrintingRecord(id: 5, baseIdNumeral: null) }), null);
			var record = new SqlAbilityDataProvider(connection, null, null, null).GetAbilityRecordById(5);
			Assert.Equal((5u, (uint?)null), (record.Id, record.BaseIdNumeral));
		}

		[Fact]
		public void SearcherClearsExactTypeTokenFilterAndSkipsBatchedCacheChanges()
		{
			using var db = P018CardDatabase.Open(BuildDatabase());
			var searcher = new CardDatabaseSearcher(db);
			int all = searcher.CurrentList.Count;
			searcher.ChangeTypeFilter(new List<CardType> { CardType.Creature }, exact: true);
			searcher.ClearTypeFilter();
			// Clearing an exact type filter must bring back the full list, and ClearFilters must
			// likewise undo the token filter.
			Assert.Equal(all, searcher.CurrentList.Count);
			searcher.ChangeTokenFilter(true);
			searcher.ClearFilters();
			Assert.Equal(all, searcher.CurrentList.Count);

			db.AltPrintingProvider.GetBatchedAltGrpIds(new List<uint> { 104 })[104].Clear();
			// A second call still returns 109 after the first call's list was cleared, so changes
			// to a returned list don't reach later calls.
			Assert.Equal(new uint[] { 109 }, db.AltPrintingProvider.GetBatchedAltGrpIds(new List<uint> { 104 })[104]);
		}

		[Fact]
		public void AltPrintingQueriesRunOnParsedSchema()
		{
			using var connection = new SqliteConnection("Data Source=" + BuildDatabase());
			connection.Open();
			using var byBase = new SqliteCommand(AltPrintingRecordSqlHelper.SELECT_ID_BY_BASE_AND_SKIN, connection);
			byBase.Parameters.AddWithValue(AltPrintingRecordSqlHelper.BASEID_PARAM, 104);
			byBase.Parameters.AddWithValue(AltPrintingRecordSqlHelper.SKIN_PARAM, "EMBER");
			// The by-base-and-skin query only has to run on this schema; its result is not
			// checked. The command is then reused with the same parameters.
			byBase.ExecuteScalar();
			byBase.CommandText = AltPrintingRecordSqlHelper.SELECT_IDS_BY_BASE;
			// Microsoft.Data.Sqlite returns SQLite integers as long, hence 109L.
			Assert.Equal(109L, byBase.ExecuteScalar());
			using var ids = new SqliteCommand(AltPrintingRecordSqlHelper.SELECT_IDS_QUERY, connection);
			Assert.Equal(109L, ids.ExecuteScalar());
		}

		[Fact]
		public void CardPrintingRecordJsonRoundTripsSuffixDraftPromoAndInterchangeableTitle()
		{
			var converter = new CardPrintingRecordConverter(new Vellerel.Mtga.Utils.StringCache());
			var record = new CardPrintingRecord(grpId: 7, interchangeableTitleId: 42, collectorSuffix: "b", draftContent: false, promoLabel: "Harvest Fair");
			var back = Newtonsoft.Json.JsonConvert.DeserializeObject<CardPrintingRecord>(Newtonsoft.Json.JsonConvert.SerializeObject(record, converter), converter);
			// DraftContent is a nullable bool, so false must come back as false, not null.
			Assert.Equal((42u, "b", (bool?)false, "Harvest Fair"), (back.InterchangeableTitleId, back.CollectorSuffix, back.DraftContent, back.PromoLabel));
		}

		[Fact]
		public void DeckValidateDbJobJudgesEachDeck()
		{
			string[] lines = P018CardDatabase.ValidateDecks(BuildDatabase(), File.ReadAllText(GrpdParserTests.DataPath("018_decks.json")))
				.ReplaceLineEndings("\n").Split('\n');
			// The first output line is skipped; each deck line gives IsValid and CanSave, and
			// every invalid deck here can still be saved.
			Assert.Equal(new[]
			{
				"legal: IsValid True, CanSave True",
				"too-small: IsValid False, CanSave True, NumberLessThanRequiredInMain 24",
				"too-many-copies: IsValid False, CanSave True, NumberOfInvalidCards 1, NumberTooManyCardsByTitle 1",
				"banned-card: IsValid False, CanSave True, NumberOfInvalidCards 4, NumberBannedCards 4",
				"needs-wildcards: IsValid False, CanSave True, NumberOfMythicRareWCNeeded 3, HasUnOwnedCards True",
			}, lines.Skip(1));
		}
	}
}
