/*
 * Maps ability printing records to and from rows of an SQLite table called Abilities, and builds
 * the INSERT and SELECT text and parameter list for it. Writing a record takes two calls:
 * GetSqlCommandText once, to get the INSERT text and typed parameters, then
 * GetSqlCommandParameters for each record, to fill a value list in the same order. Reading goes
 * through RecordFromSqlResult, which expects the reader's columns in RECORD_FIELDS order, as
 * SELECT_FORMAT produces them. Both per-record paths stage every field in static caches shared by
 * the whole class, so they hold one lock for the full record.
 */
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Vellerel.Mtga.Utils;
using Alvivik.Mtga.Cards.Database;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.CardData.ImportExport
{
    /// <summary>
    /// Every member is static. The cache fields are scratch space shared by all callers, so code
    /// that fills or reads them must run inside a lock on _lock.
    /// </summary>
    public static class AbilityPrintingRecordSqlHelper
    {
        #region Constants
        /// <summary>
        /// The char form is used for Split when reading and the string form for Join when writing,
        /// so both directions use one separator.
        /// </summary>
        private const char COMMA = ',';
        private const string COMMA_STR = ",";
        /// <summary>
        /// The query strings below write the table name out instead of using this constant, so
        /// renaming the table means editing both.
        /// </summary>
        public const string TABLE_NAME = "Abilities";
        #endregion

        #region Fields
        /// <summary>
        /// Held for the whole of one record in both directions, so two threads never interleave
        /// their fields in the shared caches.
        /// </summary>
        private static readonly object _lock = new object();
        /// <summary>
        /// The list caches are reused across records. Each case clears its list before filling it,
        /// and the read path copies them out with ToArray, so no list instance leaves this class.
        /// </summary>
        private static readonly List<MiscellaneousTerm> _miscellaneousTermCache = new(10);
        private static readonly List<uint> _embeddedActiveAbilityIdsCache = new(10);
        private static readonly List<uint> _embeddedIntoAbilityIdsCache = new(10);
        private static readonly List<uint> _hiddenAbilityIdsCache = new(10);
        private static readonly List<uint> _hiddenByAbilityIdsCache = new(10);
        private static readonly List<uint> _referencedAbilityIdsCache = new List<uint>(10);
        /// <summary>
        /// Holds ReferencedKeyword pairs (ability type plus numeral) for the
        /// ReferencedKeywordNumerals column.
        /// </summary>
        private static readonly List<ReferencedKeyword> _referencedAbilityTypeNumeral = new(10);
        private static readonly List<AbilityType> _referencedAbilityTypesCache = new List<AbilityType>(10);
        private static readonly List<uint> _modalChildIdsCache = new(10);
        private static readonly List<uint> _modalParentIdsCache = new(10);
        private static readonly List<CostType> _costTypeCache = new(10);
        private static readonly List<MetaDataTag> _tagsCache = new(10);
        /// <summary>
        /// Each text value read from the database is passed through this shared StringCache before
        /// it is stored.
        /// </summary>
        private static readonly StringCache _sc = new();
        #endregion

        #region Records
        /// <summary>
        /// The order of these names is the contract for the whole class: it sets the column list of
        /// INSERT_FORMAT and SELECT_FORMAT, the order of parameters and values, and the column
        /// index each name is read from in RecordFromSqlResult.
        /// </summary>
        public static readonly string[] RECORD_FIELDS = new[]
        {
            nameof(AbilityPrintingRecord.Id),
            nameof(AbilityPrintingRecord.BaseId),
            nameof(AbilityPrintingRecord.BaseIdNumeral),
            nameof(AbilityPrintingRecord.FakeBaseIdNumeral),
            nameof(AbilityPrintingRecord.TextId),
			nameof(AbilityPrintingRecord.OldSchoolManaText),
            nameof(AbilityPrintingRecord.Category),
            nameof(AbilityPrintingRecord.SubCategory),
            nameof(AbilityPrintingRecord.AbilityWord),
            nameof(AbilityPrintingRecord.NumericAid),
            nameof(AbilityPrintingRecord.RequiresConfirmation),
            nameof(AbilityPrintingRecord.PaymentType),
            nameof(AbilityPrintingRecord.LoyaltyCost),
            nameof(AbilityPrintingRecord.LevelRequirement),
            nameof(AbilityPrintingRecord.Power),
            nameof(AbilityPrintingRecord.Toughness),
            nameof(AbilityPrintingRecord.FullyParsed),
            nameof(AbilityPrintingRecord.IsIntrinsicAbility),
            nameof(AbilityPrintingRecord.MiscellaneousTerms),
            nameof(AbilityPrintingRecord.EmbeddedActiveAbilityIds),
            nameof(AbilityPrintingRecord.EmbeddedIntoAbilityIds),
            nameof(AbilityPrintingRecord.HiddenAbilityIds),
            nameof(AbilityPrintingRecord.HiddenByAbilityIds),
            nameof(AbilityPrintingRecord.ReferencedAbilityIds),
            nameof(AbilityPrintingRecord.ReferencedKeywordNumerals),
            nameof(AbilityPrintingRecord.ReferencedAbilityTypes),
            nameof(AbilityPrintingRecord.ModalChildIds),
            nameof(AbilityPrintingRecord.ModalParentIds),
            nameof(AbilityPrintingRecord.CostTypes),
            nameof(AbilityPrintingRecord.Tags),
            nameof(AbilityPrintingRecord.ReferencedAbilityManaText),
        };

        /// <summary>
        /// Must line up index for index with RECORD_FIELDS, because GetSqlCommandText pairs entry i
        /// of each array. SQliteTypeFromColumnType reads the type words and "NOT NULL" from these
        /// strings.
        /// </summary>
        public static readonly string[] SQL_TYPE_RECORD_FIELDS = new[]
        {
            $"{nameof(AbilityPrintingRecord.Id)} INT UNIQUE PRIMARY KEY NOT NULL",
            $"{nameof(AbilityPrintingRecord.BaseId)} INT NOT NULL",
            $"{nameof(AbilityPrintingRecord.BaseIdNumeral)} INT",
            $"{nameof(AbilityPrintingRecord.FakeBaseIdNumeral)} INT NOT NULL",
            $"{nameof(AbilityPrintingRecord.TextId)} INT NOT NULL",
            $"{nameof(AbilityPrintingRecord.OldSchoolManaText)} TEXT",
            $"{nameof(AbilityPrintingRecord.Category)} INT NOT NULL",
            $"{nameof(AbilityPrintingRecord.SubCategory)} INT NOT NULL",
            $"{nameof(AbilityPrintingRecord.AbilityWord)} INT NOT NULL",
            $"{nameof(AbilityPrintingRecord.NumericAid)} INT NOT NULL",
            $"{nameof(AbilityPrintingRecord.RequiresConfirmation)} INT NOT NULL",
            $"{nameof(AbilityPrintingRecord.PaymentType)} INT NOT NULL",
            $"{nameof(AbilityPrintingRecord.LoyaltyCost)} TEXT",
            $"{nameof(AbilityPrintingRecord.LevelRequirement)} TEXT",
            $"{nameof(AbilityPrintingRecord.Power)} TEXT",
            $"{nameof(AbilityPrintingRecord.Toughness)} TEXT",
            $"{nameof(AbilityPrintingRecord.FullyParsed)} BOOLEAN NOT NULL",
            $"{nameof(AbilityPrintingRecord.IsIntrinsicAbility)} BOOLEAN NOT NULL",
            $"{nameof(AbilityPrintingRecord.MiscellaneousTerms)} TEXT",
            $"{nameof(AbilityPrintingRecord.EmbeddedActiveAbilityIds)} TEXT",
            $"{nameof(AbilityPrintingRecord.EmbeddedIntoAbilityIds)} TEXT",
            $"{nameof(AbilityPrintingRecord.HiddenAbilityIds)} TEXT",
            $"{nameof(AbilityPrintingRecord.HiddenByAbilityIds)} TEXT",
            $"{nameof(AbilityPrintingRecord.ReferencedAbilityIds)} TEXT",
            $"{nameof(AbilityPrintingRecord.ReferencedKeywordNumerals)} TEXT",
            $"{nameof(AbilityPrintingRecord.ReferencedAbilityTypes)} TEXT",
            $"{nameof(AbilityPrintingRecord.ModalChildIds)} TEXT",
            $"{nameof(AbilityPrintingRecord.ModalParentIds)} TEXT",
            $"{nameof(AbilityPrintingRecord.CostTypes)} TEXT",
            $"{nameof(AbilityPrintingRecord.Tags)} TEXT",
            $"{nameof(AbilityPrintingRecord.ReferencedAbilityManaText)} TEXT"
        };
        #endregion

        #region Local Cache
        /// <summary>
        /// Scalar caches that hold one record at a time. Nothing resets them between records, and
        /// every name in RECORD_FIELDS has a case in both Saturate methods, so each record
        /// overwrites all of them. A new field needs a case in both methods, or it will keep the
        /// previous record's value.
        /// </summary>
        private static uint _idCache;
        private static uint _baseIdCache;
        private static uint? _baseIdNumeralCache;
        /// <summary>
        /// On the write path this value can come from the record, or can be derived from the
        /// referenced ability types (see SaturateFieldFromRecord).
        /// </summary>
        private static uint _fakeBaseIdNumeralCache;
        private static uint _textIdCache;
        private static string _oldSchoolManaTextCache;
        private static AbilityCategory _categoryCache;
        private static AbilitySubCategory _subCategoryCache;
        private static AbilityWord _abilityWordCache;
        private static NumericAid _numericAidCache;
        private static RequiresConfirmation _requiresConfirmationCache;
        private static AbilityPaymentType _paymentTypeCache;
        private static StringBackedInt _loyaltyCostCache;
        private static string _levelRequirementCache;
        private static StringBackedInt _powerCache;
        private static StringBackedInt _toughnessCache;
        private static bool _fullyParsedCache;
        private static bool _isIntrinsicAbilityCache;
        private static string _referencedAbilityManaTextCache;
        #endregion

        #region Sql queries
        /// <summary>
        /// The parameter the caller binds to the Id it wants when running SELECT_FORMAT.
        /// </summary>
        public static readonly string ID_PARAMETER = "@Id";
        /// <summary>
        /// Static readonly initializers run in text order, and this one reads RECORD_FIELDS. The
        /// Records region must stay above this one, or string.Join would receive a null array and
        /// type initialization would fail. The {0} placeholder is filled by GetSqlCommandText.
        /// </summary>
        public static readonly string INSERT_FORMAT = "INSERT INTO Abilities(" + string.Join(", ", RECORD_FIELDS) + ") VALUES({0})";
        /// <summary>
        /// The selected columns follow RECORD_FIELDS order, which is what lets RecordFromSqlResult
        /// read column i as field RECORD_FIELDS[i].
        /// </summary>
        public static readonly string SELECT_FORMAT = "SELECT " + string.Join(", ", RECORD_FIELDS) + " FROM Abilities WHERE Id = " + ID_PARAMETER;
        public static readonly string SELECT_IDS_QUERY = $"SELECT Id FROM Abilities";
        #endregion

        #region Methods
        /// <summary>
        /// Builds one typed parameter per field and the matching INSERT text. It touches no shared
        /// state, so it takes no lock. The parameters carry no values; the caller fills them, in
        /// order, from the list built by GetSqlCommandParameters.
        /// </summary>
        public static string GetSqlCommandText(out IReadOnlyList<SqliteParameter> parameters)
        {
            var tmp = new SqliteParameter[RECORD_FIELDS.Length];
            for (var i = 0; i < RECORD_FIELDS.Length; i++)
            {
                // Each parameter takes the column's own name with an @ prefix, for example
                // "@BaseId".
                var parameterName = "@" + RECORD_FIELDS[i];
                // Type, size and nullability all come from the matching SQL definition. For
                // example, "LoyaltyCost TEXT" yields Text, length 500 and nullable true.
                var sqliteType = SQliteTypeFromColumnType(SQL_TYPE_RECORD_FIELDS[i], out var length, out var nullable);

                tmp[i] = new SqliteParameter(parameterName, sqliteType, length) { IsNullable = nullable };
            }
            parameters = tmp;

            // The result reads "INSERT INTO Abilities(Id, BaseId, ...) VALUES(@Id, @BaseId, ...)",
            // with both lists in RECORD_FIELDS order.
            return string.Format(INSERT_FORMAT, string.Join(", ", parameters.Select(x => x.ParameterName)));
        }

        /// <summary>
        /// Fills parameterValues with one database-ready value per field, in RECORD_FIELDS order,
        /// matching the parameters from GetSqlCommandText. The caller's list is cleared first, so
        /// it can be reused across records.
        /// </summary>
        public static void GetSqlCommandParameters(AbilityPrintingRecord record, List<object> parameterValues)
        {
            lock (_lock)
            {
                parameterValues.Clear();
                foreach (var fieldName in RECORD_FIELDS)
                {
                    // Each field is staged in its cache and then serialized right away.
                    // SerializeFieldFromCache reads only that one field's cache, so running the
                    // two steps per field gives the same values as staging the whole record first.
                    SaturateFieldFromRecord(record, fieldName);
                    parameterValues.Add(SerializeFieldFromCache(fieldName));
                }
            }
        }

        /// <summary>
        /// Reads the current row of reader into the caches, field by field, then builds a new
        /// record from them. The row's columns must be in RECORD_FIELDS order.
        /// </summary>
        public static AbilityPrintingRecord RecordFromSqlResult(SqliteDataReader reader)
        {
            lock (_lock)
            {
                for (var i = 0; i < RECORD_FIELDS.Length; i++)
                {
                    // The column is found by position i, not by name, so the reader's column order
                    // must match RECORD_FIELDS.
                    SaturateFieldFromResult(reader, i, RECORD_FIELDS[i]);
                }

                // The arguments are positional, and their order is not RECORD_FIELDS order: Tags
                // comes before the keyword numerals here. List caches are copied with ToArray
                // because they are reused for the next row; an empty list gives the shared empty
                // array instead of a new one.
                return new AbilityPrintingRecord(
                    _idCache,
                    _baseIdCache,
                    _baseIdNumeralCache,
                    _fakeBaseIdNumeralCache,
                    _textIdCache,
                    _oldSchoolManaTextCache,
                    _categoryCache,
                    _subCategoryCache,
                    _abilityWordCache,
                    _numericAidCache,
                    _requiresConfirmationCache,
                    _paymentTypeCache,
                    _loyaltyCostCache,
                    _levelRequirementCache,
                    _powerCache,
                    _toughnessCache,
                    _fullyParsedCache,
                    _isIntrinsicAbilityCache,
                    _miscellaneousTermCache.Count > 0 ? _miscellaneousTermCache.ToArray() : Array.Empty<MiscellaneousTerm>(),
                    _embeddedActiveAbilityIdsCache.Count > 0 ? _embeddedActiveAbilityIdsCache.ToArray() : Array.Empty<uint>(),
                    _embeddedIntoAbilityIdsCache.Count > 0 ? _embeddedIntoAbilityIdsCache.ToArray() : Array.Empty<uint>(),
                    _hiddenAbilityIdsCache.Count > 0 ? _hiddenAbilityIdsCache.ToArray() : Array.Empty<uint>(),
                    _hiddenByAbilityIdsCache.Count > 0 ? _hiddenByAbilityIdsCache.ToArray() : Array.Empty<uint>(),
                    _referencedAbilityIdsCache.Count > 0 ? _referencedAbilityIdsCache.ToArray() : Array.Empty<uint>(),
                    _referencedAbilityTypesCache.Count > 0 ? _referencedAbilityTypesCache.ToArray() : Array.Empty<AbilityType>(),
                    _modalChildIdsCache.Count > 0 ? _modalChildIdsCache.ToArray() : Array.Empty<uint>(),
                    _modalParentIdsCache.Count > 0 ? _modalParentIdsCache.ToArray() : Array.Empty<uint>(),
                    _costTypeCache.Count > 0 ? _costTypeCache.ToArray() : Array.Empty<CostType>(),
                    _tagsCache.Count > 0 ? _tagsCache.ToArray() : Array.Empty<MetaDataTag>(),
                    _referencedAbilityTypeNumeral.Count > 0 ? _referencedAbilityTypeNumeral.ToArray() : Array.Empty<ReferencedKeyword>(),
                    _referencedAbilityManaTextCache);
            }
        }

        /// <summary>
        /// Copies one named field from record into its cache. A name with no case is ignored
        /// without error.
        /// </summary>
        private static void SaturateFieldFromRecord(AbilityPrintingRecord record, string fieldName)
        {
            switch (fieldName)
            {
                case nameof(AbilityPrintingRecord.Id):
                    _idCache = record.Id;
                    break;
                case nameof(AbilityPrintingRecord.BaseId):
                    _baseIdCache = record.BaseId;
                    break;
                case nameof(AbilityPrintingRecord.BaseIdNumeral):
                    _baseIdNumeralCache = record.BaseIdNumeral;
                    break;
                case nameof(AbilityPrintingRecord.FakeBaseIdNumeral):
                    // A nonzero FakeBaseIdNumeral on the record is kept. Otherwise the cache is
                    // reset to 0, so a value from the previous record cannot carry over, and it
                    // may then be derived from the referenced ability types.
                    if (record.FakeBaseIdNumeral != default)
                    {
                        _fakeBaseIdNumeralCache = record.FakeBaseIdNumeral;
                    }
                    else
                    {
                        _fakeBaseIdNumeralCache = default;
                        // BaseIdNumeral is nullable. A null compared with 0u is false, so the
                        // derivation runs only when BaseIdNumeral is exactly 0, not when it is
                        // null.
                        if (record.BaseIdNumeral == 0u)
                        {
                            // Reads the types straight from the record rather than from
                            // _referencedAbilityTypesCache. That cache is filled later in
                            // RECORD_FIELDS order, so it would still hold the previous record's
                            // types at this point.
                            ParseNumeralFromAbilityReferencedTypes(record.ReferencedAbilityTypes);
                        }
                    }
                    break;
                case nameof(AbilityPrintingRecord.TextId):
                    _textIdCache = record.TextId;
                    break;
                case nameof(AbilityPrintingRecord.OldSchoolManaText):
                    _oldSchoolManaTextCache = record.OldSchoolManaText;
                    break;
                case nameof(AbilityPrintingRecord.Category):
                    _categoryCache = record.Category;
                    break;
                case nameof(AbilityPrintingRecord.SubCategory):
                    _subCategoryCache = record.SubCategory;
                    break;
                case nameof(AbilityPrintingRecord.AbilityWord):
                    _abilityWordCache = record.AbilityWord;
                    break;
                case nameof(AbilityPrintingRecord.NumericAid):
                    _numericAidCache = record.NumericAid;
                    break;
                case nameof(AbilityPrintingRecord.RequiresConfirmation):
                    _requiresConfirmationCache = record.RequiresConfirmation;
                    break;
                case nameof(AbilityPrintingRecord.PaymentType):
                    _paymentTypeCache = record.PaymentType;
                    break;
                case nameof(AbilityPrintingRecord.LoyaltyCost):
                    _loyaltyCostCache = record.LoyaltyCost;
                    break;
                case nameof(AbilityPrintingRecord.LevelRequirement):
                    _levelRequirementCache = record.LevelRequirement;
                    break;
                case nameof(AbilityPrintingRecord.Power):
                    _powerCache = record.Power;
                    break;
                case nameof(AbilityPrintingRecord.Toughness):
                    _toughnessCache = record.Toughness;
                    break;
                case nameof(AbilityPrintingRecord.FullyParsed):
                    _fullyParsedCache = record.FullyParsed;
                    break;
                case nameof(AbilityPrintingRecord.IsIntrinsicAbility):
                    _isIntrinsicAbilityCache = record.IsIntrinsicAbility;
                    break;
                case nameof(AbilityPrintingRecord.MiscellaneousTerms):
                    // Each list case clears before AddRange, so a record with an empty collection
                    // leaves an empty cache, which serializes as NULL.
                    _miscellaneousTermCache.Clear();
                    _miscellaneousTermCache.AddRange(record.MiscellaneousTerms);
                    break;
                case nameof(AbilityPrintingRecord.EmbeddedActiveAbilityIds):
                    _embeddedActiveAbilityIdsCache.Clear();
                    _embeddedActiveAbilityIdsCache.AddRange(record.EmbeddedActiveAbilityIds);
                    break;
                case nameof(AbilityPrintingRecord.EmbeddedIntoAbilityIds):
                    _embeddedIntoAbilityIdsCache.Clear();
                    _embeddedIntoAbilityIdsCache.AddRange(record.EmbeddedIntoAbilityIds);
                    break;
                case nameof(AbilityPrintingRecord.HiddenAbilityIds):
                    _hiddenAbilityIdsCache.Clear();
                    _hiddenAbilityIdsCache.AddRange(record.HiddenAbilityIds);
                    break;
                case nameof(AbilityPrintingRecord.HiddenByAbilityIds):
                    _hiddenByAbilityIdsCache.Clear();
                    _hiddenByAbilityIdsCache.AddRange(record.HiddenByAbilityIds);
                    break;
                case nameof(AbilityPrintingRecord.ReferencedAbilityIds):
                    _referencedAbilityIdsCache.Clear();
                    _referencedAbilityIdsCache.AddRange(record.ReferencedAbilityIds);
                    break;
                case nameof(AbilityPrintingRecord.ReferencedKeywordNumerals):
                    _referencedAbilityTypeNumeral.Clear();
                    _referencedAbilityTypeNumeral.AddRange(record.ReferencedKeywordNumerals);
                    break;
                case nameof(AbilityPrintingRecord.ReferencedAbilityTypes):
                    _referencedAbilityTypesCache.Clear();
                    _referencedAbilityTypesCache.AddRange(record.ReferencedAbilityTypes);
                    break;
                case nameof(AbilityPrintingRecord.ModalChildIds):
                    _modalChildIdsCache.Clear();
                    _modalChildIdsCache.AddRange(record.ModalChildIds);
                    break;
                case nameof(AbilityPrintingRecord.ModalParentIds):
                    _modalParentIdsCache.Clear();
                    _modalParentIdsCache.AddRange(record.ModalParentIds);
                    break;
                case nameof(AbilityPrintingRecord.CostTypes):
                    _costTypeCache.Clear();
                    _costTypeCache.AddRange(record.CostTypes);
                    break;
                case nameof(AbilityPrintingRecord.Tags):
                    _tagsCache.Clear();
                    _tagsCache.AddRange(record.Tags);
                    break;
                case nameof(AbilityPrintingRecord.ReferencedAbilityManaText):
                    _referencedAbilityManaTextCache = record.ReferencedAbilityManaText;
                    break;
            };
        }

        /// <summary>
        /// Takes the trailing decimal digits of each type's enum name as a number, and stores the
        /// first nonzero one in _fakeBaseIdNumeralCache. For example, a name ending "Xyz12" gives
        /// 12. A value with no named member prints as plain digits, so 57 gives 57.
        /// </summary>
        private static void ParseNumeralFromAbilityReferencedTypes(IReadOnlyList<AbilityType> types)
        {
            foreach (var type in types)
            {
                var digitCount = 0;
                var typeStr = type.ToString();
                // Walks back from the last character, counting digits until the first non-digit.
                // "Ab3C" counts 0 because it ends in a letter.
                for (var i = typeStr.Length - 1; i >= 0; --i)
                {
                    if (!char.IsDigit(typeStr[i]))
                    {
                        break;
                    }
                    digitCount++;
                }

                // The cache is 0 on entry (it was reset just before the call), so the first type
                // whose digits give a nonzero number wins. If the digits give 0, the cache stays 0
                // and a later type can still set it.
                if (digitCount > 0 && _fakeBaseIdNumeralCache == default)
                {
                    // Only the counted trailing digits are parsed. In "Xyz12" that is the
                    // two-character substring "12".
                    _fakeBaseIdNumeralCache = Convert.ToUInt32(typeStr.Substring(typeStr.Length - digitCount));
                }
            }
        }

        /// <summary>
        /// Turns the cached value of one field into what is bound to its parameter. Enums become
        /// their numbers, bools become 0 or 1, lists become comma-joined numbers, and null, blank
        /// or empty values become DBNull, so the column stores NULL.
        /// </summary>
        private static object SerializeFieldFromCache(string fieldName)
        {
            return fieldName switch
            {
                nameof(AbilityPrintingRecord.Id) => _idCache,
                nameof(AbilityPrintingRecord.BaseId) => _baseIdCache,
                nameof(AbilityPrintingRecord.BaseIdNumeral) => _baseIdNumeralCache == null ? DBNull.Value : _baseIdNumeralCache,
                nameof(AbilityPrintingRecord.FakeBaseIdNumeral) => _fakeBaseIdNumeralCache,
                nameof(AbilityPrintingRecord.TextId) => _textIdCache,
                nameof(AbilityPrintingRecord.OldSchoolManaText) => string.IsNullOrWhiteSpace(_oldSchoolManaTextCache) ? DBNull.Value : _oldSchoolManaTextCache,
                nameof(AbilityPrintingRecord.Category) => (int)_categoryCache,
                nameof(AbilityPrintingRecord.SubCategory) => (int)_subCategoryCache,
                nameof(AbilityPrintingRecord.AbilityWord) => (int)_abilityWordCache,
                nameof(AbilityPrintingRecord.NumericAid) => (int)_numericAidCache,
                nameof(AbilityPrintingRecord.RequiresConfirmation) => (int)_requiresConfirmationCache,
                nameof(AbilityPrintingRecord.PaymentType) => (int)_paymentTypeCache,
                nameof(AbilityPrintingRecord.LoyaltyCost) => string.IsNullOrWhiteSpace(_loyaltyCostCache.RawText) ? DBNull.Value : _loyaltyCostCache.RawText,
                nameof(AbilityPrintingRecord.LevelRequirement) => string.IsNullOrWhiteSpace(_levelRequirementCache) ? DBNull.Value : _levelRequirementCache,
                nameof(AbilityPrintingRecord.Power) => string.IsNullOrWhiteSpace(_powerCache.RawText) ? DBNull.Value : _powerCache.RawText,
                nameof(AbilityPrintingRecord.Toughness) => string.IsNullOrWhiteSpace(_toughnessCache.RawText) ? DBNull.Value : _toughnessCache.RawText,
                nameof(AbilityPrintingRecord.FullyParsed) => Convert.ToInt32(_fullyParsedCache),
                nameof(AbilityPrintingRecord.IsIntrinsicAbility) => Convert.ToInt32(_isIntrinsicAbilityCache),
                nameof(AbilityPrintingRecord.MiscellaneousTerms) => _miscellaneousTermCache.Count > 0 ? string.Join(COMMA_STR, _miscellaneousTermCache.Select(x => (uint)x)) : DBNull.Value,
                nameof(AbilityPrintingRecord.EmbeddedActiveAbilityIds) => _embeddedActiveAbilityIdsCache.Count > 0 ? string.Join(COMMA_STR, _embeddedActiveAbilityIdsCache) : DBNull.Value,
                nameof(AbilityPrintingRecord.EmbeddedIntoAbilityIds) => _embeddedIntoAbilityIdsCache.Count > 0 ? string.Join(COMMA_STR, _embeddedIntoAbilityIdsCache) : DBNull.Value,
                nameof(AbilityPrintingRecord.HiddenAbilityIds) => _hiddenAbilityIdsCache.Count > 0 ? string.Join(COMMA_STR, _hiddenAbilityIdsCache) : DBNull.Value,
                nameof(AbilityPrintingRecord.HiddenByAbilityIds) => _hiddenByAbilityIdsCache.Count > 0 ? string.Join(COMMA_STR, _hiddenByAbilityIdsCache) : DBNull.Value,
                nameof(AbilityPrintingRecord.ReferencedAbilityIds) => _referencedAbilityIdsCache.Count > 0 ? string.Join(COMMA_STR, _referencedAbilityIdsCache) : DBNull.Value,
                nameof(AbilityPrintingRecord.ReferencedKeywordNumerals) => _referencedAbilityTypeNumeral.Count > 0 ? string.Join(COMMA_STR, _referencedAbilityTypeNumeral.Select(x => $"{(uint)x.AbilityType}:{x.Numeral}")) : DBNull.Value,
                nameof(AbilityPrintingRecord.ReferencedAbilityTypes) => _referencedAbilityTypesCache.Count > 0 ? string.Join(COMMA_STR, _referencedAbilityTypesCache.Select(x=>(uint)x)) : DBNull.Value,
                nameof(AbilityPrintingRecord.ModalChildIds) => _modalChildIdsCache.Count > 0 ? string.Join(COMMA_STR, _modalChildIdsCache) : DBNull.Value,
                nameof(AbilityPrintingRecord.ModalParentIds) => _modalParentIdsCache.Count > 0 ? string.Join(COMMA_STR, _modalParentIdsCache) : DBNull.Value,
                nameof(AbilityPrintingRecord.CostTypes) => _costTypeCache.Count > 0 ? string.Join(COMMA_STR, _costTypeCache.Select(x => (uint)x)) : DBNull.Value,
                nameof(AbilityPrintingRecord.Tags) => _tagsCache.Count > 0 ? string.Join(COMMA_STR, _tagsCache.Select(x => (int)x)) : DBNull.Value,
                nameof(AbilityPrintingRecord.ReferencedAbilityManaText) => string.IsNullOrWhiteSpace(_referencedAbilityManaTextCache) ? DBNull.Value : _referencedAbilityManaTextCache,
                _ => throw new ArgumentOutOfRangeException(nameof(fieldName), $"Unexpected {nameof(fieldName)} \"{fieldName}\" provided to SerializeFieldFromCache!")
            };
        }

        /// <summary>
        /// Reads column index of the current row into the cache for fieldName, reversing
        /// SerializeFieldFromCache. NULL text columns become string.Empty or
        /// StringBackedInt.UNDEFINED, and NULL list columns leave the list empty.
        /// </summary>
        private static void SaturateFieldFromResult(SqliteDataReader reader, int index, string fieldName)
        {
            switch (fieldName)
            {
                case nameof(AbilityPrintingRecord.Id):
                    // Integer columns are read as int and cast to uint, matching how uint values
                    // are written.
                    _idCache = (uint)reader.GetInt32(index);
                    break;
                case nameof(AbilityPrintingRecord.BaseId):
                    _baseIdCache = (uint)reader.GetInt32(index);
                    break;
                case nameof(AbilityPrintingRecord.BaseIdNumeral):
                    // Only this integer column is nullable, and NULL maps back to a null
                    // BaseIdNumeral.
                    _baseIdNumeralCache = reader.IsDBNull(index) ? null : (uint)reader.GetInt32(index);
                    break;
                case nameof(AbilityPrintingRecord.FakeBaseIdNumeral):
                    // NOT NULL on the write side, and always written as a number there, so no NULL
                    // check is made here.
                    _fakeBaseIdNumeralCache = (uint)reader.GetInt32(index);
                    break;
                case nameof(AbilityPrintingRecord.TextId):
                    _textIdCache = (uint)reader.GetInt32(index);
                    break;
                case nameof(AbilityPrintingRecord.OldSchoolManaText):
                    // NULL comes back as string.Empty rather than null, so callers of the built
                    // record see an empty string for a missing value.
                    _oldSchoolManaTextCache = reader.IsDBNull(index) ? string.Empty : _sc.Get(reader.GetString(index));
                    break;
                case nameof(AbilityPrintingRecord.Category):
                    _categoryCache = (AbilityCategory)reader.GetInt32(index);
                    break;
                case nameof(AbilityPrintingRecord.SubCategory):
                    _subCategoryCache = (AbilitySubCategory)reader.GetInt32(index);
                    break;
                case nameof(AbilityPrintingRecord.AbilityWord):
                    _abilityWordCache = (AbilityWord)reader.GetInt32(index);
                    break;
                case nameof(AbilityPrintingRecord.NumericAid):
                    _numericAidCache = (NumericAid)reader.GetInt32(index);
                    break;
                case nameof(AbilityPrintingRecord.RequiresConfirmation):
                    _requiresConfirmationCache = (RequiresConfirmation)reader.GetInt32(index);
                    break;
                case nameof(AbilityPrintingRecord.PaymentType):
                    _paymentTypeCache = (AbilityPaymentType)reader.GetInt32(index);
                    break;
                case nameof(AbilityPrintingRecord.LoyaltyCost):
                    // NULL becomes UNDEFINED; otherwise the stored raw text is wrapped again.
                    _loyaltyCostCache = reader.IsDBNull(index) ? StringBackedInt.UNDEFINED : new StringBackedInt(_sc.Get(reader.GetString(index)));
                    break;
                case nameof(AbilityPrintingRecord.LevelRequirement):
                    _levelRequirementCache = reader.IsDBNull(index) ? string.Empty : _sc.Get(reader.GetString(index));
                    break;
                case nameof(AbilityPrintingRecord.Power):
                    _powerCache = reader.IsDBNull(index) ? StringBackedInt.UNDEFINED : new StringBackedInt(_sc.Get(reader.GetString(index)));
                    break;
                case nameof(AbilityPrintingRecord.Toughness):
                    _toughnessCache = reader.IsDBNull(index) ? StringBackedInt.UNDEFINED : new StringBackedInt(_sc.Get(reader.GetString(index)));
                    break;
                case nameof(AbilityPrintingRecord.FullyParsed):
                    // The 0 or 1 written by SerializeFieldFromCache is read back as false or true.
                    _fullyParsedCache = reader.GetBoolean(index);
                    break;
                case nameof(AbilityPrintingRecord.IsIntrinsicAbility):
                    _isIntrinsicAbilityCache = reader.GetBoolean(index);
                    break;
                case nameof(AbilityPrintingRecord.MiscellaneousTerms):
                    _miscellaneousTermCache.Clear();
                    if (!reader.IsDBNull(index))
                    {
                        // "3,5" becomes two terms, with values 3 and 5. The column holds NULL
                        // rather than "" for an empty list, and that is what keeps an empty string
                        // away from uint.Parse.
                        _miscellaneousTermCache.AddRange(reader.GetString(index).Split(COMMA).Select(x => (MiscellaneousTerm)uint.Parse(x)));
                    }
                    break;
                case nameof(AbilityPrintingRecord.EmbeddedActiveAbilityIds):
                    _embeddedActiveAbilityIdsCache.Clear();
                    if (!reader.IsDBNull(index))
                    {
                        _embeddedActiveAbilityIdsCache.AddRange(reader.GetString(index).Split(COMMA).Select(uint.Parse));
                    }
                    break;
                case nameof(AbilityPrintingRecord.EmbeddedIntoAbilityIds):
                    _embeddedIntoAbilityIdsCache.Clear();
                    if (!reader.IsDBNull(index))
                    {
                        _embeddedIntoAbilityIdsCache.AddRange(reader.GetString(index).Split(COMMA).Select(uint.Parse));
                    }
                    break;
                case nameof(AbilityPrintingRecord.HiddenAbilityIds):
                    _hiddenAbilityIdsCache.Clear();
                    if (!reader.IsDBNull(index))
                    {
                        _hiddenAbilityIdsCache.AddRange(reader.GetString(index).Split(COMMA).Select(uint.Parse));
                    }
                    break;
                case nameof(AbilityPrintingRecord.HiddenByAbilityIds):
                    _hiddenByAbilityIdsCache.Clear();
                    if (!reader.IsDBNull(index))
                    {
                        _hiddenByAbilityIdsCache.AddRange(reader.GetString(index).Split(COMMA).Select(uint.Parse));
                    }
                    break;
                case nameof(AbilityPrintingRecord.ReferencedAbilityIds):
                    _referencedAbilityIdsCache.Clear();
                    if (!reader.IsDBNull(index))
                    {
                        _referencedAbilityIdsCache.AddRange(reader.GetString(index).Split(COMMA).Select(uint.Parse));
                    }
                    break;
                case nameof(AbilityPrintingRecord.ReferencedAbilityTypes):
                    _referencedAbilityTypesCache.Clear();
                    if (!reader.IsDBNull(index))
                    {
                        // Uses the same comma format as the other enum lists, cast to AbilityType
                        // after parsing as uint.
                        _referencedAbilityTypesCache.AddRange(reader.GetString(index).Split(COMMA).Select(x => (AbilityType)uint.Parse(x)));
                    }
                    break;
                case nameof(AbilityPrintingRecord.ReferencedKeywordNumerals):
                    _referencedAbilityTypeNumeral.Clear();
                    if (!reader.IsDBNull(index))
                    {
                        // Each comma-separated element is a "type:numeral" pair. "9:2,11:1" gives
                        // (type 9, numeral 2) and (type 11, numeral 1).
                        foreach (var elementStr in reader.GetString(index).Split(COMMA))
                        {
                            var keywordNumeral = elementStr.Split(":");
                            _referencedAbilityTypeNumeral.Add(new ReferencedKeyword((AbilityType)uint.Parse(keywordNumeral[0]), uint.Parse(keywordNumeral[1])));
                        }
                    }
                    break;
                case nameof(AbilityPrintingRecord.ModalChildIds):
                    _modalChildIdsCache.Clear();
                    if (!reader.IsDBNull(index))
                    {
                        _modalChildIdsCache.AddRange(reader.GetString(index).Split(COMMA).Select(uint.Parse));
                    }
                    break;
                case nameof(AbilityPrintingRecord.ModalParentIds):
                    _modalParentIdsCache.Clear();
                    if (!reader.IsDBNull(index))
                    {
                        _modalParentIdsCache.AddRange(reader.GetString(index).Split(COMMA).Select(uint.Parse));
                    }
                    break;
                case nameof(AbilityPrintingRecord.CostTypes):
                    _costTypeCache.Clear();
                    if (!reader.IsDBNull(index))
                    {
                        _costTypeCache.AddRange(reader.GetString(index).Split(COMMA).Select(x => (CostType)uint.Parse(x)));
                    }
                    break;
                case nameof(AbilityPrintingRecord.Tags):
                    _tagsCache.Clear();
                    if (!reader.IsDBNull(index))
                    {
                        // Parsed as int to match the int cast used when Tags are written.
                        _tagsCache.AddRange(reader.GetString(index).Split(COMMA).Select(x => (MetaDataTag)int.Parse(x)));
                    }
                    break;
                case nameof(AbilityPrintingRecord.ReferencedAbilityManaText):
                    _referencedAbilityManaTextCache = reader.IsDBNull(index) ? string.Empty : _sc.Get(reader.GetString(index));
                    break;
            }
        }

        /// <summary>
        /// Picks the SQLite parameter type, size and nullability from one SQL_TYPE_RECORD_FIELDS
        /// entry by searching its text for keywords. The column is nullable unless the text
        /// contains "NOT NULL".
        /// </summary>
        internal static SqliteType SQliteTypeFromColumnType(string sqlText, out int length, out bool nullable)
        {
            // "Id INT UNIQUE PRIMARY KEY NOT NULL" gives nullable false; "BaseIdNumeral INT" gives
            // true.
            nullable = !sqlText.Contains("NOT NULL");

            // The leading space makes the match land on the type word after the column name, not
            // on text inside a name. TEXT is checked first, and such columns get size 500.
            if (sqlText.Contains(" TEXT"))
            {
                length = 500;
                return SqliteType.Text;
            }

            // INT and BOOLEAN columns both map to Integer with size 1, which is how bools written
            // as 0 or 1 fit.
            if (sqlText.Contains(" INT") || sqlText.Contains(" BOOLEAN"))
            {
                length = 1;
                return SqliteType.Integer;
            }

            // The fallback for a definition with none of these keywords. No entry in
            // SQL_TYPE_RECORD_FIELDS reaches it at present.
            length = 10000;
            return SqliteType.Blob;
        }
        #endregion
    }
}
