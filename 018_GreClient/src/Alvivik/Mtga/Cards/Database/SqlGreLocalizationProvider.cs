/*
 * Reads localized strings, loc-id searches and enum-to-loc-id mappings from a read-only SQLite
 * database through one connection opened in the constructor. Every query runs under a lock on that
 * connection, and prepared commands are built lazily and reused: per language short code for text,
 * and per language and term count for search. Text for the current language is cached by loc id
 * and format flag, and that cache is cleared when the language-changed signal fires. Enum loc ids
 * are cached by type name and value. The full id and enum lists load once, and Dispose unhooks the
 * signal and releases the connection, commands and caches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.Data.Sqlite;
using Vellerel.Mtga;
using Vellerel.Mtga.Utils;
using Alvivik.Mtga.Extensions;
using Alvivik.Mtga.Loc;
using Alvivik.Mtga.Loc.CachingPatterns;

namespace Alvivik.Mtga.Cards.Database
{
    public class SqlGreLocalizationProvider : IGreLocProvider, IDisposable
    {
        private const string SELECT_ALL_KEYS_COMMAND = "SELECT LocId FROM Localizations";

        /// <summary>
        /// The {0} placeholder is filled with the language short code, and GetLocIdsForSearchTerms
        /// appends one "OR Loc LIKE" clause per extra term.
        /// </summary>
        private const string SELECT_KEYS_SEARCH_COMMAND = "SELECT DISTINCT(LocId) FROM Localizations_{0} WHERE Loc LIKE @value";
        /// <summary>
        /// Formatted holds 1 or 0; GetLocalizedText tries the requested form first and the other
        /// form as a fallback.
        /// </summary>
        private const string SELECT_TEXT_COMMAND = "SELECT Loc FROM Localizations_{0} WHERE LocId = @locId AND Formatted = @formatted";
        private const string SELECT_KNOWN_TITLE_ID_COMMAND = "SELECT KnownTitleId FROM Localizations WHERE LocId = @locId";
        private const string SELECT_ENUM_COMMAND = "SELECT LocId FROM Enums WHERE Type = @type AND Value = @value";
        private const string SELECT_ALL_ENUMS_COMMAND = "SELECT Type, Value FROM Enums";
        private const string PARAM_LOC_ID = "@locId";
        private const string PARAM_FORMAT = "@formatted";
        private const string PARAM_TYPE = "@type";
        private const string PARAM_VALUE = "@value";

        private readonly IAccountClient _accountClient;

        private readonly SqliteConnection _dbConnection;

        private readonly SqliteCommand _dbGetEnumCommand;

        /// <summary>
        /// Holds one prepared text command per language short code, created on first use and
        /// disposed in Dispose.
        /// </summary>
        private readonly Dictionary<string, SqliteCommand> _selectCommandsByLangCode = new Dictionary<string, SqliteCommand>(2);

        /// <summary>
        /// Keyed by short code and total term count, since the SQL text changes with the number of
        /// LIKE clauses.
        /// </summary>
        private readonly Dictionary<(string, int), SqliteCommand> _selectKeysLikeCommands = new Dictionary<(string, int), SqliteCommand>(2);

        private readonly IBILogger _biLogger;

        /// <summary>
        /// Keyed by loc id and the formatted flag. It only holds current-language text and is
        /// cleared on language change.
        /// </summary>
        private readonly ICachingPattern<(uint, bool), string> _textCache;

        /// <summary>
        /// Enum loc ids don't depend on language, so this cache is not cleared by
        /// OnLanguageChanged.
        /// </summary>
        private readonly ICachingPattern<(string, int), uint> _enumLocIdCache;

        /// <summary>
        /// Interns strings read from the database so that repeated lookups share one instance.
        /// </summary>
        private readonly StringCache _stringCache = new StringCache();

        /// <summary>
        /// Filled by GetLocIds on its first call and kept from then on.
        /// </summary>
        private IReadOnlyCollection<uint> _allLocIdsCache;

        private IReadOnlyCollection<(string, int)> _allEnumsCache;



        /// <summary>
        /// Null logger and caches are swapped for null objects, so later code never checks them.
        /// sqlHelper is used directly and must not be null, while accountClient may be null.
        /// </summary>
        public SqlGreLocalizationProvider(string dbPath, IBILogger biLogger, ICachingPattern<(uint, bool), string> textCache, ICachingPattern<(string, int), uint> enumLocIdCache, ISqlHelper sqlHelper, IAccountClient accountClient)
        {
            _biLogger = biLogger ?? new NullBILogger();
            _textCache = textCache ?? new NullCache<(uint, bool), string>();
            _enumLocIdCache = enumLocIdCache ?? new NullCache<(string, int), uint>();
            _accountClient = accountClient;

            sqlHelper.TryInitSql();

            // The connection is read-only, with a private cache and no pooling, and it stays open
            // until Dispose.
            var connectionStringBuilder = new SqliteConnectionStringBuilder
            {
                DataSource = dbPath,
                Cache = SqliteCacheMode.Private,
                Mode = SqliteOpenMode.ReadOnly,
                Pooling = false
            };

            var connectionString = connectionStringBuilder.ToString();
            _dbConnection = new SqliteConnection(connectionString);
            _dbConnection.Open();

            var selectEnumCommand = new SqliteCommand(SELECT_ENUM_COMMAND, _dbConnection);
            selectEnumCommand.Parameters.Add(new SqliteParameter(PARAM_TYPE, SqliteType.Text, 50) { IsNullable = false });
            selectEnumCommand.Parameters.Add(new SqliteParameter(PARAM_VALUE, SqliteType.Integer, 10) { IsNullable = false });
            _dbGetEnumCommand = selectEnumCommand;
            // The enum command is prepared once here; text and search commands are prepared lazily
            // under the connection lock.
            _dbGetEnumCommand.CheckedPrepare(_biLogger);

            // The static signal keeps a reference to this provider until Dispose removes the
            // handler.
            Languages.LanguageChangedSignal.Listeners += OnLanguageChanged;
        }

        private void OnLanguageChanged()
        {
            _textCache.ClearCache();
        }

        /// <summary>
        /// Resolves text in this order: the cache, the row in the requested format, the row in the
        /// other format, then a missing-text result.
        /// </summary>
        public string GetLocalizedText(uint locId, string overrideLangCode = null, bool formatted = true)
        {
            // locId is unsigned, so only 0 is rejected here.
            if (locId <= 0)
            {
                return string.Empty;
            }

            var langCode = overrideLangCode ?? Languages.CurrentLanguage;
            var shortCode = Languages.ShortLangCodes[langCode];
            // Requests for another language bypass the text cache for both reading and writing, so
            // cached entries always belong to the current language.
            var canCache = Languages.CurrentLanguage == langCode;

            var cacheKey = (locId, formatted);
            // The cache is read before the lock is taken, so threads that miss at the same time
            // may each query the database for the same key.
            if (!canCache || !_textCache.TryGetCached(cacheKey, out string locText))
            {
                lock (_dbConnection)
                {
                    // All commands share the one connection, so creating a command and setting its
                    // parameters must stay inside this lock.
                    if (!_selectCommandsByLangCode.TryGetValue(shortCode, out SqliteCommand cmd))
                    {
                        var selectCommand = new SqliteCommand(string.Format(SELECT_TEXT_COMMAND, shortCode), _dbConnection);
                        selectCommand.Parameters.Add(new SqliteParameter(PARAM_LOC_ID, SqliteType.Integer, 10) { IsNullable = false });
                        selectCommand.Parameters.Add(new SqliteParameter(PARAM_FORMAT, SqliteType.Integer, 1) { IsNullable = false });

                        selectCommand.CheckedPrepare(_biLogger);
                        _selectCommandsByLangCode[shortCode] = cmd = selectCommand;
                    }

                    cmd.Parameters[0].Value = locId;
                    // The flag is passed as a LocFormats value: 1 for formatted, 0 for
                    // unformatted.
                    cmd.Parameters[1].Value = (LocFormats)(formatted ? 1 : 0);
                    using (var reader = cmd.CheckedExecuteReader(CommandBehavior.SingleRow, _biLogger))
                    {
                        // Note: The code below will break if _stringCache is cleared while someone is still consuming localized strings.
                        locText = reader.Read() && !reader.IsDBNull(0) ? _stringCache.Get(reader.GetString(0)) : null;
                    }

                    // Example: formatted is true and no Formatted = 1 row exists. The cached
                    // (locId, false) entry is used if present; otherwise the Formatted = 0 row is
                    // queried and cached under that key. The same text is then also cached under
                    // (locId, true) below.
                    if (locText == null)
                    {
                        // try any-formatted version
                        var fallbackKey = (locId, !formatted);
                        if (!canCache || !_textCache.TryGetCached(fallbackKey, out locText))
                        {
                            cmd.Parameters[0].Value = locId;
                            cmd.Parameters[1].Value = (LocFormats)(formatted ? 0 : 1);
                            using (var reader = cmd.CheckedExecuteReader(CommandBehavior.SingleRow, _biLogger))
                            {
                                // Note: The code below will break if _stringCache is cleared while someone is still consuming localized strings.
                                locText = reader.Read() && !reader.IsDBNull(0) ? _stringCache.Get(reader.GetString(0)) : null;

                                if (canCache)
                                {
                                    // only add to cache if we queried the correct language
                                    _textCache.SetCached(fallbackKey, locText);
                                }
                            }
                        }
                    }

                    // SetCached is also called when both forms are missing and locText is null.
                    if (canCache)
                    {
                        // only add to cache if we queried the correct language
                        _textCache.SetCached(cacheKey, locText);
                    }
                }
            }

            if (locText != null)
            {
                return locText;
            }

            // A null accountClient falls through to the diagnostic text below, and so does a
            // pre-production client.
            if (_accountClient != null && !_accountClient.IsPreProd)
            {
                // Don't surface this warning to PROD users (in the form of "missing enUS translation for Enum ID: 2393481234")
                return string.Empty;
            }

            // The diagnostic string goes through the string cache, like text read from the
            // database.
            return _stringCache.Get($"missing {langCode} translation for LocID: {locId}");
        }

        public HashSet<uint> GetLocIdsForSearchTerms(string substring, IList<string> additionalSubstrings)
        {
            string TruncateStringSafelyAsSqlParam(string str)
            {
                // LIKE statements don't work with long strings and non-ascii characters
                // instead we look at substrings of the normalized text (no apostrophes/quotes/accents)

                var normalizedStr = LocalizationManagerUtils.NormalizeLocalizedText(str);
                
                // 126 characters plus the two % wildcards give at most 128, the size declared for
                // each text parameter.
                const int TRUNCATE_LENGTH = 126;
                var substringLen = Math.Min(normalizedStr.Length, TRUNCATE_LENGTH);
                var searchTerm = $"%{normalizedStr.Substring(0, substringLen)}%";

                // no need to escape any special characters (apostrophes are fine, SQLParameter escapes)
                return searchTerm;
            }

            SqliteParameter MakeParameter(string paramName)
            {
                return new SqliteParameter(paramName, SqliteType.Text, 128) { IsNullable = false };
            }

            // A null list counts as no extra terms, which gives a term count of 1.
            additionalSubstrings = additionalSubstrings ?? Array.Empty<string>();

            var langCode = Languages.CurrentLanguage;
            var shortCode = Languages.ShortLangCodes[langCode];
            var locIds = new HashSet<uint>();

            var numAdditionalArgs = additionalSubstrings.Count;
            // Example: a main substring and two extra ones give a key of (shortCode, 3) and SQL
            // with @value, @value0 and @value1.
            var cacheKey = (shortCode, 1 + numAdditionalArgs);

            lock (_dbConnection)
            {
                if (!_selectKeysLikeCommands.TryGetValue(cacheKey, out SqliteCommand cmd))
                {
                    // need to find localizations like substring.
                    var selectCommandString = SELECT_KEYS_SEARCH_COMMAND;

                    var additionalParams = new List<SqliteParameter>();
                    for (var i = 0; i < numAdditionalArgs; ++i)
                    {
                        var paramName = PARAM_VALUE + i;
                        selectCommandString += $" OR Loc LIKE {paramName}";
                        additionalParams.Add(MakeParameter(paramName));
                    }

                    // can't use parameters for table names
                    selectCommandString = string.Format(selectCommandString, shortCode);

                    var selectCommand = new SqliteCommand(selectCommandString, _dbConnection);
                    // @value is added before the extra parameters, so parameter index i lines up
                    // with combinedSubstrings[i] below.
                    selectCommand.Parameters.Add(MakeParameter(PARAM_VALUE));

                    foreach (var param in additionalParams)
                    {
                        selectCommand.Parameters.Add(param);
                    }

                    selectCommand.CheckedPrepare(_biLogger);
                    _selectKeysLikeCommands[cacheKey] = cmd = selectCommand;
                }

                var combinedSubstrings = new List<string> { substring };
                foreach (var additionalSubstring in additionalSubstrings)
                {
                    combinedSubstrings.Add(additionalSubstring);
                }

                for (var i = 0; i < combinedSubstrings.Count; ++i)
                {
                    cmd.Parameters[i].Value = TruncateStringSafelyAsSqlParam(combinedSubstrings[i]);
                }

                using (var reader = cmd.CheckedExecuteReader(CommandBehavior.Default, _biLogger))
                {
                    while (reader.Read())
                    {
                        // LocalizationIds stored as int64. Convert to uint32.
                        var current = (uint)reader.GetInt32(0);
                        // The HashSet drops any repeated ids.
                        locIds.Add(current);
                    }
                }
            }

            return locIds;
        }

        public string GetLocalizedTextForEnumValue<T>(T enumVal, bool formatted = true, string overrideLanguageCode = null) where T : Enum
        {
            // The enum's short type name, without its namespace, is matched against the Type
            // column.
            return GetLocalizedTextForEnumValue(typeof(T).Name, Convert.ToInt32(enumVal), formatted, overrideLanguageCode);
        }

        /// <summary>
        /// Blank names and negative values give empty text. Otherwise the enum's loc id is resolved
        /// and passed to GetLocalizedText, where an id of 0 also yields an empty string.
        /// </summary>
        public string GetLocalizedTextForEnumValue(string enumName, int enumVal, bool formatted = true, string overrideLanguageCode = null)
        {
            if (string.IsNullOrWhiteSpace(enumName) || enumVal < 0)
            {
                return string.Empty;
            }

            var locId = GetEnumLocId(enumName, enumVal);
            return GetLocalizedText(locId, overrideLanguageCode, formatted);
        }

        /// <summary>
        /// Returns 0 for a blank name, a negative value or a missing row. That 0 is cached too, so
        /// a repeated miss skips the database.
        /// </summary>
        public uint GetEnumLocId(string enumName, int enumVal)
        {
            if (string.IsNullOrWhiteSpace(enumName) || enumVal < 0)
            {
                return 0;
            }

            var cacheKey = (enumName, enumVal);
            if (!_enumLocIdCache.TryGetCached(cacheKey, out uint locId))
            {
                lock (_dbConnection)
                {
                    _dbGetEnumCommand.Parameters[0].Value = enumName;
                    _dbGetEnumCommand.Parameters[1].Value = enumVal;
                    using (var reader = _dbGetEnumCommand.CheckedExecuteReader(CommandBehavior.SingleRow, _biLogger))
                    {
                        locId = (uint)(reader.Read() ? reader.GetInt32(0) : 0);
                        _enumLocIdCache.SetCached(cacheKey, locId);
                    }
                }
            }

            return locId;
        }


        /// <summary>
        /// Loads every LocId from the base Localizations table once, under the lock; 60000 is only
        /// an initial capacity. Later calls return the same list.
        /// </summary>
        public IEnumerable<uint> GetLocIds()
        {
            lock (_dbConnection)
            {
                if (_allLocIdsCache == null)
                {
                    var locIds = new List<uint>(60000);
                    using (var selectCommand = new SqliteCommand(SELECT_ALL_KEYS_COMMAND, _dbConnection))
                    using (var reader = selectCommand.CheckedExecuteReader(CommandBehavior.Default, _biLogger))
                    {
                        while (reader.Read())
                        {
                            // LocalizationIds stored as int64. Convert to uint32.
                            var current = (uint)reader.GetInt32(0);
                            locIds.Add(current);
                        }
                        _allLocIdsCache = locIds;
                    }
                }
            }

            return _allLocIdsCache;
        }

        /// <summary>
        /// Loads every (Type, Value) pair once and returns the same list on later calls.
        /// </summary>
        public IEnumerable<(string, int)> GetEnums()
        {
            lock (_dbConnection)
            {
                if (_allEnumsCache == null)
                {
                    var values = new List<(string, int)>(750);

                    using (var selectCommand = new SqliteCommand(SELECT_ALL_ENUMS_COMMAND, _dbConnection))
                    using (var reader = selectCommand.CheckedExecuteReader(CommandBehavior.Default, _biLogger))
                    {
                        while (reader.Read())
                        {
                            var type = _stringCache.Get(reader.GetString(0));
                            var value = reader.GetInt32(1);
                            // Rows with a blank type or a negative value are dropped, matching the
                            // inputs GetEnumLocId rejects.
                            if (!string.IsNullOrWhiteSpace(type) && value >= 0)
                            {
                                values.Add((type, value));
                            }
                        }

                        _allEnumsCache = values;
                    }
                }
            }

            return _allEnumsCache;
        }

        public void Dispose()
        {
            // Unhooking first stops a language change from touching the caches during teardown.
            Languages.LanguageChangedSignal.Listeners -= OnLanguageChanged;
            // The connection is closed before the commands built on it are disposed. After Dispose
            // the provider can't run queries.
            _dbConnection?.Close();
            _dbConnection?.Dispose();
            _dbGetEnumCommand?.Dispose();
            _textCache.ClearCache();
            _enumLocIdCache.ClearCache();
            _stringCache?.ClearCache();

            foreach (var entry in _selectCommandsByLangCode)
                entry.Value?.Dispose();

            _selectCommandsByLangCode.Clear();
        }
    }
}
