/*
 * Turns card records into rows of the Cards table and back. GetSqlCommandText builds the
 * parameterised INSERT once. GetSqlCommandParameters then fills one value per column for each
 * record, in the order of RECORD_FIELDS followed by SUPPLEMENTAL_FIELDS. SELECT_FORMAT, bound
 * through ID_PARAMETER, reads only RECORD_FIELDS, and RecordFromSqlResult rebuilds the record from
 * those columns by position. Both methods share one lock and one StringCache, so only one of them
 * runs at a time. Adding a field means adding it to RECORD_FIELDS and to SerializeField, and
 * reading it at the matching index, which shifts every later index.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Data.Sqlite;
using Vellerel.Mtga.Utils;
using Alvivik.Mtga.Cards;
using Alvivik.Mtga.Cards.Database;
using Alvivik.Mtga.Extensions;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.CardData.ImportExport
{
	/// <summary>
	/// Maps card records to and from rows of the Cards table. Lists are stored as comma-joined
	/// text ("1,2"), pairs as "a:b", linked conjurations as "ability:type:grpId" and the text
	/// change as "changed,source,original"; empty lists and blank strings are stored as NULL and
	/// read back empty. The supplemental columns hold the sort keys of primary cards.
	/// </summary>
	public static class CardPrintingRecordSqlHelper
	{
		/// <summary>
		/// Separates the items of a list column; the reader splits on the same characters, so the
		/// writer's "," and ":" literals must stay in step with them.
		/// </summary>
		private const char COMMA = ',';
		private const char COLON = ':';
		public const string TABLE_NAME = "Cards";

		/// <summary>
		/// Column order of INSERT and SELECT; RecordFromSqlResult reads by this position.
		/// </summary>
		public static readonly string[] RECORD_FIELDS = new[]
		{
			nameof(CardPrintingRecord.GrpId), nameof(CardPrintingRecord.ArtId), nameof(CardPrintingRecord.ArtPath), nameof(CardPrintingRecord.TitleId),
			nameof(CardPrintingRecord.AltTitleId), nameof(CardPrintingRecord.InterchangeableTitleId), nameof(CardPrintingRecord.FlavorTextId),
			nameof(CardPrintingRecord.ReminderTextId), nameof(CardPrintingRecord.TypeTextId), nameof(CardPrintingRecord.SubtypeTextId),
			nameof(CardPrintingRecord.ArtistCredit), nameof(CardPrintingRecord.ArtSize), nameof(CardPrintingRecord.Rarity), nameof(CardPrintingRecord.ExpansionCode),
			nameof(CardPrintingRecord.DigitalReleaseSet), nameof(CardPrintingRecord.IsToken), nameof(CardPrintingRecord.IsPrimaryCard),
			nameof(CardPrintingRecord.IsDigitalOnly), nameof(CardPrintingRecord.IsRebalanced), nameof(CardPrintingRecord.RebalancedCardGrpId),
			nameof(CardPrintingRecord.DefunctRebalancedCardGrpId), nameof(CardPrintingRecord.AlternateDeckLimit), nameof(CardPrintingRecord.CollectorNumber),
			nameof(CardPrintingRecord.CollectorMax), nameof(CardPrintingRecord.CollectorSuffix), nameof(CardPrintingRecord.DraftContent),
			nameof(CardPrintingRecord.UsesSideboard), nameof(CardPrintingRecord.OldSchoolManaText), nameof(CardPrintingRecord.LinkedFaceType),
			nameof(CardPrintingRecord.RawFrameDetail), nameof(CardPrintingRecord.Watermark), nameof(CardPrintingRecord.TextChangeData),
			nameof(CardPrintingRecord.Power), nameof(CardPrintingRecord.Toughness), nameof(CardPrintingRecord.Colors), nameof(CardPrintingRecord.ColorIdentity),
			nameof(CardPrintingRecord.FrameColors), nameof(CardPrintingRecord.IndicatorColors), nameof(CardPrintingRecord.Types), nameof(CardPrintingRecord.Subtypes),
			nameof(CardPrintingRecord.Supertypes), nameof(CardPrintingRecord.AbilityIds), nameof(CardPrintingRecord.HiddenAbilityIds),
			nameof(CardPrintingRecord.LinkedFaceGrpIds), nameof(CardPrintingRecord.LinkedAbilityTemplateCardGrpIds),
			nameof(CardPrintingRecord.AbilityIdToLinkedTokenGrpId), nameof(CardPrintingRecord.AbilityIdToLinkedConjurations),
			nameof(CardPrintingRecord.KnownSupportedStyles), nameof(CardPrintingRecord.AdditionalFrameDetails), nameof(CardPrintingRecord.ExtraFrameDetails),
			nameof(CardPrintingRecord.Tags), nameof(CardPrintingRecord.PromoLabel)
		};

		/// <summary>
		/// Fields declared INT NOT NULL; GrpId is also here but gets its primary-key definition
		/// first.
		/// </summary>
		private static readonly HashSet<string> INT_FIELDS = new HashSet<string>
		{
			nameof(CardPrintingRecord.GrpId), nameof(CardPrintingRecord.ArtId), nameof(CardPrintingRecord.TitleId), nameof(CardPrintingRecord.AltTitleId),
			nameof(CardPrintingRecord.InterchangeableTitleId), nameof(CardPrintingRecord.FlavorTextId), nameof(CardPrintingRecord.ReminderTextId),
			nameof(CardPrintingRecord.TypeTextId), nameof(CardPrintingRecord.SubtypeTextId), nameof(CardPrintingRecord.ArtSize), nameof(CardPrintingRecord.Rarity),
			nameof(CardPrintingRecord.RebalancedCardGrpId), nameof(CardPrintingRecord.DefunctRebalancedCardGrpId), nameof(CardPrintingRecord.AlternateDeckLimit),
			nameof(CardPrintingRecord.LinkedFaceType)
		};

		/// <summary>
		/// Fields declared BOOLEAN NOT NULL; the reader turns any non-zero integer in them into
		/// true.
		/// </summary>
		private static readonly HashSet<string> BOOL_FIELDS = new HashSet<string>
		{
			nameof(CardPrintingRecord.IsToken), nameof(CardPrintingRecord.IsPrimaryCard), nameof(CardPrintingRecord.IsDigitalOnly),
			nameof(CardPrintingRecord.IsRebalanced), nameof(CardPrintingRecord.UsesSideboard)
		};

		/// <summary>
		/// Column definitions, index-aligned with RECORD_FIELDS.
		/// </summary>
		public static readonly string[] SQL_TYPE_RECORD_FIELDS = RECORD_FIELDS.Select(field =>
			field == nameof(CardPrintingRecord.GrpId) ? field + " INT UNIQUE PRIMARY KEY NOT NULL"
			: INT_FIELDS.Contains(field) ? field + " INT NOT NULL"
			: BOOL_FIELDS.Contains(field) ? field + " BOOLEAN NOT NULL"
			: field == nameof(CardPrintingRecord.DraftContent) ? field + " BOOLEAN"
			: field + " TEXT").ToArray();

		/// <summary>
		/// One sort-key column per database sort type, filled for primary cards only.
		/// </summary>
		public static readonly string[] SUPPLEMENTAL_FIELDS = CardSortHelpers.DatabaseSortTypes.Select(CardSortHelpers.GetColumnName).ToArray();

		/// <summary>
		/// Column definitions for the sort keys, in the same order as SUPPLEMENTAL_FIELDS; the
		/// Title key is text and every other key is an integer.
		/// </summary>
		public static readonly string[] SUPPLEMENTAL_SQL_TYPE_FIELDS = CardSortHelpers.DatabaseSortTypes
			.Select(sortType => CardSortHelpers.GetColumnName(sortType) + (sortType == SortType.Title ? " TEXT" : " INT")).ToArray();

		/// <summary>
		/// Name of the GrpId parameter that a caller binds when running SELECT_FORMAT.
		/// </summary>
		public static readonly string ID_PARAMETER = "@GrpId";
		/// <summary>
		/// Columns are the record fields followed by the sort-key columns; {0} takes the list of
		/// value placeholders.
		/// </summary>
		public static readonly string INSERT_FORMAT = "INSERT INTO " + TABLE_NAME + "(" + string.Join(", ", RECORD_FIELDS.Concat(SUPPLEMENTAL_FIELDS)) + ") VALUES({0})";
		/// <summary>
		/// Selects only RECORD_FIELDS, so column positions 0 to 51 line up with the indices that
		/// RecordFromSqlResult reads.
		/// </summary>
		public static readonly string SELECT_FORMAT = "SELECT " + string.Join(", ", RECORD_FIELDS) + " FROM " + TABLE_NAME + " WHERE GrpId = " + ID_PARAMETER;
		/// <summary>
		/// Lists the GrpId of every row.
		/// </summary>
		public static readonly string SELECT_IDS_QUERY = "SELECT GrpId FROM " + TABLE_NAME;

		/// <summary>
		/// Held by both GetSqlCommandParameters and RecordFromSqlResult, so only one of those calls
		/// runs at a time across threads.
		/// </summary>
		private static readonly object _lock = new object();
		/// <summary>
		/// Every string read from a row passes through this one shared cache.
		/// </summary>
		private static readonly StringCache _sc = new StringCache();

		public static string GetSqlCommandText(out IReadOnlyList<SqliteParameter> parameters)
		{
			// Each column name is paired with its SQL definition by index, so both concatenations
			// must stay the same length and order.
			return SqlParameterUtil.GetSqlCommandText(RECORD_FIELDS.Concat(SUPPLEMENTAL_FIELDS).ToArray(), SQL_TYPE_RECORD_FIELDS.Concat(SUPPLEMENTAL_SQL_TYPE_FIELDS).ToArray(), INSERT_FORMAT, out parameters);
		}

		/// <summary>
		/// Fills parameterValues (cleared first) in the order of GetSqlCommandText's parameters;
		/// a sort key missing from sortOrder is stored as NULL.
		/// </summary>
		public static void GetSqlCommandParameters(CardPrintingRecord record, IReadOnlyDictionary<SortType, object> sortOrder, List<object> parameterValues)
		{
			// The caller's list is cleared and refilled under the lock, so one list must not be
			// filled by two threads at once.
			lock (_lock)
			{
				parameterValues.Clear();
				// Record values go first, in RECORD_FIELDS order, so that they line up with the
				// placeholders of GetSqlCommandText.
				foreach (string field in RECORD_FIELDS)
				{
					parameterValues.Add(SerializeField(record, field));
				}
				// Sort keys follow, one per database sort type. A null sortOrder or a null value
				// writes NULL, which is what keeps non-primary cards' keys empty.
				foreach (SortType sortType in CardSortHelpers.DatabaseSortTypes)
				{
					parameterValues.Add(sortOrder != null && sortOrder.TryGetValue(sortType, out object value) && value != null ? value : DBNull.Value);
				}
			}
		}

		/// <summary>
		/// Null, empty and whitespace-only strings are all written as NULL, so "  " reads back as
		/// an empty string.
		/// </summary>
		private static object Text(string value) => string.IsNullOrWhiteSpace(value) ? DBNull.Value : value;

		/// <summary>
		/// Items are joined with commas, and an empty list gives "", which Text turns into NULL.
		/// </summary>
		private static object Join<T>(IEnumerable<T> values, Func<T, string> toText) => Text(string.Join(",", values.Select(toText)));

		/// <summary>
		/// Gives the database value for one column name; enums become ints and every list becomes
		/// one text value.
		/// </summary>
		private static object SerializeField(CardPrintingRecord record, string field)
		{
			switch (field)
			{
				case nameof(CardPrintingRecord.GrpId): return record.GrpId;
				case nameof(CardPrintingRecord.ArtId): return record.ArtId;
				case nameof(CardPrintingRecord.ArtPath): return Text(record.ArtPath);
				case nameof(CardPrintingRecord.TitleId): return record.TitleId;
				case nameof(CardPrintingRecord.AltTitleId): return record.AltTitleId;
				case nameof(CardPrintingRecord.InterchangeableTitleId): return record.InterchangeableTitleId;
				case nameof(CardPrintingRecord.FlavorTextId): return record.FlavorTextId;
				case nameof(CardPrintingRecord.ReminderTextId): return record.ReminderTextId;
				case nameof(CardPrintingRecord.TypeTextId): return record.TypeTextId;
				case nameof(CardPrintingRecord.SubtypeTextId): return record.SubtypeTextId;
				case nameof(CardPrintingRecord.ArtistCredit): return Text(record.ArtistCredit);
				case nameof(CardPrintingRecord.ArtSize): return (int)record.ArtSize;
				case nameof(CardPrintingRecord.Rarity): return (int)record.Rarity;
				case nameof(CardPrintingRecord.ExpansionCode): return Text(record.ExpansionCode);
				case nameof(CardPrintingRecord.DigitalReleaseSet): return Text(record.DigitalReleaseSet);
				case nameof(CardPrintingRecord.IsToken): return record.IsToken;
				case nameof(CardPrintingRecord.IsPrimaryCard): return record.IsPrimaryCard;
				case nameof(CardPrintingRecord.IsDigitalOnly): return record.IsDigitalOnly;
				case nameof(CardPrintingRecord.IsRebalanced): return record.IsRebalanced;
				case nameof(CardPrintingRecord.RebalancedCardGrpId): return record.RebalancedCardGrpId;
				case nameof(CardPrintingRecord.DefunctRebalancedCardGrpId): return record.DefunctRebalancedCardGrpId;
				case nameof(CardPrintingRecord.AlternateDeckLimit): return record.AlternateDeckLimit;
				case nameof(CardPrintingRecord.CollectorNumber): return Text(record.CollectorNumber);
				case nameof(CardPrintingRecord.CollectorMax): return Text(record.CollectorMax);
				case nameof(CardPrintingRecord.CollectorSuffix): return Text(record.CollectorSuffix);
				// A nullable column: null is written as NULL and read back as null, not false.
				case nameof(CardPrintingRecord.DraftContent): return record.DraftContent.HasValue ? record.DraftContent.Value : DBNull.Value;
				case nameof(CardPrintingRecord.UsesSideboard): return record.UsesSideboard;
				case nameof(CardPrintingRecord.OldSchoolManaText): return Text(record.OldSchoolManaText);
				case nameof(CardPrintingRecord.LinkedFaceType): return (int)record.LinkedFaceType;
				case nameof(CardPrintingRecord.RawFrameDetail): return Text(record.RawFrameDetail);
				case nameof(CardPrintingRecord.Watermark): return Text(record.Watermark);
				case nameof(CardPrintingRecord.TextChangeData):
					// The default text change is written as NULL and read back as Default. Any
					// other change is written in changed, source, original order, for example
					// "7,8,9".
					return record.TextChangeData.Equals(TextChange.Default) ? DBNull.Value : string.Join(",", record.TextChangeData.ChangedAbilityId, record.TextChangeData.ChangeSourceId, record.TextChangeData.OriginalAbilityId);
				// A blank raw text is written as NULL and read back as StringBackedInt.UNDEFINED.
				case nameof(CardPrintingRecord.Power): return Text(record.Power.RawText);
				case nameof(CardPrintingRecord.Toughness): return Text(record.Toughness.RawText);
				// Enum values go in as invariant integer text, so a value of 2 is stored as "2"
				// under any culture.
				case nameof(CardPrintingRecord.Colors): return Join(record.Colors, x => ((int)x).ToString(CultureInfo.InvariantCulture));
				case nameof(CardPrintingRecord.ColorIdentity): return Join(record.ColorIdentity, x => ((int)x).ToString(CultureInfo.InvariantCulture));
				case nameof(CardPrintingRecord.FrameColors): return Join(record.FrameColors, x => ((int)x).ToString(CultureInfo.InvariantCulture));
				case nameof(CardPrintingRecord.IndicatorColors): return Join(record.IndicatorColors, x => ((int)x).ToString(CultureInfo.InvariantCulture));
				case nameof(CardPrintingRecord.Types): return Join(record.Types, x => ((int)x).ToString(CultureInfo.InvariantCulture));
				case nameof(CardPrintingRecord.Subtypes): return Join(record.Subtypes, x => ((int)x).ToString(CultureInfo.InvariantCulture));
				case nameof(CardPrintingRecord.Supertypes): return Join(record.Supertypes, x => ((int)x).ToString(CultureInfo.InvariantCulture));
				// A second part of 0 is left out and written back as 0, so (100,0) and (200,5)
				// give "100,200:5", which the reader's Pair turns into (100,0) and (200,5).
				case nameof(CardPrintingRecord.AbilityIds): return Join(record.AbilityIds, x => x.Item2 != 0 ? $"{x.Item1}:{x.Item2}" : $"{x.Item1}");
				case nameof(CardPrintingRecord.HiddenAbilityIds): return Join(record.HiddenAbilityIds, x => x.Item2 != 0 ? $"{x.Item1}:{x.Item2}" : $"{x.Item1}");
				case nameof(CardPrintingRecord.LinkedFaceGrpIds): return Join(record.LinkedFaceGrpIds, x => x.ToString(CultureInfo.InvariantCulture));
				case nameof(CardPrintingRecord.LinkedAbilityTemplateCardGrpIds): return Join(record.LinkedAbilityTemplateCardGrpIds, x => x.ToString(CultureInfo.InvariantCulture));
				case nameof(CardPrintingRecord.AbilityIdToLinkedTokenGrpId):
					// Each key is written once per token, so {10: [20, 21]} becomes "10:20,10:21",
					// and the reader groups these back by key.
					return Join(record.AbilityIdToLinkedTokenGrpId.SelectMany(x => x.Value.Select(y => (x.Key, y))), x => $"{x.Key}:{x.y}");
				case nameof(CardPrintingRecord.AbilityIdToLinkedConjurations):
					// Each conjuration of each ability becomes its own "ability:type:grpId" item;
					// the reader groups them back by ability id.
					return Join(record.AbilityIdToLinkedConjurations.SelectMany(x => x.Value.Select(y => (x.Key, y))), x => $"{x.Key}:{(int)x.y.ConjurationType}:{x.y.CardGrpId}");
				case nameof(CardPrintingRecord.KnownSupportedStyles): return Join(record.KnownSupportedStyles, x => x);
				case nameof(CardPrintingRecord.AdditionalFrameDetails): return Join(record.AdditionalFrameDetails, x => x);
				// The key is written as its integer value; the value text follows the first colon.
				case nameof(CardPrintingRecord.ExtraFrameDetails): return Join(record.ExtraFrameDetails, x => $"{(int)x.Key}:{x.Value}");
				case nameof(CardPrintingRecord.Tags): return Join(record.Tags, x => ((int)x).ToString(CultureInfo.InvariantCulture));
				case nameof(CardPrintingRecord.PromoLabel): return Text(record.PromoLabel);
				default:
					// Reached only by a name in RECORD_FIELDS that has no case here, so a new
					// field fails on its first insert.
					throw new ArgumentOutOfRangeException(nameof(field), "Unexpected field \"" + field + "\" for the Cards table.");
			}
		}

		/// <summary>
		/// Rebuilds a record from the current row of a SELECT over RECORD_FIELDS in order.
		/// </summary>
		public static CardPrintingRecord RecordFromSqlResult(SqliteDataReader reader)
		{
			// Expects the reader to be on a row of SELECT_FORMAT; the indices below are the
			// positions in RECORD_FIELDS.
			lock (_lock)
			{
				// Integer columns are read as 64-bit values and cast to uint.
				uint UInt(int i) => (uint)reader.GetInt64(i);
				// SQLite keeps booleans as integers, so any non-zero value reads as true.
				bool Bool(int i) => reader.GetInt64(i) != 0;
				// NULL reads as an empty string, never as null.
				string Str(int i) => reader.IsDBNull(i) ? string.Empty : _sc.Get(reader.GetString(i));
				// NULL or empty text gives no items, and empty entries between commas are dropped.
				string[] Parts(int i) => reader.IsDBNull(i) ? Array.Empty<string>() : reader.GetString(i).Split(COMMA, StringSplitOptions.RemoveEmptyEntries);
				// Parses each item as an invariant integer and converts it to the enum, so "2"
				// gives the member whose value is 2.
				T[] Enums<T>(int i) where T : Enum => Parts(i).Select(x => (T)Enum.ToObject(typeof(T), int.Parse(x, CultureInfo.InvariantCulture))).ToArray();
				(uint, uint) Pair(string x)
				{
					// An item with no colon yields a second value of 0, which matches how
					// SerializeField leaves out a zero second part.
					string[] p = x.Split(COLON);
					return (uint.Parse(p[0], CultureInfo.InvariantCulture), p.Length > 1 ? uint.Parse(p[1], CultureInfo.InvariantCulture) : 0u);
				}

				// The text change is read as three integers; any count other than three falls back
				// to TextChange.Default below.
				uint[] textChange = Parts(31).Select(x => uint.Parse(x, CultureInfo.InvariantCulture)).ToArray();
				// Groups the ability:token pairs by ability id and keeps each ability's tokens in
				// stored order.
				Dictionary<uint, IReadOnlyList<uint>> linkedTokens = Parts(45).Select(Pair).GroupBy(x => x.Item1)
					.ToDictionary(g => g.Key, g => (IReadOnlyList<uint>)g.Select(x => x.Item2).ToArray());
				// Parts 0, 1 and 2 are the ability id, the conjuration type value and the card
				// grpId.
				Dictionary<uint, IReadOnlyList<LinkedConjuration>> linkedConjurations = Parts(46).Select(x => x.Split(COLON)).GroupBy(p => uint.Parse(p[0], CultureInfo.InvariantCulture))
					.ToDictionary(g => g.Key, g => (IReadOnlyList<LinkedConjuration>)g.Select(p => new LinkedConjuration((ConjurationType)int.Parse(p[1], CultureInfo.InvariantCulture), uint.Parse(p[2], CultureInfo.InvariantCulture))).ToArray());
				// Splits only at the first colon, so "3:a:b" has key 3 and value "a:b".
				Dictionary<ExtraFrameDetailType, string> extraFrameDetails = Parts(49).Select(x => x.Split(COLON, 2))
					.ToDictionary(p => (ExtraFrameDetailType)int.Parse(p[0], CultureInfo.InvariantCulture), p => _sc.Get(p[1]));

				// The TextChange constructor takes source, original and changed, so stored item 0
				// goes last. Empty dictionaries are replaced with the shared empty ones, and a
				// NULL PromoLabel stays null, unlike the other strings, which become empty.
				return new CardPrintingRecord(UInt(0), UInt(1), Str(2), UInt(3), UInt(4), UInt(5), UInt(6), UInt(7), UInt(8), UInt(9), Str(10),
					(CardArtSize)reader.GetInt32(11), (CardRarity)reader.GetInt32(12), Str(13), Str(14), Bool(15), Bool(16), Bool(17), Bool(18), UInt(19), UInt(20), UInt(21),
					Str(22), Str(23), Str(24), reader.IsDBNull(25) ? null : Bool(25), Bool(26), Str(27), (LinkedFace)reader.GetInt32(28), Str(29), Str(30),
					textChange.Length == 3 ? new TextChange(textChange[1], textChange[2], textChange[0]) : TextChange.Default,
					reader.IsDBNull(32) ? StringBackedInt.UNDEFINED : new StringBackedInt(Str(32)), reader.IsDBNull(33) ? StringBackedInt.UNDEFINED : new StringBackedInt(Str(33)),
					Enums<CardColor>(34), Enums<CardColor>(35), Enums<CardColor>(36), Enums<CardColor>(37), Enums<CardType>(38), Enums<SubType>(39), Enums<SuperType>(40),
					Parts(41).Select(Pair).ToArray(), Parts(42).Select(Pair).ToArray(),
					Parts(43).Select(x => uint.Parse(x, CultureInfo.InvariantCulture)).ToArray(), Parts(44).Select(x => uint.Parse(x, CultureInfo.InvariantCulture)).ToArray(),
					linkedTokens.Count > 0 ? linkedTokens : DictionaryExtensions.Empty<uint, IReadOnlyList<uint>>(),
					linkedConjurations.Count > 0 ? linkedConjurations : DictionaryExtensions.Empty<uint, IReadOnlyList<LinkedConjuration>>(),
					Parts(47).Select(_sc.Get).ToArray(), Parts(48).Select(_sc.Get).ToArray(),
					extraFrameDetails.Count > 0 ? extraFrameDetails : DictionaryExtensions.Empty<ExtraFrameDetailType, string>(),
					Enums<MetaDataTag>(50), reader.IsDBNull(51) ? null : Str(51));
			}
		}
	}
}
