/*
 * Supplies do-nothing implementations of each card-database interface, each with a shared Default
 * instance, so services can substitute them for missing dependencies instead of checking for null.
 * Lookups answer with blank records, null printings, empty strings, zero ids or empty collections,
 * which the Try-style extensions and the layered providers treat as misses. Collection results
 * come either as the shared Array.Empty instance or as a fresh empty HashSet or Dictionary per
 * call, so a caller that fills a returned set does not affect another caller.
 */
using System;
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;
using GreClient.CardData;
using GreClient.Rules;

namespace Alvivik.Mtga.Cards.Database
{
	// Null objects: each answers as an empty card database would, so callers need no null checks.

	public class NullVersionProvider : IVersionProvider
	{
		public static readonly NullVersionProvider Default = new NullVersionProvider();

		/// <summary>
		/// Both versions are 0.0, the value of a parameterless System.Version.
		/// </summary>
		public System.Version DataVersion { get; } = new System.Version();

		public System.Version GrpVersion { get; } = new System.Version();
	}

	public class NullCardDataProvider : ICardDataProvider
	{
		public static readonly NullCardDataProvider Default = new NullCardDataProvider();

		/// <summary>
		/// Returns the blank record for every id and skin; the Try extensions accept a record only
		/// when its GrpId equals the nonzero requested id.
		/// </summary>
		public CardPrintingRecord GetCardRecordById(uint id, string skinCode = null) => CardPrintingRecord.Blank;

		/// <summary>
		/// Null rather than a blank object, so TryGetCardPrintingById returns false.
		/// </summary>
		public CardPrintingData GetCardPrintingById(uint id, string skinCode = null) => null;

		public IEnumerable<uint> GetCardIds() => Array.Empty<uint>();
	}

	public class NullAbilityDataProvider : IAbilityDataProvider
	{
		public static readonly NullAbilityDataProvider Default = new NullAbilityDataProvider();

		/// <summary>
		/// The same pattern as cards: blank records, null printings, no ids.
		/// </summary>
		public AbilityPrintingRecord GetAbilityRecordById(uint id) => AbilityPrintingRecord.Blank;

		public AbilityPrintingData GetAbilityPrintingById(uint id) => null;

		public IEnumerable<uint> GetAbilityIds() => Array.Empty<uint>();
	}

	public class NullDynamicAbilityDataProvider : IDynamicAbilityDataProvider
	{
		public static readonly NullDynamicAbilityDataProvider Default = new NullDynamicAbilityDataProvider();

		/// <summary>
		/// Stores nothing and returns null, so GetDynamicAbilityById never finds an ability added
		/// through this instance.
		/// </summary>
		public DynamicAbilityPrintingData AddDynamicAbility(uint grpId, uint baseGrpId, IEnumerable<uint> affectedIds, string cost, int actionCostPromptId, uint? parameter) => null;

		public DynamicAbilityPrintingData GetDynamicAbilityById(uint grpId) => null;

		public void Clear()
		{
		}
	}

	public class NullAbilityTextProvider : IAbilityTextProvider
	{
		public static readonly NullAbilityTextProvider Default = new NullAbilityTextProvider();

		public string GetKeywordText(uint abilityGrpId, string overrideLanguageCode = null, bool formatted = true) => string.Empty;

		public string GetAbilityTextByCardGrpIds(IEnumerable<uint> cardGrpIds, uint abilityGrpId, string overrideLanguageCode = null, bool formatted = true) => string.Empty;

		/// <summary>
		/// Passes the grpId through unchanged and ignores the skin code, so callers still have a
		/// usable id.
		/// </summary>
		public uint GetCardAbilityGrpId(uint grpId, string skinCode) => grpId;
	}

	public class NullGreLocManager : IGreLocProvider
	{
		public static readonly NullGreLocManager Default = new NullGreLocManager();

		/// <summary>
		/// Empty rather than null; TryGetLocalizedText treats both as missing text.
		/// </summary>
		public string GetLocalizedText(uint locId, string overrideLanguageCode = null, bool formatted = true) => string.Empty;

