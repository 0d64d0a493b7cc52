/*
 * Runs whole-database SQLite queries on a private read-only connection and turns the resulting
 * GrpIds into printings through the injected card data provider. Every query goes through Query,
 * which locks the connection, binds named parameters and materializes all rows before releasing
 * it; Printings then maps ids to printings outside the lock and drops ids the provider does not
 * know. Printings by title id can be served from a map that PreloadPrintingsByTitleIdCache fills,
 * and Dispose closes the connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.Data.Sqlite;
using GreClient.CardData;
using GreClient.CardData.ImportExport;
using Vellerel.Mtga;
using Alvivik.Mtga.Extensions;
using Alvivik.Mtga.Loc;
using Alvivik.Mtga.Loc.CachingPatterns;

namespace Alvivik.Mtga.Cards.Database
{
	/// <summary>
	/// Whole-database queries (sets, printings by title, art, set or name, every title and ability
	/// text) over its own read-only connection. Printings come from the card data provider, so they
	/// share its caches.
	/// </summary>
	public class SqlDirectDatabaseUtilities : IDatabaseUtilities, IDisposable
	{
		private readonly SqliteConnection _dbConnection;
		private readonly IBILogger _biLogger;
		private readonly ICardDataProvider _cardDataProvider;
		private readonly IAbilityDataProvider _abilityDataProvider;
		private readonly ICachingPattern<uint, CardPrintingRecord> _cardRecordCache;
		private readonly ICachingPattern<uint, CardPrintingData> _cardPrintingCache;
		private readonly ICachingPattern<(uint, bool), string> _textCache;
		private readonly bool _useAndroidFix;
		private readonly Dictionary<uint, IReadOnlyList<CardPrintingData>> _printingsByTitleId = new Dictionary<uint, IReadOnlyList<CardPrintingData>>();

		public SqlDirectDatabaseUtilities(string dbPath, IBILogger biLogger, ICardDataProvider cardDataProvider, IAbilityDataProvider abilityDataProvider, ICachingPattern<uint, CardPrintingRecord> cardRecordCache, ICachingPattern<uint, CardPrintingData> cardPrintingCache, ICachingPattern<(uint, bool), string> textCache, ISqlHelper sqlHelper, bool useAndroidFix)
		{
			_biLogger = biLogger ?? new NullBILogger();
			_cardDataProvider = cardDataProvider ?? NullCardDataProvider.Default;
			_abilityDataProvider = abilityDataProvider ?? NullAbilityDataProvider.Default;
			_cardRecordCache = cardRecordCache ?? new NullCache<uint, CardPrintingRecord>();
			_cardPrintingCache = cardPrintingCache ?? new NullCache<uint, CardPrintingData>();
			_textCache = textCache ?? new NullCache<(uint, bool), string>();
			_useAndroidFix = useAndroidFix;
			// A connection of its own, opened read-only with a private SQLite cache.
			_dbConnection = SqlCardDatabaseUtils.CreateCardDatabaseConnection(dbPath, SqliteCacheMode.Private, SqliteOpenMode.ReadOnly, sqlHelper);
		}

		/// <summary>
		/// The read delegate runs while the lock is held, once per row, and the whole result is
		/// copied to a list before the lock is released.
		/// </summary>
		private List<T> Query<T>(string sql, Func<SqliteDataReader, T> read, params (string name, object value)[] parameters)
		{
			List<T> result = new List<T>();
			lock (_dbConnection)
			{
				using SqliteCommand command = new SqliteCommand(sql, _dbConnection);
				foreach (var (name, value) in parameters)
				{
					// Values are bound as parameters; only table names and ORDER BY columns are
					// ever concatenated into the SQL text.
					command.Parameters.AddWithValue(name, value);
				}
				using SqliteDataReader reader = command.CheckedExecuteReader(CommandBehavior.Default, _biLogger);
				while (reader.Read())
				{
					result.Add(read(reader));
				}
			}
			return result;
		}

		private IReadOnlyList<CardPrintingData> Printings(string sql, params (string name, object value)[] parameters)
		{
			// SQL order is kept: ids map to printings in the order the query returned them, and
			// null printings are removed.
			return Query(sql, reader => (uint)reader.GetInt64(0), parameters)
				.Select(grpId => _cardDataProvider.GetCardPrintingById(grpId))
				.Where(printing => printing != null)
				.ToList();
		}

		private static string EnglishTable => "Localizations_" + Languages.ShortLangCodes["en-US"];

		public ISet<string> SetsInDatabase()
		{
			return Query("SELECT DISTINCT ExpansionCode FROM Cards WHERE ExpansionCode IS NOT NULL", reader => reader.GetString(0)).ToHashSet();
		}

		public ISet<string> DigitalReleaseSetsInDatabase()
		{
			// Empty strings are excluded as well as NULLs, so cards without a digital release set
			// add nothing.
			return Query("SELECT DISTINCT DigitalReleaseSet FROM Cards WHERE DigitalReleaseSet IS NOT NULL AND DigitalReleaseSet <> ''", reader => reader.GetString(0)).ToHashSet();
		}

		public IReadOnlyDictionary<uint, CardPrintingData> GetAllPrintings()
		{
			Dictionary<uint, CardPrintingData> result = new Dictionary<uint, CardPrintingData>();
			foreach (uint grpId in _cardDataProvider.GetCardIds())
			{
				// Goes through the provider, so results share its caches; ids whose printing is
				// null are left out.
				CardPrintingData printing = _cardDataProvider.GetCardPrintingById(grpId);
				if (printing != null)
				{
					result[grpId] = printing;
				}
			}
			return result;
		}

		/// <summary>
		/// Primary printings ordered by the given sort keys in turn, then by GrpId.
		/// </summary>
		public IReadOnlyList<CardPrintingData> GetPrimaryPrintings(params SortType[] sortTypes)
		{
			// Sort types outside DatabaseSortTypes are dropped silently and GrpId is always the
			// final key. Example: no sort types, or only unsupported ones, give "ORDER BY GrpId".
			IEnumerable<string> orderBy = (sortTypes ?? Array.Empty<SortType>())
				.Where(CardSortHelpers.DatabaseSortTypes.Contains)
				.Select(CardSortHelpers.GetColumnName)
				.Append("GrpId");
			// Column names are concatenated because SQL parameters bind values, not identifiers.
			return Printings("SELECT GrpId FROM Cards WHERE IsPrimaryCard = 1 ORDER BY " + string.Join(", ", orderBy));
		}

		public IReadOnlyList<CardPrintingData> GetPrintingsByTitleId(uint titleId)
		{
			lock (_printingsByTitleId)
			{
				// Only preloaded titles are answered here; a miss is not stored, so it queries the
				// database on every call until the next preload.
				if (_printingsByTitleId.TryGetValue(titleId, out IReadOnlyList<CardPrintingData> cached))
				{
					return cached;
				}
			}
			// Runs after the lock on the map is released, so a slow query does not block other
			// callers of the map.
			return Printings("SELECT GrpId FROM Cards WHERE TitleId = @titleId ORDER BY GrpId", ("@titleId", titleId));
		}

		public IReadOnlyList<CardPrintingData> GetPrintingsByArtId(uint artId)
		{
			return Printings("SELECT GrpId FROM Cards WHERE ArtId = @artId ORDER BY GrpId", ("@artId", artId));
		}

		public IReadOnlyList<CardPrintingData> GetPrintingsByExpansion(string expansionCode)
		{
			// Null is sent as an empty string.
			return Printings("SELECT GrpId FROM Cards WHERE ExpansionCode = @set ORDER BY GrpId", ("@set", expansionCode ?? string.Empty));
		}

		public IReadOnlyList<CardPrintingData> GetPrintingsByEnglishTitle(string title)
		{
			return GetPrintingsByTitle(EnglishTable, title);
		}

		public IReadOnlyList<CardPrintingData> GetPrintingsByLocalizedTitle(string title)
		{
			// The table follows Languages.CurrentLanguage at call time.
			return GetPrintingsByTitle("Localizations_" + Languages.ShortLangCodes[Languages.CurrentLanguage], title);
		}

		/// <summary>
		/// A title matches its formatted or raw text, ignoring case.
		/// </summary>
		private IReadOnlyList<CardPrintingData> GetPrintingsByTitle(string table, string title)
		{
			// DISTINCT is needed because one card can match through both its raw and its formatted
			// row, giving two join rows. SQLite's NOCASE folds only ASCII letters.
			return Printings("SELECT DISTINCT c.GrpId FROM Cards c JOIN " + table + " l ON l.LocId = c.TitleId WHERE l.Loc = @title COLLATE NOCASE AND l.Formatted IN (@raw, @formatted) ORDER BY c.GrpId",
				("@title", title ?? string.Empty), ("@raw", (int)LocFormats.Raw), ("@formatted", (int)LocFormats.Formatted));
		}

		/// <summary>
		/// Title ids of non-token cards printed or released digitally in one of the sets. Pauper
		/// keeps commons, artisan commons and uncommons; without isRebalanced, rebalanced printings
		/// are left out.
		/// </summary>
		public IReadOnlyCollection<uint> GetTitleIdsLegalForFormatData(IReadOnlyCollection<string> allowedSets, bool isPauper, bool isArtisan, bool isRebalanced)
		{
			HashSet<string> sets = new HashSet<string>(allowedSets ?? Array.Empty<string>());
			// NULL set columns become empty strings, so such a row passes only if allowedSets
			// contains an empty string.
			var rows = Query("SELECT TitleId, ExpansionCode, DigitalReleaseSet, Rarity, IsRebalanced FROM Cards WHERE IsToken = 0",
				reader => (titleId: (uint)reader.GetInt64(0), set: reader.IsDBNull(1) ? string.Empty : reader.GetString(1), digitalSet: reader.IsDBNull(2) ? string.Empty : reader.GetString(2), rarity: (CardRarity)reader.GetInt32(3), rebalanced: reader.GetInt64(4) != 0));
			return rows.Where(row => sets.Contains(row.set) || sets.Contains(row.digitalSet))
				.Where(row => !isPauper || row.rarity == CardRarity.Common)
				.Where(row => !isArtisan || row.rarity == CardRarity.Common || row.rarity == CardRarity.Uncommon)
				.Where(row => isRebalanced || !row.rebalanced)
				.Select(row => row.titleId)
				.ToHashSet();
		}

		public IReadOnlyDictionary<string, IReadOnlyDictionary<uint, string>> GetAllLocalizationData()
		{
			Dictionary<string, IReadOnlyDictionary<uint, string>> result = new Dictionary<string, IReadOnlyDictionary<uint, string>>();
			foreach (string language in Languages.CardLanguages)
			{
				// One query per card language, formatted text only; ToDictionary throws if a LocId
				// repeats within a table.
				result[language] = Query("SELECT LocId, Loc FROM Localizations_" + Languages.ShortLangCodes[language] + " WHERE Formatted = @formatted",
					reader => ((uint)reader.GetInt64(0), reader.IsDBNull(1) ? string.Empty : reader.GetString(1)), ("@formatted", (int)LocFormats.Formatted))
					.ToDictionary(x => x.Item1, x => x.Item2);
			}
			return result;
		}

		public IReadOnlyDictionary<uint, (string PrettyTitle, string SetCode)> GetAllEnglishCardTitles()
		{
			// LEFT JOIN keeps cards that have no English title row; their title is an empty
			// string, as is a NULL expansion code.
			return Query("SELECT c.GrpId, l.Loc, c.ExpansionCode FROM Cards c LEFT JOIN " + EnglishTable + " l ON l.LocId = c.TitleId AND l.Formatted = @formatted",
					reader => ((uint)reader.GetInt64(0), reader.IsDBNull(1) ? string.Empty : reader.GetString(1), reader.IsDBNull(2) ? string.Empty : reader.GetString(2)),
					("@formatted", (int)LocFormats.Formatted))
				.ToDictionary(x => x.Item1, x => (x.Item2, x.Item3));
		}

		/// <summary>
		/// The raw (tag-free) text where one is stored, else the formatted one.
		/// </summary>
		public IReadOnlyDictionary<uint, string> GetAllEnglishAbilitiesText()
		{
			// COALESCE takes the raw row's text when present, else the formatted one, else NULL,
			// which becomes an empty string.
			return Query("SELECT a.Id, COALESCE(r.Loc, f.Loc) FROM Abilities a LEFT JOIN " + EnglishTable + " r ON r.LocId = a.TextId AND r.Formatted = @raw LEFT JOIN " + EnglishTable + " f ON f.LocId = a.TextId AND f.Formatted = @formatted",
					reader => ((uint)reader.GetInt64(0), reader.IsDBNull(1) ? string.Empty : reader.GetString(1)),
					("@raw", (int)LocFormats.Raw), ("@formatted", (int)LocFormats.Formatted))
				.ToDictionary(x => x.Item1, x => x.Item2);
		}

		public void PreloadPrintingsByTitleIdCache()
		{
			// Built outside the lock from GetAllPrintings, grouped by title and sorted by GrpId to
			// match the order of the uncached query.
			Dictionary<uint, IReadOnlyList<CardPrintingData>> byTitle = GetAllPrintings().Values
				.GroupBy(printing => printing.TitleId)
				.ToDictionary(g => g.Key, g => (IReadOnlyList<CardPrintingData>)g.OrderBy(printing => printing.GrpId).ToList());
			lock (_printingsByTitleId)
			{
				// Clear and refill happen under one lock, so readers never see a half-filled map;
				// titles absent from the new data are dropped.
				_printingsByTitleId.Clear();
				foreach (var entry in byTitle)
				{
					_printingsByTitleId[entry.Key] = entry.Value;
				}
			}
		}

		public void Dispose()
		{
			// Closes the connection this class opened itself, then empties the preloaded map.
			_dbConnection?.Dispose();
			lock (_printingsByTitleId)
			{
				_printingsByTitleId.Clear();
			}
		}
	}
}
