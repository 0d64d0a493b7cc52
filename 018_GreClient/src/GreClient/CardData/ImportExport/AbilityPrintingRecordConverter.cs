/*
 * Converts ability printing records to and from a compact JSON object for Newtonsoft.Json. Writing
 * emits a property only when its value differs from its default, and flattens each collection into
 * one comma-separated string of distinct numbers. Reading checks the same property names in the
 * same fixed order, takes a property only if it is the current one, and otherwise keeps a default.
 * Because of this, the two methods must list their properties in matching order. Collection
 * strings are parsed into reusable instance lists, which are then copied into arrays for the
 * record's constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Alvivik.Mtga.Cards.Database;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.CardData.ImportExport
{
	public class AbilityPrintingRecordConverter : JsonConverter<AbilityPrintingRecord>
	{
		private const char COMMA = ',';

		private const string COMMA_STR = ",";

		/// <summary>
		/// These lists are reused by every ReadJson call on this instance. Each one is cleared just
		/// before its property is checked, so values from the previous record never carry into the
		/// next one.
		/// </summary>
		private readonly List<MiscellaneousTerm> _miscellaneousTermCache = new List<MiscellaneousTerm>(10);

		private readonly List<uint> _hiddenAbilityIdsCache = new List<uint>(10);

		private readonly List<uint> _hiddenByAbilityIdsCache = new List<uint>(10);

		private readonly List<uint> _referencedAbilityIdsCache = new List<uint>(10);

		private readonly List<AbilityType> _referencedAbilityTypesCache = new List<AbilityType>(10);

		private readonly List<uint> _modalChildIdsCache = new List<uint>(10);

		private readonly List<uint> _modalParentIdsCache = new List<uint>(10);

		/// <summary>
		/// Writes one flat object with a fixed property order that ReadJson depends on. Adding or
		/// moving a property here needs the same change at the same position in ReadJson.
		/// </summary>
		public override void WriteJson(JsonWriter writer, AbilityPrintingRecord value, JsonSerializer serializer)
		{
			writer.WriteStartObject();
			// Zero-valued numbers and enums are left out. ReadJson rebuilds each missing one from
			// its default, so a zero value survives the round trip without being written.
			if (value.Id != 0)
			{
				writer.WritePropertyName("id");
				writer.WriteValue(value.Id);
			}
			if (value.TextId != 0)
			{
				writer.WritePropertyName("text");
				writer.WriteValue(value.TextId);
			}
			if (value.BaseId != 0)
			{
				writer.WritePropertyName("baseId");
				writer.WriteValue(value.BaseId);
			}
			if (value.BaseIdNumeral != 0)
			{
				writer.WritePropertyName("baseIdNumeral");
				writer.WriteValue(value.BaseIdNumeral);
			}
			if (value.Category != 0)
			{
				writer.WritePropertyName("category");
				writer.WriteValue((int)value.Category);
			}
			if (value.SubCategory != 0)
			{
				writer.WritePropertyName("subCategory");
				writer.WriteValue((int)value.SubCategory);
			}
			if (value.AbilityWord != 0)
			{
				writer.WritePropertyName("abilityWord");
				writer.WriteValue((int)value.AbilityWord);
			}
			if (value.RequiresConfirmation != 0)
			{
				writer.WritePropertyName("requiresConfirmation");
				writer.WriteValue((int)value.RequiresConfirmation);
			}
			if (value.NumericAid != 0)
			{
				writer.WritePropertyName("numericAid");
				writer.WriteValue((int)value.NumericAid);
			}
			// Strings that are null, empty or whitespace only are skipped. On reading, a missing
			// manaCost comes back as string.Empty and a missing levelRequirement comes back as
			// null.
			if (!string.IsNullOrWhiteSpace(value.OldSchoolManaText))
			{
				writer.WritePropertyName("manaCost");
				writer.WriteValue(value.OldSchoolManaText);
			}
			if (!string.IsNullOrWhiteSpace(value.LoyaltyCost.RawText))
			{
				writer.WritePropertyName("loyaltyCost");
				writer.WriteValue(value.LoyaltyCost.RawText);
			}
			if (!string.IsNullOrWhiteSpace(value.LevelRequirement))
			{
				writer.WritePropertyName("levelRequirement");
				writer.WriteValue(value.LevelRequirement);
			}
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
			// Only the unusual case is stored, as notFullyParsed = true. A record that is fully
			// parsed writes nothing, and ReadJson defaults fullyParsed to true.
			if (!value.FullyParsed)
			{
				writer.WritePropertyName("notFullyParsed");
				writer.WriteValue(!value.FullyParsed);
			}
			if (value.IsIntrinsicAbility)
			{
				writer.WritePropertyName("isIntrinsicAbility");
				writer.WriteValue(value.IsIntrinsicAbility);
			}
			if (value.PaymentType != 0)
			{
				writer.WritePropertyName("paymentType");
				writer.WriteValue((int)value.PaymentType);
			}
			// Terms are cast to their numeric value, duplicates are removed, and the values are
			// sorted ascending. For example, terms with values 5, 2, 5 are written as "2,5". An
			// empty result writes no property, so ReadJson never has to parse an empty string.
			uint[] array = (from x in value.MiscellaneousTerms.Select((MiscellaneousTerm x) => (uint)x).Distinct()
				orderby x
				select x).ToArray();
			if (array != null && array.Length != 0)
			{
				writer.WritePropertyName("miscellaneousTerms");
				writer.WriteValue(string.Join(",", array));
			}
			uint[] array2 = (from x in value.ReferencedAbilityIds.Distinct()
				orderby x
				select x).ToArray();
			if (array2 != null && array2.Length != 0)
			{
				writer.WritePropertyName("referencedKeywords");
				writer.WriteValue(string.Join(",", array2));
			}
			uint[] array3 = (from x in value.ReferencedAbilityTypes.Select((AbilityType x) => (uint)x).Distinct()
				orderby x
				select x).ToArray();
			if (array3 != null && array3.Length != 0)
			{
				writer.WritePropertyName("referencedKeywordTypes");
				writer.WriteValue(string.Join(",", array3));
			}
			uint[] array4 = (from x in value.HiddenAbilityIds.Distinct()
				orderby x
				select x).ToArray();
			if (array4 != null && array4.Length != 0)
			{
				writer.WritePropertyName("linkedHiddenAbilities");
				writer.WriteValue(string.Join(",", array4));
			}
			uint[] array5 = (from x in value.HiddenByAbilityIds.Distinct()
				orderby x
				select x).ToArray();
			if (array5 != null && array5.Length != 0)
			{
				writer.WritePropertyName("linkedByHiddenAbilities");
				writer.WriteValue(string.Join(",", array5));
			}
			// Unlike the other lists, modal children are not sorted. Distinct keeps the first
			// occurrence of each value, so 9, 4, 9 is written as "9,4" and the child order is
			// kept.
			uint[] array6 = value.ModalChildIds.Distinct().ToArray();
			if (array6 != null && array6.Length != 0)
			{
				writer.WritePropertyName("modalAbilityChildren");
				writer.WriteValue(string.Join(",", array6));
			}
			uint[] array7 = (from x in value.ModalParentIds.Distinct()
				orderby x
				select x).ToArray();
			if (array7 != null && array7.Length != 0)
			{
				writer.WritePropertyName("modalAbilityParents");
				writer.WriteValue(string.Join(",", array7));
			}
			writer.WriteEndObject();
		}

		/// <summary>
		/// Expects the reader on the object's start token. After each matched value, Read moves to
		/// the next property name. A property name that does not match the expected one stops every
		/// later check from matching, so all the remaining fields take their defaults.
		/// </summary>
		public override AbilityPrintingRecord ReadJson(JsonReader reader, Type objectType, AbilityPrintingRecord existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			// Steps from the start of the object to its first property name. For an empty object
			// this is the end token, whose Value is null, so every field keeps its default.
			reader.Read();
			uint id = 0u;
			if ((string)reader.Value == "id")
			{
				// The value is read as an Int32 and cast to uint, so it must lie within Int32's
				// range to parse. A JSON null makes .Value throw.
				id = (uint)reader.ReadAsInt32().Value;
				reader.Read();
			}
			uint textId = 0u;
			if ((string)reader.Value == "text")
			{
				textId = (uint)reader.ReadAsInt32().Value;
				reader.Read();
			}
			uint baseId = 0u;
			if ((string)reader.Value == "baseId")
			{
				baseId = (uint)reader.ReadAsInt32().Value;
				reader.Read();
			}
			// This field is nullable and is cast without .Value, so a JSON null here gives null
			// instead of throwing.
			uint? baseIdNumeral = 0u;
			if ((string)reader.Value == "baseIdNumeral")
			{
				baseIdNumeral = (uint?)reader.ReadAsInt32();
				reader.Read();
			}
			AbilityCategory category = default(AbilityCategory);
			if ((string)reader.Value == "category")
			{
				category = (AbilityCategory)reader.ReadAsInt32().Value;
				reader.Read();
			}
			AbilitySubCategory subCategory = default(AbilitySubCategory);
			if ((string)reader.Value == "subCategory")
			{
				subCategory = (AbilitySubCategory)reader.ReadAsInt32().Value;
				reader.Read();
			}
			AbilityWord abilityWord = default(AbilityWord);
			if ((string)reader.Value == "abilityWord")
			{
				abilityWord = (AbilityWord)reader.ReadAsInt32().Value;
				reader.Read();
			}
			RequiresConfirmation requiresConfirmation = default(RequiresConfirmation);
			if ((string)reader.Value == "requiresConfirmation")
			{
				requiresConfirmation = (RequiresConfirmation)reader.ReadAsInt32().Value;
				reader.Read();
			}
			// This default and the defaults below stand in for properties that WriteJson left out
			// because they held their default values.
			NumericAid numericAid = NumericAid.NumericAid_None;
			if ((string)reader.Value == "numericAid")
			{
				numericAid = (NumericAid)reader.ReadAsInt32().Value;
				reader.Read();
			}
			string oldSchoolManaText = string.Empty;
			if ((string)reader.Value == "manaCost")
			{
				oldSchoolManaText = reader.ReadAsString();
				reader.Read();
			}
			// A missing loyalty cost becomes StringBackedInt.UNDEFINED, while a missing power or
			// toughness becomes default(StringBackedInt).
			StringBackedInt loyaltyCost = StringBackedInt.UNDEFINED;
			if ((string)reader.Value == "loyaltyCost")
			{
				loyaltyCost = new StringBackedInt(reader.ReadAsString());
				reader.Read();
			}
			string levelRequirement = null;
			if ((string)reader.Value == "levelRequirement")
			{
				levelRequirement = reader.ReadAsString();
				reader.Read();
			}
			StringBackedInt power = default(StringBackedInt);
			if ((string)reader.Value == "power")
			{
				power = new StringBackedInt(reader.ReadAsString());
				reader.Read();
			}
			StringBackedInt toughness = default(StringBackedInt);
			if ((string)reader.Value == "toughness")
			{
				toughness = new StringBackedInt(reader.ReadAsString());
				reader.Read();
			}
			bool fullyParsed = true;
			if ((string)reader.Value == "notFullyParsed")
			{
				// The stored flag is negated back, so "notFullyParsed": true gives fullyParsed =
				// false.
				fullyParsed = !reader.ReadAsBoolean().Value;
				reader.Read();
			}
			bool isIntrinsicAbility = false;
			if ((string)reader.Value == "isIntrinsicAbility")
			{
				// A JSON null for this property is treated as true.
				isIntrinsicAbility = reader.ReadAsBoolean() ?? true;
				reader.Read();
			}
			AbilityPaymentType paymentType = default(AbilityPaymentType);
			if ((string)reader.Value == "paymentType")
			{
				paymentType = (AbilityPaymentType)reader.ReadAsInt32().Value;
				reader.Read();
			}
			_miscellaneousTermCache.Clear();
			if ((string)reader.Value == "miscellaneousTerms")
			{
				// The string is split on commas and each piece is parsed as uint and cast. For
				// example, "2,5" gives terms with values 2 and 5. An empty piece, such as one
				// produced by "2,,5", makes uint.Parse throw.
				_miscellaneousTermCache.AddRange((from x in reader.ReadAsString().Split(',')
					select (MiscellaneousTerm)uint.Parse(x)).ToArray());
				reader.Read();
			}
			_referencedAbilityIdsCache.Clear();
			if ((string)reader.Value == "referencedKeywords")
			{
				_referencedAbilityIdsCache.AddRange((from x in reader.ReadAsString().Split(',')
					select uint.Parse(x)).ToArray());
				reader.Read();
			}
			_referencedAbilityTypesCache.Clear();
			if ((string)reader.Value == "referencedKeywordTypes")
			{
				_referencedAbilityTypesCache.AddRange((from x in reader.ReadAsString().Split(',')
					select (AbilityType)uint.Parse(x)).ToArray());
				reader.Read();
			}
			_hiddenAbilityIdsCache.Clear();
			if ((string)reader.Value == "linkedHiddenAbilities")
			{
				_hiddenAbilityIdsCache.AddRange((from x in reader.ReadAsString().Split(',')
					select uint.Parse(x)).ToArray());
				reader.Read();
			}
			_hiddenByAbilityIdsCache.Clear();
			if ((string)reader.Value == "linkedByHiddenAbilities")
			{
				_hiddenByAbilityIdsCache.AddRange((from x in reader.ReadAsString().Split(',')
					select uint.Parse(x)).ToArray());
				reader.Read();
			}
			_modalChildIdsCache.Clear();
			if ((string)reader.Value == "modalAbilityChildren")
			{
				_modalChildIdsCache.AddRange((from x in reader.ReadAsString().Split(',')
					select uint.Parse(x)).ToArray());
				reader.Read();
			}
			_modalParentIdsCache.Clear();
			if ((string)reader.Value == "modalAbilityParents")
			{
				_modalParentIdsCache.AddRange((from x in reader.ReadAsString().Split(',')
					select uint.Parse(x)).ToArray());
				reader.Read();
			}
			// Each cache is copied with ToArray, so the record does not share the reused lists.
			// When a list is empty, Array.Empty is passed instead. The arguments given as 0u or
			// null have no JSON property, so a round trip always sets them to those values.
			return new AbilityPrintingRecord(id, baseId, baseIdNumeral, 0u, textId, oldSchoolManaText, category, subCategory, abilityWord, numericAid, requiresConfirmation, paymentType, loyaltyCost, levelRequirement, power, toughness, fullyParsed, isIntrinsicAbility, (_miscellaneousTermCache.Count <= 0) ? Array.Empty<MiscellaneousTerm>() : _miscellaneousTermCache.ToArray(), null, null, (_hiddenAbilityIdsCache.Count <= 0) ? Array.Empty<uint>() : _hiddenAbilityIdsCache.ToArray(), (_hiddenByAbilityIdsCache.Count <= 0) ? Array.Empty<uint>() : _hiddenByAbilityIdsCache.ToArray(), (_referencedAbilityIdsCache.Count <= 0) ? Array.Empty<uint>() : _referencedAbilityIdsCache.ToArray(), (_referencedAbilityTypesCache.Count <= 0) ? Array.Empty<AbilityType>() : _referencedAbilityTypesCache.ToArray(), (_modalChildIdsCache.Count <= 0) ? Array.Empty<uint>() : _modalChildIdsCache.ToArray(), (_modalParentIdsCache.Count <= 0) ? Array.Empty<uint>() : _modalParentIdsCache.ToArray(), null, null, null, null);
		}
	}
}