		public string GetLocalizedTextForEnumValue<T>(T enumVal, bool formatted = true, string overrideLanguageCode = null) where T : Enum => string.Empty;

		public string GetLocalizedTextForEnumValue(string enumName, int enumVal, bool formatted = true, string overrideLanguageCode = null) => string.Empty;

		/// <summary>
		/// Zero is the loc id that TryGetLocalizedText and PromptEngine treat as having no text.
		/// </summary>
		public uint GetEnumLocId(string enumName, int enumVal) => 0u;

		public IEnumerable<uint> GetLocIds() => Array.Empty<uint>();

		/// <summary>
		/// A new empty set per call, so additions by one caller are not seen by another.
		/// </summary>
		public HashSet<uint> GetLocIdsForSearchTerms(string substring, IList<string> additionalSubstrings) => new HashSet<uint>();

		public IEnumerable<(string, int)> GetEnums() => Array.Empty<(string, int)>();
	}

	public class NullPromptProvider : IPromptProvider
	{
		public static readonly NullPromptProvider Default = new NullPromptProvider();

		/// <summary>
		/// Zero makes PromptEngine.GetPromptText(int) return an empty string without asking the loc
		/// provider.
		/// </summary>
		public uint GetLocId(int promptId) => 0u;

		public IEnumerable<int> GetPromptIds() => Array.Empty<int>();
	}

	public class NullPromptEngine : IPromptEngine
	{
		public static readonly NullPromptEngine Default = new NullPromptEngine();

		/// <summary>
		/// Each overload returns an empty string, never null, so callers can use the result
		/// directly in further string operations.
		/// </summary>
		public string GetPromptText(int promptId, PromptFormat format = PromptFormat.Default) => string.Empty;

		public string GetPromptText(Prompt prompt, MtgGameState gameState, ICardDatabaseAdapter cardDatabase) => string.Empty;

		public string GetPromptText(RiderPromptData riderPrompt) => string.Empty;
	}

	public class NullAltPrintingProvider : IAltPrintingProvider
	{
		public static readonly NullAltPrintingProvider Default = new NullAltPrintingProvider();

		public bool IsAltPrinting(uint grpId) => false;

		public IEnumerable<uint> GetAltGrpIdKeys() => Array.Empty<uint>();

		public AltPrintingRecord GetRecord(uint altGrpId) => AltPrintingRecord.Blank;

		/// <summary>
		/// With no alternates, GetAltPrintingGrpId finds nothing and returns 0.
		/// </summary>
		public IEnumerable<uint> GetAltGrpIds(uint baseGrpId) => Array.Empty<uint>();

		/// <summary>
		/// Returns an empty dictionary, with no entries even for the requested base ids.
		/// </summary>
		public Dictionary<uint, HashSet<uint>> GetBatchedAltGrpIds(List<uint> baseGrpIds) => new Dictionary<uint, HashSet<uint>>();

		public IEnumerable<string> GetAltArtSkinCodes() => Array.Empty<string>();
	}

	public class NullAltArtistCreditProvider : IAltArtistCreditProvider
	{
		public static readonly NullAltArtistCreditProvider Default = new NullAltArtistCreditProvider();

		public bool TryGetAltArtistCredit(ICardDataAdapter cardData, out string altArtistCredit)
		{
			// The out value is set to null because C# requires every out parameter to be assigned
			// before returning.
			altArtistCredit = null;
			return false;
		}
	}

	public class NullAltFlavorTextKeyProvider : IAltFlavorTextKeyProvider
	{
		public static readonly NullAltFlavorTextKeyProvider Default = new NullAltFlavorTextKeyProvider();

		public bool TryGetAltFlavorTextKey(ICardDataAdapter cardData, out string flavorTextKey)
		{
			flavorTextKey = null;
			return false;
		}

		/// <summary>
		/// Same answer for the set-and-art overload, so neither path yields a key.
		/// </summary>
		public bool TryGetAltFlavorTextKey(string setCode, string artID, out string flavorTextKey)
		{
			flavorTextKey = null;
			return false;
		}
	}

