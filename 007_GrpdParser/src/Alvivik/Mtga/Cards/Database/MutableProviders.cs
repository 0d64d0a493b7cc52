/*
 * In-memory implementations of the client's provider interfaces, each backed by public
 * dictionaries or a list that callers fill and edit directly. Lookups that miss return a neutral
 * value (0, empty text, a Blank record or null) rather than throwing. The card provider builds
 * printings with the ability provider passed to its constructor, so the ability provider is
 * normally created first. Card printings are cached, while ability printings are built anew on
 * each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GreClient.CardData;
using GrpdParser;

namespace Alvivik.Mtga.Cards.Database
{
	// Writable providers the parser fills from the XML export and hands to the SQLite export.

	public class MutableVersionProvider : IVersionProvider
	{
		public Version DataVersion { get; set; } = new Version();

		public Version GrpVersion { get; set; } = new Version();
	}

	/// <summary>
	/// Localized texts by language and loc id, and enum loc ids by enum name and value. A text
	/// missing in a language falls back to en-US, then to empty.
	/// </summary>
	public class MutableGreLocManager : IGreLocProvider
	{
		/// <summary>
		/// The outer key is the language code and the inner map goes from loc id to text.
		/// </summary>
		public readonly Dictionary<string, Dictionary<uint, string>> Localizations = new Dictionary<string, Dictionary<uint, string>>();

		/// <summary>
		/// The outer key is the enum type name and the inner map goes from enum value to loc id; a
		/// loc id of 0 stands for "no mapping" in the methods below.
		/// </summary>
		public readonly Dictionary<string, Dictionary<int, uint>> Enums = new Dictionary<string, Dictionary<int, uint>>();

		public string GetLocalizedText(uint locId, string overrideLanguageCode = null, bool formatted = true)
		{
			// With no override, the current language is used; an override naming an unknown
			// language falls through to en-US.
			string language = overrideLanguageCode ?? Alvivik.Mtga.Loc.Languages.CurrentLanguage;
			if (Localizations.TryGetValue(language, out var texts) && texts.TryGetValue(locId, out string text))
			{
				return text;
			}
			if (Localizations.TryGetValue("en-US", out var english) && english.TryGetValue(locId, out text))
			{
				return text;
			}
			return string.Empty;
		}

		public string GetLocalizedTextForEnumValue<T>(T enumVal, bool formatted = true, string overrideLanguageCode = null) where T : Enum
		{
			// The key is the short type name without its namespace, and the value is the enum's
			// underlying integer.
			return GetLocalizedTextForEnumValue(typeof(T).Name, Convert.ToInt32(enumVal), formatted, overrideLanguageCode);
		}

		public string GetLocalizedTextForEnumValue(string enumName, int enumVal, bool formatted = true, string overrideLanguageCode = null)
		{
			uint locId = GetEnumLocId(enumName, enumVal);
			// A missing enum mapping returns empty at once and never reaches the en-US fallback.
			return locId == 0 ? string.Empty : GetLocalizedText(locId, overrideLanguageCode, formatted);
		}

		public uint GetEnumLocId(string enumName, int enumVal)
		{
			// The null check must come first, because Dictionary.TryGetValue throws on a null key.
			return enumName != null && Enums.TryGetValue(enumName, out var values) && values.TryGetValue(enumVal, out uint locId) ? locId : 0u;
		}

		/// <summary>
		/// Every id of every language.
		/// </summary>
		public IEnumerable<uint> GetLocIds()
		{
			// Distinct is needed because the same id usually appears once per language.
			return Localizations.Values.SelectMany(x => x.Keys).Distinct();
		}

		public HashSet<uint> GetLocIdsForSearchTerms(string substring, IList<string> additionalSubstrings)
		{
			List<string> terms = new List<string> { substring };
			// A null extra list counts as no extra terms. Only the current language is searched,
			// with no en-US fallback. A text matches if any term occurs in it, ignoring case; for
			// example, the terms "dra" and "CARD" both match "Draw a card".
			terms.AddRange(additionalSubstrings ?? Array.Empty<string>());
			string language = Alvivik.Mtga.Loc.Languages.CurrentLanguage;
			return Localizations.TryGetValue(language, out var texts)
				? texts.Where(x => terms.Any(term => x.Value.IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0)).Select(x => x.Key).ToHashSet()
				: new HashSet<uint>();
		}

		public IEnumerable<(string, int)> GetEnums()
		{
			// For example, Enums["Color"] = {1: 100, 2: 101} gives ("Color", 1) and ("Color", 2).
			return Enums.SelectMany(x => x.Value.Keys.Select(value => (x.Key, value)));
		}
	}

	public class MutablePromptProvider : IPromptProvider
	{
		public readonly Dictionary<int, uint> Prompts = new Dictionary<int, uint>();

		public uint GetLocId(int promptId)
		{
			// An unknown prompt gives loc id 0.
			return Prompts.TryGetValue(promptId, out uint locId) ? locId : 0u;
		}

		public IEnumerable<int> GetPromptIds()
		{
			return Prompts.Keys;
		}
	}

	public class MutableAbilityDataProvider : IAbilityDataProvider
	{
		public readonly Dictionary<uint, AbilityPrintingRecord> Records;

		public MutableAbilityDataProvider(IEnumerable<AbilityPrintingRecord> records)
		{
			// ToDictionary throws ArgumentException on a duplicate Id, so each record id must be
			// unique.
			Records = records.ToDictionary(x => x.Id);
		}

		public AbilityPrintingRecord GetAbilityRecordById(uint id)
		{
			// A miss gives the Blank record here, but GetAbilityPrintingById gives null.
			return Records.TryGetValue(id, out AbilityPrintingRecord record) ? record : AbilityPrintingRecord.Blank;
		}

		/// <summary>
		/// Built from the current record on every call, so it follows later edits to Records.
		/// </summary>
		public AbilityPrintingData GetAbilityPrintingById(uint id)
		{
			return Records.TryGetValue(id, out AbilityPrintingRecord record) ? new AbilityPrintingData(record, this) : null;
		}

		public IEnumerable<uint> GetAbilityIds()
		{
			return Records.Keys;
		}
	}

	/// <summary>
	/// Card records by GrpId. Printings are cached in Printings; whoever replaces a record clears
	/// its cached printing.
	/// </summary>
	public class MutableCardDataProvider : ICardDataProvider
	{
		public readonly Dictionary<uint, CardPrintingRecord> Records;

		public readonly Dictionary<uint, CardPrintingData> Printings = new Dictionary<uint, CardPrintingData>();

		private readonly IAbilityDataProvider _abilityDataProvider;

		public MutableCardDataProvider(IAbilityDataProvider abilityDataProvider, IEnumerable<CardPrintingRecord> records)
		{
			// A null ability provider is replaced by NullAbilityDataProvider.Default, so printings
			// never receive null.
			_abilityDataProvider = abilityDataProvider ?? NullAbilityDataProvider.Default;
			// Duplicate GrpIds make ToDictionary throw.
			Records = records.ToDictionary(x => x.GrpId);
		}

		public CardPrintingRecord GetCardRecordById(uint id, string skinCode = null)
		{
			return Records.TryGetValue(id, out CardPrintingRecord record) ? record : CardPrintingRecord.Blank;
		}

		public CardPrintingData GetCardPrintingById(uint id, string skinCode = null)
		{
			// The cache is checked first, so repeated calls return the same instance. Unknown ids
			// are not cached, so a record added to Records later is still found.
			if (!Printings.TryGetValue(id, out CardPrintingData printing))
			{
				if (!Records.TryGetValue(id, out CardPrintingRecord record))
				{
					return null;
				}
				// The chained assignment both caches the new printing and returns it.
				printing = Printings[id] = new CardPrintingData(record, this, _abilityDataProvider);
			}
			return printing;
		}

		public IEnumerable<uint> GetCardIds()
		{
			return Records.Keys;
		}
	}

	/// <summary>
	/// Alternate printings in a list, one per AltGrpId.
	/// </summary>
	public class MutableAltPrintingProvider : IAltPrintingProvider
	{
		/// <summary>
		/// Lookups scan the whole list, so each one takes time linear in its length.
		/// </summary>
		public readonly List<AltPrintingRecord> Records = new List<AltPrintingRecord>();

		/// <summary>
		/// A record for a known alternate is merged into it (ManualAltPrintingSerializer.AddOrUpdate).
		/// </summary>
		public void AddOrUpdate(AltPrintingRecord record)
		{
			Records.AddOrUpdate(record);
		}

		public void SetSkinCode(uint altGrpId, string skinCode)
		{
			// Only the first record with this AltGrpId is changed; an unknown id does nothing.
			int index = Records.FindIndex(x => x.AltGrpId == altGrpId);
			if (index >= 0)
			{
				// The entry is replaced by a new record built from the old one and the skin code,
				// keeping its position in the list.
				Records[index] = new AltPrintingRecord(Records[index], skinCode);
			}
		}

		public bool IsAltPrinting(uint grpId)
		{
			return Records.Exists(x => x.AltGrpId == grpId);
		}

		public IEnumerable<uint> GetAltGrpIdKeys()
		{
			return Records.Select(x => x.AltGrpId);
		}

		public AltPrintingRecord GetRecord(uint altGrpId)
		{
			int index = Records.FindIndex(x => x.AltGrpId == altGrpId);
			return index >= 0 ? Records[index] : AltPrintingRecord.Blank;
		}

		public IEnumerable<uint> GetAltGrpIds(uint baseGrpId)
		{
			// Each call scans every record, and GetBatchedAltGrpIds calls this once per base id.
			return Records.Where(x => x.BaseGrpIds.Contains(baseGrpId)).Select(x => x.AltGrpId);
		}

		public Dictionary<uint, HashSet<uint>> GetBatchedAltGrpIds(List<uint> baseGrpIds)
		{
			Dictionary<uint, HashSet<uint>> result = new Dictionary<uint, HashSet<uint>>();
			foreach (uint baseGrpId in baseGrpIds)
			{
				HashSet<uint> altGrpIds = GetAltGrpIds(baseGrpId).ToHashSet();
				// A base id with no alternates gets no key rather than an empty set, so callers
				// must use TryGetValue.
				if (altGrpIds.Count > 0)
				{
					result[baseGrpId] = altGrpIds;
				}
			}
			return result;
		}

		public IEnumerable<string> GetAltArtSkinCodes()
		{
			// Only alt-art records with a non-empty skin code count; skin codes shared by several
			// records appear once.
			return Records.Where(x => x.IsAltArt && !string.IsNullOrEmpty(x.SkinCode)).Select(x => x.SkinCode).Distinct();
		}
	}
}
