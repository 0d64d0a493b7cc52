/*
 * Converts a CardPrintingRecord to and from one flat JSON object, packing every collection into a
 * comma-separated string of numbers or text. WriteJson writes only members that differ from their
 * defaults, and ReadJson falls back to matching defaults for any property that is absent, so a
 * record survives the round trip. ReadJson buffers the whole object, then dispatches on each
 * property name. It collects list values into scratch fields that belong to the instance and
 * copies them into the new record at the end. Because those scratch fields are shared between
 * calls, one instance must not run two reads at the same time. Any property name ReadJson does not
 * recognise stops the read with an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Google.Protobuf.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Vellerel.Mtga.Utils;
using Alvivik.Mtga.Cards.Database;
using Alvivik.Mtga.Extensions;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.CardData.ImportExport
{
	public class CardPrintingRecordConverter : JsonConverter<CardPrintingRecord>
	{
		private const char COMMA = ',';

		private const char COLON = ':';

		private const string COMMA_STR = ",";

		private const string COLON_STR = ":";

		/// <summary>
		/// Text values read from JSON are passed through _sc.Get before they are stored in the
		/// record: paths, collector fields, set codes, frame details, styles, casting cost and
		/// promo label.
		/// </summary>
		private readonly StringCache _sc;

		/// <summary>
		/// Scratch collections filled while one object is read. ReadJson clears them at the start
		/// of each call and copies them out when it builds the record. The capacity of 5 is only a
		/// starting size, not a limit.
		/// </summary>
		private readonly List<CardColor> _colorsCache = new List<CardColor>(5);

		private readonly List<CardColor> _colorIdentityCache = new List<CardColor>(5);

		private readonly List<CardColor> _frameColorsCache = new List<CardColor>(5);

		private readonly List<CardColor> _indicatorColorsCache = new List<CardColor>(5);

		private readonly List<SuperType> _superTypesCache = new List<SuperType>(5);

		private readonly List<CardType> _cardTypesCache = new List<CardType>(5);

		private readonly List<SubType> _subTypesCache = new List<SubType>(5);

		/// <summary>
		/// Each tuple is an ability id plus a second number, and 0 means there is none. The same
		/// holds for the hidden ability list below.
		/// </summary>
		private readonly List<(uint, uint)> _abilityIdsCache = new List<(uint, uint)>(5);

		private readonly List<(uint, uint)> _hiddenAbilityIdsCache = new List<(uint, uint)>(5);

		private readonly List<uint> _linkedFaceGrpIdsCache = new List<uint>(5);

		/// <summary>
		/// A HashSet, so a grp id listed twice is kept once, and the order of the input is not
		/// kept.
		/// </summary>
		private readonly HashSet<uint> _linkedAbilityTemplateGrpIdsCache = new HashSet<uint>();

		/// <summary>
		/// Holds one list per ability id. ReadJson creates each list, with room for 2, the first
		/// time it sees that ability id.
		/// </summary>
		private readonly Dictionary<uint, List<uint>> _abilityIdToLinkedTokenGrpIdCache = new Dictionary<uint, List<uint>>(5);

		private readonly Dictionary<uint, List<LinkedConjuration>> _abilityIdToLinkedConjurationsCache = new Dictionary<uint, List<LinkedConjuration>>(5);

		/// <summary>
		/// Both string sets drop duplicate entries as they are added.
		/// </summary>
		private readonly HashSet<string> _knownSupportedStylesCache = new HashSet<string>();

		private readonly HashSet<string> _additionalFrameDetailsCache = new HashSet<string>();

		/// <summary>
		/// A later entry with the same detail type overwrites the earlier one, so each type keeps
		/// one value.
		/// </summary>
		private readonly Dictionary<ExtraFrameDetailType, string> _extraFrameDetailsCache = new Dictionary<ExtraFrameDetailType, string>(5);

		public CardPrintingRecordConverter(StringCache sc)
		{
			_sc = sc;
		}

		/// <summary>
		/// Each property is written only when it differs from the default ReadJson assumes: 0,
		/// null, blank text, false or an empty collection. Several JSON names differ from the
		/// member names, such as flavorId, reminderId, set, castingcost and cardTypeTextId.
		/// ReadJson must use the same spelling and case.
		/// </summary>
		public override void WriteJson(JsonWriter writer, CardPrintingRecord value, JsonSerializer serializer)
		{
			writer.WriteStartObject();
			if (value.GrpId != 0)
			{
				writer.WritePropertyName("grpId");
				writer.WriteValue(value.GrpId);
			}
			if (value.TitleId != 0)
			{
				writer.WritePropertyName("titleId");
				writer.WriteValue(value.TitleId);
			}
			if (value.AltTitleId != 0)
			{
				writer.WritePropertyName("altTitleId");
				writer.WriteValue(value.AltTitleId);
			}
			if (value.InterchangeableTitleId != 0)
			{
				writer.WritePropertyName("interchangeableTitleId");
				writer.WriteValue(value.InterchangeableTitleId);
			}
			if (value.ArtId != 0)
			{
				writer.WritePropertyName("artId");
				writer.WriteValue(value.ArtId);
			}
			if (!string.IsNullOrWhiteSpace(value.ArtPath))
			{
				writer.WritePropertyName("artPath");
				writer.WriteValue(value.ArtPath);
			}
			if (value.IsToken)
			{
				writer.WritePropertyName("isToken");
				writer.WriteValue(value.IsToken);
			}
			// IsPrimaryCard is stored inverted: nothing is written for the usual primary card, and
			// isSecondaryCard true is written otherwise. ReadJson accepts either name and starts
			// from true.
			if (!value.IsPrimaryCard)
			{
				writer.WritePropertyName("isSecondaryCard");
				writer.WriteValue(!value.IsPrimaryCard);
			}
			// Enums are written as their integer values, and ReadJson casts them back from uint.
			if (value.ArtSize != CardArtSize.Normal)
			{
				writer.WritePropertyName("artSize");
				writer.WriteValue((int)value.ArtSize);
			}
			// Power and toughness are written as their raw text rather than a number, so any
			// non-numeric text is kept. Blank text is treated as undefined and omitted.
			if (!string.IsNullOrWhiteSpace(value.Power.RawText))
			{
				writer.WritePropertyName("power");
				writer.WriteValue(value.Power.RawText);
			}
			if (!string.IsNullOrWhiteSpace(value.Toughness.RawText))
			{
				writer.WritePropertyName("toughness");
				writer.WriteValue(value.Toughness.RawText);
			}
			if (value.FlavorTextId != 0)
			{
				writer.WritePropertyName("flavorId");
				writer.WriteValue(value.FlavorTextId);
			}
			if (value.ReminderTextId != 0)
			{
				writer.WritePropertyName("reminderId");
				writer.WriteValue(value.ReminderTextId);
			}
			if (!string.IsNullOrWhiteSpace(value.CollectorNumber))
			{
				writer.WritePropertyName("collectorNumber");
				writer.WriteValue(value.CollectorNumber);
			}
			if (!string.IsNullOrWhiteSpace(value.CollectorMax))
			{
				writer.WritePropertyName("collectorMax");
				writer.WriteValue(value.CollectorMax);
			}
			if (!string.IsNullOrWhiteSpace(value.CollectorSuffix))
			{
				writer.WritePropertyName("collectorSuffix");
				writer.WriteValue(value.CollectorSuffix);
			}
			// Only null is omitted here, so a DraftContent of false is still written.
			if (value.DraftContent.HasValue)
			{
				writer.WritePropertyName("draftContent");
				writer.WriteValue(value.DraftContent);
			}
			if (value.AlternateDeckLimit != 0)
			{
				writer.WritePropertyName("altDeckLimit");
				writer.WriteValue(value.AlternateDeckLimit);
			}
			if (value.Rarity != 0)
			{
				writer.WritePropertyName("rarity");
				writer.WriteValue((int)value.Rarity);
			}
			if (!string.IsNullOrWhiteSpace(value.ArtistCredit))
			{
				writer.WritePropertyName("artistCredit");
				writer.WriteValue(value.ArtistCredit);
			}
			if (!string.IsNullOrWhiteSpace(value.ExpansionCode))
			{
				writer.WritePropertyName("set");
				writer.WriteValue(value.ExpansionCode);
			}
			if (value.UsesSideboard)
			{
				writer.WritePropertyName("usesSideboard");
				writer.WriteValue(value.UsesSideboard);
			}
			if (value.LinkedFaceType != 0)
			{
				writer.WritePropertyName("linkedFaceType");
				writer.WriteValue((int)value.LinkedFaceType);
			}
			// Lists of enum values become comma-joined integers. For example, types with values 2
			// and 5 become the string "2,5", which ReadJson splits back. Empty lists are omitted
			// because ReadJson cannot parse an empty string as a number list.
			if (value.Types.Count() > 0)
			{
				writer.WritePropertyName("types");
				writer.WriteValue(string.Join(",", value.Types.Select((CardType x) => (int)x)));
			}
			if (value.Subtypes.Count() > 0)
			{
				writer.WritePropertyName("subtypes");
				writer.WriteValue(string.Join(",", value.Subtypes.Select((SubType x) => (int)x)));
			}
			if (value.Supertypes.Count() > 0)
			{
				writer.WritePropertyName("supertypes");
				writer.WriteValue(string.Join(",", value.Supertypes.Select((SuperType x) => (int)x)));
			}
			if (value.TypeTextId != 0)
			{
				writer.WritePropertyName("cardTypeTextId");
				writer.WriteValue(value.TypeTextId);
			}
			if (value.SubtypeTextId != 0)
			{
				writer.WritePropertyName("subtypeTextId");
				writer.WriteValue(value.SubtypeTextId);
			}
			if (value.Colors.Count() > 0)
			{
				writer.WritePropertyName("colors");
				writer.WriteValue(string.Join(",", value.Colors.Select((CardColor x) => (int)x)));
			}
			if (value.IndicatorColors.Count() > 0)
			{
				writer.WritePropertyName("indicator");
				writer.WriteValue(string.Join(",", value.IndicatorColors.Select((CardColor x) => (int)x)));
			}
			if (value.FrameColors.Count() > 0)
			{
				writer.WritePropertyName("frameColors");
				writer.WriteValue(string.Join(",", value.FrameColors.Select((CardColor x) => (int)x)));
			}
			if (!string.IsNullOrWhiteSpace(value.RawFrameDetail))
			{
				writer.WritePropertyName("rawFrameDetails");
				writer.WriteValue(value.RawFrameDetail);
			}
			// Frame details and supported styles are joined as raw text with commas between them.
			if (value.AdditionalFrameDetails.Count > 0)
			{
				writer.WritePropertyName("frameDetails");
				writer.WriteValue(string.Join(",", value.AdditionalFrameDetails));
			}
			if (!string.IsNullOrWhiteSpace(value.Watermark))
			{
				writer.WritePropertyName("watermark");
				writer.WriteValue(value.Watermark);
			}
			if (value.ColorIdentity.Count() > 0)
			{
				writer.WritePropertyName("colorIdentity");
				writer.WriteValue(string.Join(",", value.ColorIdentity.Select((CardColor x) => (int)x)));
			}
			if (value.LinkedFaceGrpIds.Count() > 0)
			{
				writer.WritePropertyName("linkedFaces");
				writer.WriteValue(string.Join(",", value.LinkedFaceGrpIds));
			}
			if (!string.IsNullOrWhiteSpace(value.OldSchoolManaText))
			{
				writer.WritePropertyName("castingcost");
				writer.WriteValue(value.OldSchoolManaText);
			}
			if (value.KnownSupportedStyles.Count > 0)
			{
				writer.WritePropertyName("knownSupportedStyles");
				writer.WriteValue(string.Join(",", value.KnownSupportedStyles));
			}
			if (!string.IsNullOrWhiteSpace(value.DigitalReleaseSet))
			{
				// These four properties use capitalised names. They must match the case-sensitive
				// cases in ReadJson exactly.
				writer.WritePropertyName("DigitalReleaseSet");
				writer.WriteValue(value.DigitalReleaseSet);
			}
			// Booleans and ids here are written as JSON values. ReadJson turns each token into
			// text and parses it, so a plain JSON value and a quoted one are both read.
			if (value.IsRebalanced)
			{
				writer.WritePropertyName("IsRebalanced");
				writer.WriteValue(value.IsRebalanced);
			}
			if (value.RebalancedCardGrpId != 0)
			{
				writer.WritePropertyName("RebalancedCardLink");
				writer.WriteValue(value.RebalancedCardGrpId);
			}
			if (value.IsDigitalOnly)
			{
				writer.WritePropertyName("IsDigitalOnly");
				writer.WriteValue(value.IsDigitalOnly);
			}
			if (value.ExtraFrameDetails.Count() > 0)
			{
				writer.WritePropertyName("extraFrameDetails");
				// Each entry is written as "type:value" with the type as an integer. For example,
				// an entry with type 4 and value "x" becomes "4:x". ParseExtraFrameDetail splits
				// on the colon.
				writer.WriteValue(string.Join(",", from x in value.ExtraFrameDetails
					select $"{(int)x.Key}" + ":" + x.Value));
			}
			if (value.AbilityIds.Count() > 0)
			{
				writer.WritePropertyName("abilities");
				// An ability whose second number is 0 is written as the bare id. For example,
				// (101, 0) and (102, 7) become "101,102:7". ParseAbility reads a bare id back as a
				// second number of 0.
				writer.WriteValue(string.Join(",", value.AbilityIds.Select(((uint Item1, uint Item2) x) => (x.Item2 != 0) ? ($"{x.Item1}" + ":" + $"{x.Item2}") : $"{x.Item1}")));
			}
			if (value.HiddenAbilityIds.Count() > 0)
			{
				writer.WritePropertyName("hiddenAbilities");
				writer.WriteValue(string.Join(",", value.HiddenAbilityIds.Select(((uint Item1, uint Item2) x) => (x.Item2 != 0) ? ($"{x.Item1}" + ":" + $"{x.Item2}") : $"{x.Item1}")));
			}
			// The three ids are written in the order changed, source, original. ReadJson hands
			// them to the TextChange constructor as the second, third and first numbers, so both
			// sides must change together.
			if (!value.TextChangeData.Equals(default(TextChange)))
			{
				writer.WritePropertyName("TextChangeData");
				writer.WriteValue(string.Join(",", value.TextChangeData.ChangedAbilityId, value.TextChangeData.ChangeSourceId, value.TextChangeData.OriginalAbilityId));
			}
			if (value.AbilityIdToLinkedTokenGrpId.Count() > 0)
			{
				writer.WritePropertyName("abilityIdToLinkedTokenGrpId");
				// The map is flattened to one "ability:token" pair per token, repeating the key.
				// For example, {5: [10, 11]} becomes "5:10,5:11". ReadJson groups the pairs back
				// under each ability id.
				writer.WriteValue(string.Join(",", from x in value.AbilityIdToLinkedTokenGrpId
					from y in x.Value
					select $"{x.Key}" + ":" + $"{y}"));
			}
			if (value.AbilityIdToLinkedConjurations.Count() > 0)
			{
				writer.WritePropertyName("abilityIdToLinkedConjurations");
				// Each conjuration becomes "ability:type:grpId" with the type as an integer.
				// ParseLinkedConjuration expects exactly those three parts.
				writer.WriteValue(string.Join(",", from x in value.AbilityIdToLinkedConjurations
					from y in x.Value
					select $"{x.Key}" + ":" + $"{(int)y.ConjurationType}" + ":" + $"{y.CardGrpId}"));
			}
			if (value.LinkedAbilityTemplateCardGrpIds.Count > 0)
			{
				writer.WritePropertyName("linkedAbilityTemplateCardGrpIds");
				writer.WriteValue(string.Join(",", value.LinkedAbilityTemplateCardGrpIds.Select((uint x) => (int)x)));
			}
			if (!string.IsNullOrWhiteSpace(value.PromoLabel))
			{
				writer.WritePropertyName("promoLabel");
				writer.WriteValue(value.PromoLabel);
			}
			writer.WriteEndObject();
		}

		/// <summary>
		/// Builds a new record and never uses existingValue. Properties can arrive in any order
		/// because the object is buffered into a JObject first.
		/// </summary>
		public override CardPrintingRecord ReadJson(JsonReader reader, Type objectType, CardPrintingRecord existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			JObject jObject = serializer.Deserialize<JObject>(reader);
			// These locals hold the values used when a property is absent, and they match what
			// WriteJson leaves out.
			uint grpId = 0u;
			uint artId = 0u;
			string artPath = string.Empty;
			uint titleId = 0u;
			uint altTitleId = 0u;
			uint interchangeableTitleId = 0u;
			uint flavorTextId = 0u;
			uint reminderTextId = 0u;
			uint typeTextId = 0u;
			uint subtypeTextId = 0u;
			string artistCredit = string.Empty;
			CardArtSize artSize = CardArtSize.Normal;
			CardRarity rarity = CardRarity.None;
			string set = string.Empty;
			string digitalReleaseSet = string.Empty;
			bool isToken = false;
			// The default is true because WriteJson writes nothing for a primary card.
			bool isPrimaryCard = true;
			bool isDigitalOnly = false;
			bool isRebalanced = false;
			uint rebalancedCardGrpId = 0u;
			uint defunctRebalancedCardGrpId = 0u;
			uint altDeckLimit = 0u;
			string collectorNumber = string.Empty;
			string collectorMax = string.Empty;
			string collectorSuffix = string.Empty;
			bool? draftContent = null;
			bool usesSideboard = false;
			string oldSchoolManaText = string.Empty;
			LinkedFace linkedFaceType = LinkedFace.None;
			string rawFrameDetail = string.Empty;
			string watermark = string.Empty;
			TextChange textChange = TextChange.Default;
			StringBackedInt power = StringBackedInt.UNDEFINED;
			StringBackedInt toughness = StringBackedInt.UNDEFINED;
			// Unlike the other text fields, promoLabel stays null when its property is absent.
			string promoLabel = null;
			// Clearing the scratch fields is required because they persist on the instance.
			// Without it, a record would also take in the lists of the object read before it.
			_colorsCache.Clear();
			_colorIdentityCache.Clear();
			_frameColorsCache.Clear();
			_indicatorColorsCache.Clear();
			_superTypesCache.Clear();
			_cardTypesCache.Clear();
			_subTypesCache.Clear();
			_abilityIdsCache.Clear();
			_hiddenAbilityIdsCache.Clear();
			_linkedFaceGrpIdsCache.Clear();
			_linkedAbilityTemplateGrpIdsCache.Clear();
			_abilityIdToLinkedTokenGrpIdCache.Clear();
			_abilityIdToLinkedConjurationsCache.Clear();
			_knownSupportedStylesCache.Clear();
			_additionalFrameDetailsCache.Clear();
			_extraFrameDetailsCache.Clear();
			// For a scalar property that appears twice, the last value wins. For a list property
			// that appears twice, the second list is appended to the first.
			foreach (JProperty item in jObject.Properties())
			{
				string name = item.Name;
				string[] array;
				int i;
				switch (name)
				{
				case "grpId":
					grpId = item.Value.Value<uint>();
					continue;
				case "titleId":
					titleId = item.Value.Value<uint>();
					continue;
				case "altTitleId":
					altTitleId = item.Value.Value<uint>();
					continue;
				case "interchangeableTitleId":
					interchangeableTitleId = item.Value.Value<uint>();
					continue;
				case "artId":
					artId = item.Value.Value<uint>();
					continue;
				case "artPath":
					artPath = _sc.Get(item.Value.Value<string>());
					continue;
				case "isToken":
					isToken = item.Value.Value<bool>();
					continue;
				case "isPrimaryCard":
					isPrimaryCard = item.Value.Value<bool>();
					continue;
				// When both isPrimaryCard and isSecondaryCard are present, whichever comes later
				// decides the result.
				case "isSecondaryCard":
					isPrimaryCard = !item.Value.Value<bool>();
					continue;
				case "artSize":
					artSize = (CardArtSize)item.Value.Value<uint>();
					continue;
				case "power":
					power = new StringBackedInt(_sc.Get(item.Value.Value<string>()));
					continue;
				case "toughness":
					toughness = new StringBackedInt(_sc.Get(item.Value.Value<string>()));
					continue;
				case "flavorId":
					flavorTextId = item.Value.Value<uint>();
					continue;
				case "reminderId":
					reminderTextId = item.Value.Value<uint>();
					continue;
				case "collectorNumber":
					collectorNumber = _sc.Get(item.Value.Value<string>());
					continue;
				case "collectorMax":
					collectorMax = _sc.Get(item.Value.Value<string>());
					continue;
				case "collectorSuffix":
					collectorSuffix = _sc.Get(item.Value.Value<string>());
					continue;
				case "draftContent":
					// A JSON null keeps the value null, which is how WriteJson marks an absent
					// draftContent.
					draftContent = item.Value.Value<bool?>();
					continue;
				case "altDeckLimit":
				{
					// This one is read as nullable, so a null token gives an altDeckLimit of 0
					// instead of failing.
					uint? num = item.Value.Value<uint?>();
					altDeckLimit = num.GetValueOrDefault();
					continue;
				}
				case "rarity":
					rarity = (CardRarity)item.Value.Value<uint>();
					continue;
				case "artistCredit":
					artistCredit = _sc.Get(item.Value.Value<string>());
					continue;
				case "set":
					set = _sc.Get(item.Value.Value<string>());
					continue;
				case "usesSideboard":
					usesSideboard = item.Value.Value<bool>();
					continue;
				case "linkedFaceType":
					linkedFaceType = (LinkedFace)item.Value.Value<uint>();
					continue;
				case "types":
					// Each element must be an unsigned integer. An empty string splits into one
					// empty element, and uint.Parse rejects it.
					_cardTypesCache.AddRange(from x in item.Value.Value<string>().Split(',')
						select (CardType)uint.Parse(x));
					continue;
				case "subtypes":
					_subTypesCache.AddRange(from x in item.Value.Value<string>().Split(',')
						select (SubType)uint.Parse(x));
					continue;
				case "supertypes":
					_superTypesCache.AddRange(from x in item.Value.Value<string>().Split(',')
						select (SuperType)uint.Parse(x));
					continue;
				case "cardTypeTextId":
					typeTextId = item.Value.Value<uint>();
					continue;
				case "subtypeTextId":
					subtypeTextId = item.Value.Value<uint>();
					continue;
				case "colors":
					_colorsCache.AddRange(from x in item.Value.Value<string>().Split(',')
						select (CardColor)uint.Parse(x));
					continue;
				case "indicator":
					_indicatorColorsCache.AddRange(from x in item.Value.Value<string>().Split(',')
						select (CardColor)uint.Parse(x));
					continue;
				case "frameColors":
					_frameColorsCache.AddRange(from x in item.Value.Value<string>().Split(',')
						select (CardColor)uint.Parse(x));
					continue;
				case "rawFrameDetails":
					rawFrameDetail = _sc.Get(item.Value.Value<string>());
					continue;
				case "frameDetails":
					// Each element goes through _sc.Get and into a HashSet, so duplicate details
					// collapse.
					array = item.Value.Value<string>().Split(',');
					for (i = 0; i < array.Length; i++)
					{
						string s = array[i];
						_additionalFrameDetailsCache.Add(_sc.Get(s));
					}
					continue;
				case "extraFrameDetails":
					// Each comma-separated entry is split by ParseExtraFrameDetail. If a detail
					// type repeats, the later value replaces the earlier one.
					foreach (var entry in from x in item.Value.Value<string>().Split(',')
						select ParseExtraFrameDetail(x))
					{
						ExtraFrameDetailType detailType = entry.Item1;
						string detailValue = entry.Item2;
						_extraFrameDetailsCache[detailType] = _sc.Get(detailValue);
					}
					continue;
				case "watermark":
					watermark = _sc.Get(item.Value.Value<string>());
					continue;
				case "colorIdentity":
					_colorIdentityCache.AddRange(from x in item.Value.Value<string>().Split(',')
						select (CardColor)uint.Parse(x));
					continue;
				case "abilities":
					_abilityIdsCache.AddRange(from x in item.Value.Value<string>().Split(',')
						select ParseAbility(x));
					continue;
				case "hiddenAbilities":
					_hiddenAbilityIdsCache.AddRange(from x in item.Value.Value<string>().Split(',')
						select ParseHiddenAbility(x));
					continue;
				case "TextChangeData":
				{
					// Exactly three numbers are required. For example, "7,8,9" becomes new
					// TextChange(8, 9, 7), which reverses the order WriteJson uses.
					uint[] ids = (from x in item.Value.Value<string>().Split(',')
						select uint.Parse(x)).ToArray();
					if (ids.Length != 3)
					{
						throw new DataException(item.Value.Value<string>() + " is not a valid value for TextChangeData");
					}
					textChange = new TextChange(ids[1], ids[2], ids[0]);
					continue;
				}
				case "linkedFaces":
					_linkedFaceGrpIdsCache.AddRange(from x in item.Value.Value<string>().Split(',')
						select uint.Parse(x));
					continue;
				case "castingcost":
				{
					string value = item.Value.Value<string>();
					oldSchoolManaText = _sc.Get(value);
					continue;
				}
				case "knownSupportedStyles":
					array = item.Value.Value<string>().Split(',');
					for (i = 0; i < array.Length; i++)
					{
						string s2 = array[i];
						_knownSupportedStylesCache.Add(_sc.Get(s2));
					}
					continue;
				case "DigitalReleaseSet":
				{
					string text = _sc.Get(item.Value.Value<string>());
					// Empty text and a null result from _sc.Get are both stored as string.Empty.
					digitalReleaseSet = (string.IsNullOrEmpty(text) ? string.Empty : text);
					continue;
				}
				case "abilityIdToLinkedTokenGrpId":
					foreach (var link in from x in item.Value.Value<string>().Split(',')
						select ParseLinkedToken(x))
					{
						uint abilityId = link.Item1;
						uint tokenGrpId = link.Item2;
						// Pairs are grouped by ability id, with a list created on first sight. For
						// example, "5:10,5:11,6:12" becomes {5: [10, 11], 6: [12]}.
						if (!_abilityIdToLinkedTokenGrpIdCache.TryGetValue(abilityId, out var tokenGrpIds))
						{
							_abilityIdToLinkedTokenGrpIdCache[abilityId] = (tokenGrpIds = new List<uint>(2));
						}
						tokenGrpIds.Add(tokenGrpId);
					}
					continue;
				case "abilityIdToLinkedConjurations":
					foreach (var link in from x in item.Value.Value<string>().Split(',')
						select ParseLinkedConjuration(x))
					{
						uint abilityId = link.Item1;
						ConjurationType conjurationType = link.Item2;
						uint cardGrpId = link.Item3;
						// Grouping works the same as for tokens, but each entry keeps its
						// conjuration type together with its card grp id.
						if (!_abilityIdToLinkedConjurationsCache.TryGetValue(abilityId, out var conjurations))
						{
							_abilityIdToLinkedConjurationsCache[abilityId] = (conjurations = new List<LinkedConjuration>(2));
						}
						conjurations.Add(new LinkedConjuration(conjurationType, cardGrpId));
					}
					continue;
				case "linkedAbilityTemplateCardGrpIds":
					// UnionWith adds into the set, so repeated grp ids are kept once.
					_linkedAbilityTemplateGrpIdsCache.UnionWith(from x in item.Value.Value<string>().Split(',')
						select uint.Parse(x));
					continue;
				case "promoLabel":
					promoLabel = _sc.Get(item.Value.Value<string>());
					continue;
				case "IsRebalanced":
					// The token is read as text and parsed by bool.Parse, which accepts "True" or
					// "true" but not 1 or 0.
					isRebalanced = bool.Parse(item.Value.Value<string>());
					continue;
				case "RebalancedCardLink":
					// Parsed with invariant number formatting, so the current culture does not
					// affect how the id is read.
					rebalancedCardGrpId = uint.Parse(item.Value.Value<string>(), NumberFormatInfo.InvariantInfo);
					continue;
				case "DefunctRebalancedCardLink":
					// WriteJson never writes this property, so a value comes only from input that
					// already carries it.
					defunctRebalancedCardGrpId = uint.Parse(item.Value.Value<string>(), NumberFormatInfo.InvariantInfo);
					continue;
				case "IsDigitalOnly":
					isDigitalOnly = bool.Parse(item.Value.Value<string>());
					continue;
				default:
					// Names are matched case-sensitively. Any property WriteJson starts to emit
					// needs a case here, or reading its own output will throw.
					throw new InvalidDataException("Unhandled property \"" + item.Name + "\" found in serialized card data");
				}
			}
			uint grpId2 = grpId;
			uint artId2 = artId;
			string artPath2 = artPath;
			uint titleId2 = titleId;
			uint altTitleId2 = altTitleId;
			uint flavorTextId2 = flavorTextId;
			uint reminderTextId2 = reminderTextId;
			uint typeTextId2 = typeTextId;
			uint subtypeTextId2 = subtypeTextId;
			string artistCredit2 = artistCredit;
			CardArtSize artSize2 = artSize;
			CardRarity rarity2 = rarity;
			string set2 = set;
			string digitalReleaseSet2 = digitalReleaseSet;
			bool isToken2 = isToken;
			bool isPrimaryCard2 = isPrimaryCard;
			bool isDigitalOnly2 = isDigitalOnly;
			bool isRebalanced2 = isRebalanced;
			uint rebalancedCardGrpId2 = rebalancedCardGrpId;
			uint defunctRebalancedCardGrpId2 = defunctRebalancedCardGrpId;
			uint altDeckLimit2 = altDeckLimit;
			string collectorNumber2 = collectorNumber;
			string collectorMax2 = collectorMax;
			bool usesSideboard2 = usesSideboard;
			// Every collection is copied out with ToArray or ToDictionary, so the returned record
			// never holds the scratch fields that the next call clears. Color, type, subtype,
			// supertype and linked face lists pass through Distinct, so "1,1,2" reads back as [1,
			// 2]. Ability lists keep their duplicates and order.
			return new CardPrintingRecord(grpId2, artId2, artPath2, titleId2, altTitleId2, interchangeableTitleId, flavorTextId2, reminderTextId2, typeTextId2, subtypeTextId2, artistCredit2, artSize2, rarity2, set2, digitalReleaseSet2, isToken2, isPrimaryCard2, isDigitalOnly2, isRebalanced2, rebalancedCardGrpId2, defunctRebalancedCardGrpId2, altDeckLimit2, collectorNumber2, collectorMax2, collectorSuffix, draftContent, usesSideboard2, oldSchoolManaText, linkedFaceType, rawFrameDetail, watermark, textChange, power, toughness, (!_colorsCache.Any()) ? Array.Empty<CardColor>() : _colorsCache.Distinct().ToArray(), (!_colorIdentityCache.Any()) ? Array.Empty<CardColor>() : _colorIdentityCache.Distinct().ToArray(), (!_frameColorsCache.Any()) ? Array.Empty<CardColor>() : _frameColorsCache.Distinct().ToArray(), (!_indicatorColorsCache.Any()) ? Array.Empty<CardColor>() : _indicatorColorsCache.Distinct().ToArray(), (!_cardTypesCache.Any()) ? Array.Empty<CardType>() : _cardTypesCache.Distinct().ToArray(), (!_subTypesCache.Any()) ? Array.Empty<SubType>() : _subTypesCache.Distinct().ToArray(), (!_superTypesCache.Any()) ? Array.Empty<SuperType>() : _superTypesCache.Distinct().ToArray(), (_abilityIdsCache.Count == 0) ? Array.Empty<(uint, uint)>() : _abilityIdsCache.ToArray(), (_hiddenAbilityIdsCache.Count == 0) ? Array.Empty<(uint, uint)>() : _hiddenAbilityIdsCache.ToArray(), (!_linkedFaceGrpIdsCache.Any()) ? Array.Empty<uint>() : _linkedFaceGrpIdsCache.Distinct().ToArray(), (_linkedAbilityTemplateGrpIdsCache.Count <= 0) ? Array.Empty<uint>() : _linkedAbilityTemplateGrpIdsCache.Distinct().ToArray(), (_abilityIdToLinkedTokenGrpIdCache.Count <= 0) ? DictionaryExtensions.Empty<uint, IReadOnlyList<uint>>() : _abilityIdToLinkedTokenGrpIdCache.ToDictionary((KeyValuePair<uint, List<uint>> x) => x.Key, (KeyValuePair<uint, List<uint>> x) => (IReadOnlyList<uint>)x.Value.ToArray()), (_abilityIdToLinkedConjurationsCache.Count <= 0) ? DictionaryExtensions.Empty<uint, IReadOnlyList<LinkedConjuration>>() : _abilityIdToLinkedConjurationsCache.ToDictionary((KeyValuePair<uint, List<LinkedConjuration>> x) => x.Key, (KeyValuePair<uint, List<LinkedConjuration>> x) => (IReadOnlyList<LinkedConjuration>)x.Value.ToArray()), (!_knownSupportedStylesCache.Any()) ? Array.Empty<string>() : _knownSupportedStylesCache.Distinct().ToArray(), (!_additionalFrameDetailsCache.Any()) ? Array.Empty<string>() : _additionalFrameDetailsCache.Distinct().ToArray(), (_extraFrameDetailsCache.Count <= 0) ? DictionaryExtensions.Empty<ExtraFrameDetailType, string>() : _extraFrameDetailsCache.ToDictionary((KeyValuePair<ExtraFrameDetailType, string> x) => x.Key, (KeyValuePair<ExtraFrameDetailType, string> x) => x.Value), null, promoLabel);
		}

		/// <summary>
		/// The entry must contain exactly one colon. For example, "4:abc" gives (4, "abc"), while a
		/// value that itself contains a colon is rejected.
		/// </summary>
		private static (ExtraFrameDetailType, string) ParseExtraFrameDetail(string x)
		{
			string[] parts = x.Split(COLON);
			if (parts == null || parts.Length != 2)
			{
				throw new DataException("\"" + x + "\" is not a valid value in ExtraFrameDetails.");
			}
			return ((ExtraFrameDetailType)uint.Parse(parts[0]), parts[1]);
		}

		/// <summary>
		/// One part gives an ability with second number 0, two parts give both numbers, and three
		/// or more parts throw. For example, "101" gives (101, 0), "102:7" gives (102, 7), and
		/// "1:2:3" throws a DataException.
		/// </summary>
		private static (uint, uint) ParseAbility(string x)
		{
			string[] parts = x.Split(COLON);
			if (parts == null || parts.Length >= 3)
			{
				throw new DataException("\"" + x + "\" is not a valid value in Abilities.");
			}
			if (parts.Length != 2)
			{
				return (uint.Parse(parts[0]), 0u);
			}
			return (uint.Parse(parts[0]), uint.Parse(parts[1]));
		}

		/// <summary>
		/// Uses the same rules as ParseAbility, and differs only in the error message.
		/// </summary>
		private static (uint, uint) ParseHiddenAbility(string x)
		{
			string[] parts = x.Split(COLON);
			if (parts == null || parts.Length >= 3)
			{
				throw new DataException("\"" + x + "\" is not a valid value in HiddenAbilities.");
			}
			if (parts.Length != 2)
			{
				return (uint.Parse(parts[0]), 0u);
			}
			return (uint.Parse(parts[0]), uint.Parse(parts[1]));
		}

		/// <summary>
		/// Requires exactly "ability:token". A bare id is rejected here, unlike in ParseAbility.
		/// </summary>
		private static (uint, uint) ParseLinkedToken(string x)
		{
			string[] parts = x.Split(COLON);
			if (parts == null || parts.Length != 2)
			{
				throw new DataException("\"" + x + "\" is not a valid value in AbilityIdToLinkedTokenGrpId.");
			}
			return (uint.Parse(parts[0]), uint.Parse(parts[1]));
		}

		/// <summary>
		/// Requires exactly three parts. The middle number is cast to ConjurationType without
		/// checking that it names a defined member.
		/// </summary>
		private static (uint, ConjurationType, uint) ParseLinkedConjuration(string x)
		{
			string[] parts = x.Split(COLON);
			if (parts == null || parts.Length != 3)
			{
				throw new DataException("\"" + x + "\" is not a valid value in AbilityIdToLinkedConjurations.");
			}
			return (uint.Parse(parts[0]), (ConjurationType)uint.Parse(parts[1]), uint.Parse(parts[2]));
		}
	}
}
