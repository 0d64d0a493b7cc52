/*
 * Rebuilds and updates tables in a SQLite database from data provider interfaces: versions, cards,
 * abilities, localizations, prompts, enums and alternate printings. Each method opens its own
 * command and transaction on the supplied connection, usually drops and recreates its table,
 * prepares one parameterized statement, rebinds its parameters for every record, and commits at
 * the end. The known-styles and tag methods issue UPDATE statements against Cards and Abilities,
 * so ExportCardsToSqlite and ExportAbilitiesToSqlite must have run first on the same database. An
 * exception in the middle of a method, such as the one VerifyParameterLength throws, skips the
 * commit, and disposing the transaction then rolls back that method's work.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GreClient.CardData.ImportExport;
using Microsoft.Data.Sqlite;
using Newtonsoft.Json.Linq;
using Alvivik.Mtga.Cards;
using Alvivik.Mtga.Cards.Database;
using Alvivik.Mtga.Cards.Text;
using Alvivik.Mtga.Extensions;
using Alvivik.Mtga.Loc;

namespace GreClient.CardData
{
	/// <summary>
	/// Stateless helpers. Every export method takes the connection from the caller, and none of
	/// them opens or closes it.
	/// </summary>
	public static class CardDatabaseSqlExportTools
	{
		/// <summary>
		/// Replaces the Versions table with exactly two rows, keyed "Data" and "GRP", each holding
		/// the provider's version converted to text.
		/// </summary>
		public static void ExportVersionInfoToSqlite(SqliteConnection dbConnection, IVersionProvider versionProvider, JObject timersBlob)
		{
			using SqliteCommand sqliteCommand = new SqliteCommand((string)null, dbConnection);
			using SqliteTransaction sqliteTransaction = dbConnection.BeginTransaction();
			// Microsoft.Data.Sqlite requires a command to carry the connection's active
			// transaction. Without this assignment, every execute call in the method would throw.
			sqliteCommand.Transaction = sqliteTransaction;
			sqliteCommand.CommandText = "DROP TABLE IF EXISTS Versions";
			sqliteCommand.ExecuteNonQuery();
			sqliteCommand.CommandText = "CREATE TABLE Versions(Type TEXT PRIMARY KEY UNIQUE NOT NULL, Version TEXT NOT NULL)";
			sqliteCommand.ExecuteNonQuery();
			sqliteCommand.CommandText = "INSERT INTO Versions(Type, Version) VALUES(@type, @version)";
			sqliteCommand.Parameters.Add(new SqliteParameter("@type", SqliteType.Text, 10));
			sqliteCommand.Parameters.Add(new SqliteParameter("@version", SqliteType.Text, 20));
			// The INSERT is prepared once. The two rows below only change the bound values before
			// each execute.
			sqliteCommand.Prepare();
			sqliteCommand.Parameters[0].Value = "Data";
			sqliteCommand.Parameters[1].Value = versionProvider.DataVersion.ToString();
			sqliteCommand.ExecuteNonQuery();
			sqliteCommand.Parameters[0].Value = "GRP";
			sqliteCommand.Parameters[1].Value = versionProvider.GrpVersion.ToString();
			sqliteCommand.ExecuteNonQuery();
			sqliteTransaction.Commit();
		}

		/// <summary>
		/// Recreates the Cards table, inserts one row per card id, and adds the lookup indexes
		/// after every row is written. Only primary cards get sort-order values. Every other card
		/// passes an empty sort dictionary to the parameter helper.
		/// </summary>
		public static void ExportCardsToSqlite(SqliteConnection dbConnection, ICardDataProvider cardDataProvider, IGreLocProvider greLocProvider, JObject timersBlob)
		{
			using SqliteCommand sqliteCommand = new SqliteCommand((string)null, dbConnection);
			using SqliteTransaction sqliteTransaction = dbConnection.BeginTransaction();
			sqliteCommand.Transaction = sqliteTransaction;
			sqliteCommand.CommandText = "DROP TABLE IF EXISTS Cards";
			sqliteCommand.ExecuteNonQuery();
			// The column list is the helper's record fields followed by its supplemental fields.
			// The insert text and parameters from GetSqlCommandText must match this layout.
			sqliteCommand.CommandText = "CREATE TABLE Cards(" + string.Join(", ", CardPrintingRecordSqlHelper.SQL_TYPE_RECORD_FIELDS) + ", " + string.Join(", ", CardPrintingRecordSqlHelper.SUPPLEMENTAL_SQL_TYPE_FIELDS) + ")";
			sqliteCommand.ExecuteNonQuery();
			IReadOnlyList<SqliteParameter> parameters;
			// The helper returns both the INSERT text and its parameter list. The loop below
			// relies on GetSqlCommandParameters producing values in the same order and at least
			// the same count.
			sqliteCommand.CommandText = CardPrintingRecordSqlHelper.GetSqlCommandText(out parameters);
			sqliteCommand.Parameters.AddRange(parameters);
			sqliteCommand.Prepare();
			// Each dash, plus, minus and colon character, plus space, comma and apostrophe, is
			// prefixed with a backslash. This keeps a character like '-' from forming a range
			// inside the regex character class built on the next line.
			IEnumerable<string> enumerable = from x in MTGA.Loc.Constants.DASH_CHARS.Concat(MTGA.Loc.Constants.PLUS_CHARS).Concat(MTGA.Loc.Constants.MINUS_CHARS)
				.Concat(MTGA.Loc.Constants.COLON_CHARS)
				.Concat(" ,'")
				select $"\\{x}";
			Regex orderRegex = new Regex("[" + string.Join(string.Empty, enumerable) + "]", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.ExplicitCapture | RegexOptions.Compiled);
			// Reused for every card and cleared at the top of each iteration. Without the clear, a
			// non-primary card would carry the previous primary card's sort values.
			Dictionary<SortType, object> sortOrder = new Dictionary<SortType, object>(10);
			// The value buffer is allocated once and refilled by the helper for each card.
			List<object> paramValues = new List<object>(parameters.Count);
			foreach (uint cardId in cardDataProvider.GetCardIds())
			{
				CardPrintingData cardPrintingById = cardDataProvider.GetCardPrintingById(cardId, (string)null);
				sortOrder.Clear();
				if (cardPrintingById.IsPrimaryCard)
				{
					foreach (SortType databaseSortType in CardSortHelpers.DatabaseSortTypes)
					{
						if (databaseSortType == SortType.Title)
						{
							// The title sort key is the en-US title after SafeSubstring(20),
							// lowercased, with every matched character removed. For example,
							// "jace, the mind" becomes "jacethemind".
							sortOrder[databaseSortType] = orderRegex.Replace(greLocProvider.GetLocalizedText(cardPrintingById.TitleId, "en-US", false).SafeSubstring(20).ToLowerInvariant(), string.Empty);
						}
						else
						{
							// Every other database sort type takes its value from the function
							// that CardSortHelpers returns for that type.
							sortOrder[databaseSortType] = CardSortHelpers.GetDatabaseSortOrderFunc(databaseSortType)(cardPrintingById);
						}
					}
				}
				CardPrintingRecordSqlHelper.GetSqlCommandParameters(cardPrintingById.Record, sortOrder, paramValues);
				for (int i = 0; i < parameters.Count; i++)
				{
					// Parameters are matched to values by position, so index i of paramValues must
					// belong to parameter i.
					sqliteCommand.Parameters[i].Value = paramValues[i];
					// The check runs on every column, but only Text parameters can fail it. One
					// oversized value aborts the whole Cards export, because the commit is never
					// reached.
					VerifyParameterLength(paramValues[i], sqliteCommand.Parameters[i], "Cards", cardId);
				}
				sqliteCommand.ExecuteNonQuery();
			}
			// The insert parameters are removed so the CREATE INDEX statements run with nothing
			// bound. Building the indexes after the bulk insert also spares SQLite from updating
			// them row by row.
			sqliteCommand.Parameters.Clear();
			sqliteCommand.CommandText = "CREATE INDEX idx_card_title ON Cards(TitleId)";
			sqliteCommand.ExecuteNonQuery();
			sqliteCommand.CommandText = "CREATE INDEX idx_card_interchangeableTitle ON Cards(InterchangeableTitleId)";
			sqliteCommand.ExecuteNonQuery();
			sqliteCommand.CommandText = "CREATE INDEX idx_card_artId ON Cards(ArtId)";
			sqliteCommand.ExecuteNonQuery();
			sqliteCommand.CommandText = "CREATE INDEX idx_card_expansionCode ON Cards(ExpansionCode)";
			sqliteCommand.ExecuteNonQuery();
			sqliteCommand.CommandText = "CREATE INDEX idx_card_isPrimaryCard ON Cards(IsPrimaryCard)";
			sqliteCommand.ExecuteNonQuery();
			sqliteTransaction.Commit();
		}

		/// <summary>
		/// Fills the KnownSupportedStyles column of rows already in Cards, matched by GrpId. A card
		/// id with no matching row updates nothing and raises no error.
		/// </summary>
		public static void ExportKnownSupportedStylesToSqlite(SqliteConnection dbConnection, ICardDataProvider cardDataProvider, JObject timersBlob)
		{
			using SqliteCommand sqliteCommand = new SqliteCommand((string)null, dbConnection);
			using SqliteTransaction sqliteTransaction = dbConnection.BeginTransaction();
			sqliteCommand.Transaction = sqliteTransaction;
			sqliteCommand.CommandText = "UPDATE Cards SET KnownSupportedStyles = @knownStyles WHERE GrpId = @grpId";
			sqliteCommand.Parameters.Add(new SqliteParameter("@knownStyles", SqliteType.Text, 100));
			sqliteCommand.Parameters.Add(new SqliteParameter("@grpId", SqliteType.Integer, 10));
			sqliteCommand.Prepare();
			foreach (uint cardId in cardDataProvider.GetCardIds())
			{
				CardPrintingRecord cardRecordById = cardDataProvider.GetCardRecordById(cardId, (string)null);
				// The styles are joined with commas, so two styles whose text is "x" and "y" are
				// stored as "x,y". An empty list stores an empty string, not NULL.
				sqliteCommand.Parameters[0].Value = (cardRecordById.KnownSupportedStyles.Count > 0) ? string.Join(",", cardRecordById.KnownSupportedStyles) : string.Empty;
				sqliteCommand.Parameters[1].Value = cardRecordById.GrpId;
				sqliteCommand.ExecuteNonQuery();
			}
			sqliteTransaction.Commit();
		}

		/// <summary>
		/// Writes ability tags into the existing Abilities table by Id. The tags are stored as a
		/// comma-separated list of their integer values.
		/// </summary>
		public static void ExportAbilityMetaDataTagsToSqlite(SqliteConnection dbConnection, IAbilityDataProvider abilityProvider)
		{
			using SqliteCommand sqliteCommand = new SqliteCommand((string)null, dbConnection);
			using SqliteTransaction sqliteTransaction = dbConnection.BeginTransaction();
			sqliteCommand.Transaction = sqliteTransaction;
			sqliteCommand.CommandText = "UPDATE Abilities SET Tags = @tags WHERE Id = @id";
			sqliteCommand.Parameters.Add(new SqliteParameter("@tags", SqliteType.Text, 100));
			sqliteCommand.Parameters.Add(new SqliteParameter("@id", SqliteType.Integer, 10));
			sqliteCommand.Prepare();
			foreach (uint abilityId in abilityProvider.GetAbilityIds())
			{
				AbilityPrintingRecord abilityRecordById = abilityProvider.GetAbilityRecordById(abilityId);
				SqliteParameter tagsParameter = sqliteCommand.Parameters[0];
				object value;
				// Abilities with no tags get SQL NULL here, while untagged cards get an empty
				// string in ExportCardMetaDataTagsToSqlite.
				if (abilityRecordById.Tags.Count <= 0)
				{
					value = DBNull.Value;
				}
				else
				{
					// Each tag is cast to int before joining, so tags with values 3 and 7 become
					// "3,7" and the enum names never appear.
					value = string.Join(",", from x in abilityRecordById.Tags
						select (int)x);
				}
				tagsParameter.Value = value;
				sqliteCommand.Parameters[1].Value = abilityRecordById.Id;
				sqliteCommand.ExecuteNonQuery();
			}
			sqliteTransaction.Commit();
		}

		/// <summary>
		/// Same approach as the ability tag update, but for Cards by GrpId, with an empty string
		/// for untagged cards.
		/// </summary>
		public static void ExportCardMetaDataTagsToSqlite(SqliteConnection dbConnection, ICardDataProvider cardDataProvider)
		{
			using SqliteCommand sqliteCommand = new SqliteCommand((string)null, dbConnection);
			using SqliteTransaction sqliteTransaction = dbConnection.BeginTransaction();
			sqliteCommand.Transaction = sqliteTransaction;
			sqliteCommand.CommandText = "UPDATE Cards SET Tags = @tags WHERE GrpId = @grpId";
			sqliteCommand.Parameters.Add(new SqliteParameter("@tags", SqliteType.Text, 100));
			sqliteCommand.Parameters.Add(new SqliteParameter("@grpId", SqliteType.Integer, 10));
			sqliteCommand.Prepare();
			foreach (uint cardId in cardDataProvider.GetCardIds())
			{
				CardPrintingRecord cardRecordById = cardDataProvider.GetCardRecordById(cardId, (string)null);
				string text = ((cardRecordById.Tags.Count > 0) ? string.Join(",", from x in cardRecordById.Tags
					select (int)x) : string.Empty);
				sqliteCommand.Parameters[0].Value = text;
				// The joined list must fit the 100-character parameter size, or the exception
				// rolls back every tag update made in this call.
				VerifyParameterLength(text, sqliteCommand.Parameters[0], "Cards", cardId);
				sqliteCommand.Parameters[1].Value = cardRecordById.GrpId;
				sqliteCommand.ExecuteNonQuery();
			}
			sqliteTransaction.Commit();
		}

		/// <summary>
		/// Recreates the Abilities table and inserts one row per ability id, using the same
		/// positional parameter matching as the card export. No indexes are added.
		/// </summary>
		public static void ExportAbilitiesToSqlite(SqliteConnection dbConnection, IAbilityDataProvider abilityDataProvider, JObject timersBlob)
		{
			using SqliteCommand sqliteCommand = new SqliteCommand((string)null, dbConnection);
			using SqliteTransaction sqliteTransaction = dbConnection.BeginTransaction();
			sqliteCommand.Transaction = sqliteTransaction;
			sqliteCommand.CommandText = "DROP TABLE IF EXISTS Abilities";
			sqliteCommand.ExecuteNonQuery();
			sqliteCommand.CommandText = "CREATE TABLE Abilities(" + string.Join(", ", AbilityPrintingRecordSqlHelper.SQL_TYPE_RECORD_FIELDS) + ")";
			sqliteCommand.ExecuteNonQuery();
			IReadOnlyList<SqliteParameter> parameters;
			sqliteCommand.CommandText = AbilityPrintingRecordSqlHelper.GetSqlCommandText(out parameters);
			sqliteCommand.Parameters.AddRange(parameters);
			sqliteCommand.Prepare();
			List<object> paramValues = new List<object>(parameters.Count);
			foreach (uint abilityId in abilityDataProvider.GetAbilityIds())
			{
				AbilityPrintingRecordSqlHelper.GetSqlCommandParameters(abilityDataProvider.GetAbilityRecordById(abilityId), paramValues);
				for (int i = 0; i < parameters.Count; i++)
				{
					sqliteCommand.Parameters[i].Value = paramValues[i];
					VerifyParameterLength(paramValues[i], sqliteCommand.Parameters[i], "Abilities", abilityId);
				}
				sqliteCommand.ExecuteNonQuery();
			}
			sqliteCommand.Parameters.Clear();
			sqliteTransaction.Commit();
		}

		/// <summary>
		/// Drops SearchLocalizations and Localizations, records every loc id once in Localizations,
		/// then builds one Localizations_&lt;short code&gt; table for each card language. All of
		/// this runs inside a single transaction.
		/// </summary>
		public static void ExportLocToSqlite(SqliteConnection dbConnection, IGreLocProvider greLocProvider, JObject timersBlob)
		{
			using SqliteCommand sqliteCommand = new SqliteCommand((string)null, dbConnection);
			using SqliteTransaction sqliteTransaction = dbConnection.BeginTransaction();
			sqliteCommand.Transaction = sqliteTransaction;
			sqliteCommand.CommandText = "DROP TABLE IF EXISTS SearchLocalizations";
			sqliteCommand.ExecuteNonQuery();
			sqliteCommand.CommandText = "DROP TABLE IF EXISTS Localizations";
			sqliteCommand.ExecuteNonQuery();
			sqliteCommand.CommandText = "CREATE TABLE Localizations(LocId INT NOT NULL, PRIMARY KEY (LocId))";
			sqliteCommand.ExecuteNonQuery();
			Dictionary<string, int> dictionary = new Dictionary<string, int>(10);
			for (int i = 0; i < Languages.CardLanguages.Length; i++)
			{
				dictionary[Languages.CardLanguages[i]] = i;
			}
			// The set removes duplicate ids, so the LocId primary key insert below cannot fail on
			// a repeat. The same set is reused for every language table.
			HashSet<uint> locIds = greLocProvider.GetLocIds().ToHashSet();
			sqliteCommand.CommandText = "INSERT INTO Localizations(LocId) VALUES (@locId)";
			sqliteCommand.Parameters.Add(new SqliteParameter("@locId", SqliteType.Integer, 10));
			sqliteCommand.Prepare();
			foreach (uint item in locIds)
			{
				sqliteCommand.Parameters[0].Value = item;
				sqliteCommand.ExecuteNonQuery();
			}
			// The per-language method sets its own command text and parameters on this same
			// command, so the loc id parameter has to be removed first.
			sqliteCommand.Parameters.Clear();
			string[] cardLanguages = Languages.CardLanguages;
			foreach (string langCode in cardLanguages)
			{
				ExportLocToSqliteForLanguage(sqliteCommand, greLocProvider, locIds, langCode);
			}
			sqliteCommand.CommandText = "CREATE UNIQUE INDEX idx_loc ON Localizations (LocId)";
			sqliteCommand.ExecuteNonQuery();
			sqliteTransaction.Commit();
		}

		/// <summary>
		/// Builds one language table keyed by (LocId, Formatted), so a loc id has one row per
		/// stored text variant, up to five. It shares the caller's command and transaction.
		/// </summary>
		private static void ExportLocToSqliteForLanguage(SqliteCommand dbCommand, IGreLocProvider greLocProvider, IEnumerable<uint> locIds, string langCode)
		{
			string shortLangCode = Languages.ShortLangCodes[langCode];
			string tableName = "Localizations_" + shortLangCode;
			dbCommand.CommandText = "DROP TABLE IF EXISTS " + tableName;
			dbCommand.ExecuteNonQuery();
			dbCommand.CommandText = "CREATE TABLE " + tableName + "(LocId INT NOT NULL, Formatted INT NOT NULL, Loc TEXT, PRIMARY KEY (LocId, Formatted))";
			dbCommand.ExecuteNonQuery();
			// The text variants are computed in parallel, so results go into a thread-safe bag.
			// The bag's order is not defined, which means row insertion order can differ between
			// runs.
			ConcurrentBag<LocEntry> formattedLoc = new ConcurrentBag<LocEntry>();
			Parallel.ForEach(locIds, delegate(uint locId)
			{
				string localizedText = greLocProvider.GetLocalizedText(locId, langCode, true);
				string formattedText = LocalizationManagerUtils.FormatLocalizedText(localizedText);
				string rawText = LocalizationManagerUtils.StripLocalizedText(localizedText);
				// The raw text is kept only when it differs from the formatted text, ignoring
				// case. A null here means no Raw row is written.
				if (string.Equals(rawText, formattedText, StringComparison.OrdinalIgnoreCase))
				{
					rawText = null;
				}
				// The search text follows the same rule: it is dropped when it matches the
				// formatted text, ignoring case.
				string searchText = LocalizationManagerUtils.NormalizeLocalizedText(localizedText);
				if (string.Equals(searchText, formattedText, StringComparison.OrdinalIgnoreCase))
				{
					searchText = null;
				}
				// Only for ja-JP: the formatted text is normalized after its furigana are removed.
				// It is dropped when it equals the search text, or the formatted text when the
				// search text was already dropped.
				string kanjiSearchText = ((langCode == "ja-JP") ? LocalizationManagerUtils.NormalizeLocalizedText(LocalizationManagerUtils.RemoveFurigana(formattedText)) : null);
				if (kanjiSearchText != null)
				{
					if (string.Equals(kanjiSearchText, searchText ?? formattedText, StringComparison.OrdinalIgnoreCase))
					{
						kanjiSearchText = null;
					}
				}
				// Also only for ja-JP: the furigana replace the base text before normalizing, and
				// the same duplicate check against the search or formatted text applies.
				string furiganaSearchText = ((langCode == "ja-JP") ? LocalizationManagerUtils.NormalizeLocalizedText(LocalizationManagerUtils.ReplaceWithFurigana(formattedText)) : null);
				if (furiganaSearchText != null)
				{
					if (string.Equals(furiganaSearchText, searchText ?? formattedText, StringComparison.OrdinalIgnoreCase))
					{
						furiganaSearchText = null;
					}
				}
				LocEntry entry = new LocEntry
				{
					LocId = locId,
					FormattedText = formattedText,
					RawText = rawText,
					SearchText = searchText,
					KanjiSearchText = kanjiSearchText,
					FuriganaSearchText = furiganaSearchText
				};
				formattedLoc.Add(entry);
			});
			// Writing happens here, on one thread, because the single command and its parameters
			// are reused for every row.
			dbCommand.CommandText = "INSERT INTO " + tableName + "(LocId, Formatted, Loc) VALUES (@locId, @formatted, @loc)";
			dbCommand.Parameters.Add(new SqliteParameter("@locId", SqliteType.Integer, 10));
			dbCommand.Parameters.Add(new SqliteParameter("@formatted", SqliteType.Integer, 1));
			dbCommand.Parameters.Add(new SqliteParameter("@loc", SqliteType.Text, 2500));
			dbCommand.Prepare();
			// Every entry gets a Formatted row. Raw, Search, Kanji and Furigana rows are added
			// only when their text survived the duplicate checks above.
			foreach (LocEntry item in formattedLoc)
			{
				uint locId = item.LocId;
				dbCommand.Parameters[0].Value = locId;
				dbCommand.Parameters[1].Value = LocFormats.Formatted;
				dbCommand.Parameters[2].Value = item.FormattedText;
				// Every stored variant must fit the 2500-character Loc parameter. A longer text
				// throws and rolls back the whole localization export.
				VerifyParameterLength(item.FormattedText, dbCommand.Parameters[2], tableName, locId);
				dbCommand.ExecuteNonQuery();
				if (item.RawText != null)
				{
					dbCommand.Parameters[0].Value = locId;
					dbCommand.Parameters[1].Value = LocFormats.Raw;
					dbCommand.Parameters[2].Value = item.RawText;
					VerifyParameterLength(item.RawText, dbCommand.Parameters[2], tableName, locId);
					dbCommand.ExecuteNonQuery();
				}
				if (item.SearchText != null)
				{
					dbCommand.Parameters[0].Value = locId;
					dbCommand.Parameters[1].Value = LocFormats.Search;
					dbCommand.Parameters[2].Value = item.SearchText;
					VerifyParameterLength(item.SearchText, dbCommand.Parameters[2], tableName, locId);
					dbCommand.ExecuteNonQuery();
				}
				if (item.KanjiSearchText != null)
				{
					dbCommand.Parameters[0].Value = locId;
					dbCommand.Parameters[1].Value = LocFormats.Kanji;
					dbCommand.Parameters[2].Value = item.KanjiSearchText;
					VerifyParameterLength(item.KanjiSearchText, dbCommand.Parameters[2], tableName, locId);
					dbCommand.ExecuteNonQuery();
				}
				if (item.FuriganaSearchText != null)
				{
					dbCommand.Parameters[0].Value = locId;
					dbCommand.Parameters[1].Value = LocFormats.Furigana;
					dbCommand.Parameters[2].Value = item.FuriganaSearchText;
					VerifyParameterLength(item.FuriganaSearchText, dbCommand.Parameters[2], tableName, locId);
					dbCommand.ExecuteNonQuery();
				}
			}
			// The parameters are cleared so the next language, or the caller's index statement,
			// starts from an empty parameter list.
			dbCommand.Parameters.Clear();
			dbCommand.CommandText = "CREATE INDEX idx_loc_" + shortLangCode + " ON " + tableName + "(Loc)";
			dbCommand.ExecuteNonQuery();
		}

		/// <summary>
		/// Recreates Prompts with one row per prompt id, mapping each prompt to its loc id. A
		/// repeated prompt id would violate the unique key and throw.
		/// </summary>
		public static void ExportPromptsToSqlite(SqliteConnection dbConnection, IPromptProvider promptProvider, JObject timersBlob)
		{
			using SqliteCommand sqliteCommand = new SqliteCommand((string)null, dbConnection);
			using SqliteTransaction sqliteTransaction = dbConnection.BeginTransaction();
			sqliteCommand.Transaction = sqliteTransaction;
			sqliteCommand.CommandText = "DROP TABLE IF EXISTS Prompts";
			sqliteCommand.ExecuteNonQuery();
			sqliteCommand.CommandText = "CREATE TABLE Prompts(Id INT UNIQUE PRIMARY KEY NOT NULL, LocId INT NOT NULL)";
			sqliteCommand.ExecuteNonQuery();
			sqliteCommand.CommandText = "INSERT INTO Prompts(Id, LocId) VALUES(@promptId, @locId)";
			sqliteCommand.Parameters.Add(new SqliteParameter("@promptId", SqliteType.Integer, 10));
			sqliteCommand.Parameters.Add(new SqliteParameter("@locId", SqliteType.Integer, 10));
			sqliteCommand.Prepare();
			foreach (int promptId in promptProvider.GetPromptIds())
			{
				uint locId = promptProvider.GetLocId(promptId);
				sqliteCommand.Parameters[0].Value = promptId;
				sqliteCommand.Parameters[1].Value = locId;
				sqliteCommand.ExecuteNonQuery();
			}
			sqliteCommand.Parameters.Clear();
			sqliteTransaction.Commit();
		}

		/// <summary>
		/// Recreates Enums with one row per (type, value) pair from the provider, each holding the
		/// loc id for that pair. A repeated pair would break the composite primary key.
		/// </summary>
		public static void ExportEnumsToSqlite(SqliteConnection dbConnection, IGreLocProvider greEnumProvider, JObject timersBlob)
		{
			using SqliteCommand sqliteCommand = new SqliteCommand((string)null, dbConnection);
			using SqliteTransaction sqliteTransaction = dbConnection.BeginTransaction();
			sqliteCommand.Transaction = sqliteTransaction;
			sqliteCommand.CommandText = "DROP TABLE IF EXISTS Enums";
			sqliteCommand.ExecuteNonQuery();
			sqliteCommand.CommandText = "CREATE TABLE Enums(Type TEXT NOT NULL, Value INT NOT NULL, LocId INT NOT NULL, PRIMARY KEY (Type, Value))";
			sqliteCommand.ExecuteNonQuery();
			sqliteCommand.CommandText = "INSERT INTO Enums(Type, Value, LocId) VALUES(@enumType, @enumValue, @locId)";
			sqliteCommand.Parameters.Add(new SqliteParameter("@enumType", SqliteType.Integer, 20));
			sqliteCommand.Parameters.Add(new SqliteParameter("@enumValue", SqliteType.Integer, 10));
			sqliteCommand.Parameters.Add(new SqliteParameter("@locId", SqliteType.Integer, 10));
			sqliteCommand.Prepare();
			foreach (var enumItem in greEnumProvider.GetEnums())
			{
				string enumType = enumItem.Item1;
				int enumValue = enumItem.Item2;
				uint enumLocId = greEnumProvider.GetEnumLocId(enumType, enumValue);
				sqliteCommand.Parameters[0].Value = enumType;
				sqliteCommand.Parameters[1].Value = enumValue;
				sqliteCommand.Parameters[2].Value = enumLocId;
				sqliteCommand.ExecuteNonQuery();
			}
			sqliteCommand.Parameters.Clear();
			sqliteCommand.CommandText = "CREATE UNIQUE INDEX idx_enum ON Enums (Type, Value)";
			sqliteCommand.ExecuteNonQuery();
			sqliteTransaction.Commit();
		}

		/// <summary>
		/// Runs two local exports, each with its own transaction. AltPrintings is committed before
		/// AltToBasePrintings is rebuilt, so a failure in the second export leaves the first one's
		/// rows in place.
		/// </summary>
		public static void ExportAltPrintingsToSqlite(SqliteConnection dbConnection, IAltPrintingProvider altPrintingProvider)
		{
			void ExportAltPrintingsToSqlite(SqliteConnection dbConnection2, IAltPrintingProvider altPrintingProvider2)
			{
				using SqliteCommand sqliteCommand = new SqliteCommand((string)null, dbConnection2);
				using SqliteTransaction sqliteTransaction = dbConnection2.BeginTransaction();
				sqliteCommand.Transaction = sqliteTransaction;
				sqliteCommand.CommandText = "DROP TABLE IF EXISTS AltPrintings";
				sqliteCommand.ExecuteNonQuery();
				sqliteCommand.CommandText = "CREATE TABLE AltPrintings(" + string.Join(", ", AltPrintingRecordSqlHelper.SQL_TYPE_RECORD_FIELDS) + ")";
				sqliteCommand.ExecuteNonQuery();
				IReadOnlyList<SqliteParameter> parameters;
				sqliteCommand.CommandText = AltPrintingRecordSqlHelper.GetSqlCommandText(out parameters);
				sqliteCommand.Parameters.AddRange(parameters);
				sqliteCommand.Prepare();
				List<object> paramValues = new List<object>(parameters.Count);
				foreach (uint altGrpIdKey in altPrintingProvider2.GetAltGrpIdKeys())
				{
					AltPrintingRecordSqlHelper.GetSqlCommandParameters(altPrintingProvider2.GetRecord(altGrpIdKey), paramValues);
					for (int i = 0; i < parameters.Count; i++)
					{
						// Null values are bound as DBNull.Value so they are stored as SQL NULL,
						// because Microsoft.Data.Sqlite does not treat a null parameter Value as
						// NULL.
						sqliteCommand.Parameters[i].Value = paramValues[i] ?? DBNull.Value;
					}
					sqliteCommand.ExecuteNonQuery();
				}
				sqliteTransaction.Commit();
			}
			void ExportBasePrintingsToSqlite(SqliteConnection dbConnection2, IAltPrintingProvider altPrintingProvider2)
			{
				using SqliteCommand sqliteCommand = new SqliteCommand((string)null, dbConnection2);
				using SqliteTransaction sqliteTransaction = dbConnection2.BeginTransaction();
				sqliteCommand.Transaction = sqliteTransaction;
				sqliteCommand.CommandText = "DROP TABLE IF EXISTS AltToBasePrintings";
				sqliteCommand.ExecuteNonQuery();
				// The helper's PRIMARY_KEY clause is added after the column list as a table
				// constraint.
				sqliteCommand.CommandText = "CREATE TABLE AltToBasePrintings(" + string.Join(", ", BasePrintingRecordSqlHelper.SQL_TYPE_RECORD_FIELDS) + "," + BasePrintingRecordSqlHelper.PRIMARY_KEY + ")";
				sqliteCommand.ExecuteNonQuery();
				IReadOnlyList<SqliteParameter> parameters;
				sqliteCommand.CommandText = BasePrintingRecordSqlHelper.GetSqlCommandText(out parameters);
				sqliteCommand.Parameters.AddRange(parameters);
				sqliteCommand.Prepare();
				List<object> paramValues = new List<object>(parameters.Count);
				foreach (uint altGrpIdKey in altPrintingProvider2.GetAltGrpIdKeys())
				{
					// One row is written per (alt id, base id) pair, so an alternate printing with
					// three base ids yields three rows.
					foreach (uint baseGrpId in altPrintingProvider2.GetRecord(altGrpIdKey).BaseGrpIds)
					{
						BasePrintingRecordSqlHelper.GetSqlCommandParameters(altGrpIdKey, baseGrpId, paramValues);
						for (int i = 0; i < parameters.Count; i++)
						{
							sqliteCommand.Parameters[i].Value = paramValues[i];
						}
						sqliteCommand.ExecuteNonQuery();
					}
				}
				sqliteTransaction.Commit();
			}
			ExportAltPrintingsToSqlite(dbConnection, altPrintingProvider);
			ExportBasePrintingsToSqlite(dbConnection, altPrintingProvider);
		}

		/// <summary>
		/// Removes one alternate printing from both AltPrintings and AltToBasePrintings inside a
		/// single transaction, so either both deletes commit or neither does.
		/// </summary>
		public static void DeleteAltPrintingsRecord(SqliteConnection dbConnection, uint altGrpId)
		{
			using SqliteCommand sqliteCommand = new SqliteCommand((string)null, dbConnection);
			using SqliteTransaction sqliteTransaction = dbConnection.BeginTransaction();
			sqliteCommand.Transaction = sqliteTransaction;
			sqliteCommand.CommandText = "DELETE FROM AltPrintings WHERE AltGrpId = " + AltPrintingRecordSqlHelper.ALTID_PARAM;
			sqliteCommand.Parameters.Add(SqlParameterUtil.CreateParameter(AltPrintingRecordSqlHelper.ALTID_PARAM, SqliteType.Integer, false));
			sqliteCommand.Parameters[0].Value = altGrpId;
			sqliteCommand.Prepare();
			sqliteCommand.ExecuteNonQuery();
			sqliteCommand.CommandText = "DELETE FROM AltToBasePrintings WHERE AltGrpId = " + BasePrintingRecordSqlHelper.ALTID_PARAM;
			// The first statement's parameter is removed before the second statement's parameter
			// is added, so only one parameter is bound at index 0.
			sqliteCommand.Parameters.Clear();
			sqliteCommand.Parameters.Add(SqlParameterUtil.CreateParameter("AltGrpId", SqliteType.Integer, false));
			sqliteCommand.Parameters[0].Value = altGrpId;
			sqliteCommand.Prepare();
			sqliteCommand.ExecuteNonQuery();
			sqliteTransaction.Commit();
		}

		/// <summary>
		/// No transaction is opened here because SQLite refuses to run VACUUM inside an open
		/// transaction.
		/// </summary>
		public static void VacuumSqlite(SqliteConnection dbConnection)
		{
			using SqliteCommand sqliteCommand = new SqliteCommand((string)null, dbConnection);
			sqliteCommand.Parameters.Clear();
			sqliteCommand.CommandText = "VACUUM";
			sqliteCommand.ExecuteNonQuery();
		}

		/// <summary>
		/// Throws when a Text parameter's value, converted with ToString, is longer than the
		/// parameter's declared Size. With Size 100, a 100-character value passes and a
		/// 101-character value throws. Parameters of other types are never checked.
		/// </summary>
		public static void VerifyParameterLength(object parameterValue, SqliteParameter parameter, string table, object id)
		{
			if (parameter.SqliteType == SqliteType.Text && parameterValue.ToString().Length > parameter.Size)
			{
				throw new Exception($"Length of column {parameter.ParameterName} for {id} in {table} table is longer ({parameterValue.ToString().Length}) than the SQL parameter maximum size ({parameter.Size}).");
			}
		}

		/// <summary>
		/// Holds one loc id's text variants for a single language, between the parallel computation
		/// and the serial insert.
		/// </summary>
		private struct LocEntry
		{
			public uint LocId;

			/// <summary>
			/// Always written, as the Formatted row.
			/// </summary>
			public string FormattedText;

			/// <summary>
			/// A null in this field or any later field means that variant matched the text it was
			/// compared with and gets no row.
			/// </summary>
			public string RawText;

			public string SearchText;

			public string KanjiSearchText;

			public string FuriganaSearchText;
		}
	}
}