	public class NullCardTypeProvider : ICardTypeProvider
	{
		public static readonly NullCardTypeProvider Default = new NullCardTypeProvider();

		/// <summary>
		/// All three type-line pieces are empty strings.
		/// </summary>
		public string GetTypelineText(ICardDataAdapter cardData, CardTextColorSettings colorSettings, string overrideLanguageCode = null) => string.Empty;

		public string GetCardTypeText(ICardDataAdapter cardData, CardTextColorSettings colorSettings, string overrideLanguageCode = null) => string.Empty;

		public string GetSubTypeText(ICardDataAdapter cardData, CardTextColorSettings colorSettings, string overrideLanguageCode = null) => string.Empty;
	}

	public class NullCardTitleProvider : ICardTitleProvider
	{
		public static readonly NullCardTitleProvider Default = new NullCardTitleProvider();

		public string GetFaceDownCardTitle(string overrideLanguageCode = null) => string.Empty;

		public string GetCardTitle(uint grpId, string skinCode, bool formatted = true, string overrideLanguageCode = null, bool hideRebalanceIcon = false) => string.Empty;

		/// <summary>
		/// Null, not an empty string like the other title methods here; callers comparing with
		/// string.Empty see a difference.
		/// </summary>
		public string GetLocalizedTitle(uint titleId, bool formatted = true, string overrideLanguageCode = null) => null;

		/// <summary>
		/// The shared CardTitleIds built from the blank record and the null card provider.
		/// </summary>
		public CardTitleIds GetTitleIds(uint grpId, string skinCode) => CardTitleIds.Default;
	}

	public class NullDatabaseUtilities : IDatabaseUtilities
	{
		public static readonly NullDatabaseUtilities Default = new NullDatabaseUtilities();

		/// <summary>
		/// Fresh empty sets and dictionaries per call; lists come as shared empty arrays, which
		/// cannot grow.
		/// </summary>
		public ISet<string> SetsInDatabase() => new HashSet<string>();

		public ISet<string> DigitalReleaseSetsInDatabase() => new HashSet<string>();

		public IReadOnlyDictionary<uint, CardPrintingData> GetAllPrintings() => new Dictionary<uint, CardPrintingData>();

		public IReadOnlyList<CardPrintingData> GetPrimaryPrintings(params SortType[] sortTypes) => Array.Empty<CardPrintingData>();

		public IReadOnlyList<CardPrintingData> GetPrintingsByTitleId(uint titleId) => Array.Empty<CardPrintingData>();

		public IReadOnlyList<CardPrintingData> GetPrintingsByArtId(uint artId) => Array.Empty<CardPrintingData>();

		public IReadOnlyList<CardPrintingData> GetPrintingsByExpansion(string expansionCode) => Array.Empty<CardPrintingData>();

		public IReadOnlyList<CardPrintingData> GetPrintingsByEnglishTitle(string title) => Array.Empty<CardPrintingData>();

		public IReadOnlyList<CardPrintingData> GetPrintingsByLocalizedTitle(string title) => Array.Empty<CardPrintingData>();

		public IReadOnlyCollection<uint> GetTitleIdsLegalForFormatData(IReadOnlyCollection<string> allowedSets, bool isPauper, bool isArtisan, bool isRebalanced) => Array.Empty<uint>();

		public IReadOnlyDictionary<string, IReadOnlyDictionary<uint, string>> GetAllLocalizationData() => new Dictionary<string, IReadOnlyDictionary<uint, string>>();

		public IReadOnlyDictionary<uint, (string PrettyTitle, string SetCode)> GetAllEnglishCardTitles() => new Dictionary<uint, (string PrettyTitle, string SetCode)>();

		public IReadOnlyDictionary<uint, string> GetAllEnglishAbilitiesText() => new Dictionary<uint, string>();

		/// <summary>
		/// Nothing to load, so this returns at once.
		/// </summary>
		public void PreloadPrintingsByTitleIdCache()
		{
		}
	}
}
