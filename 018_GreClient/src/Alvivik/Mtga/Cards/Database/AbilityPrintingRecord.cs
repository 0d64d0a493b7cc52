/*
 * Holds one ability's row from the card database as an immutable value. The optional-parameter
 * constructor fills every field with defaults. The copying constructor takes a base record and
 * overrides only the values given, so callers can derive a variant without restating every field.
 */
using System;
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;
using GreClient.CardData;

namespace Alvivik.Mtga.Cards.Database
{
	/// <summary>
	/// Represents one ability in the card database. Null strings become empty and null lists
	/// become empty, so readers never null-check them.
	/// </summary>
	public readonly struct AbilityPrintingRecord
	{
		/// <summary>
		/// Built with id: 0 so that the optional-parameter constructor runs. new
		/// AbilityPrintingRecord() or default would instead zero every field, leaving the strings
		/// and lists null and FullyParsed false.
		/// </summary>
		public static readonly AbilityPrintingRecord Blank = new AbilityPrintingRecord(id: 0);

		public readonly uint Id;
		public readonly uint BaseId;
		/// <summary>
		/// This is the only nullable scalar. The copying constructor cannot reset it to null,
		/// because a null argument there means keep the base value.
		/// </summary>
		public readonly uint? BaseIdNumeral;
		public readonly uint FakeBaseIdNumeral;
		public readonly uint TextId;
		public readonly string OldSchoolManaText;
		public readonly AbilityCategory Category;
		public readonly AbilitySubCategory SubCategory;
		public readonly AbilityWord AbilityWord;
		public readonly NumericAid NumericAid;
		public readonly RequiresConfirmation RequiresConfirmation;
		public readonly AbilityPaymentType PaymentType;
		public readonly StringBackedInt LoyaltyCost;
		public readonly string LevelRequirement;
		public readonly StringBackedInt Power;
		public readonly StringBackedInt Toughness;
		/// <summary>
		/// Defaults to true in the optional-parameter constructor, but is false in a zeroed record.
		/// </summary>
		public readonly bool FullyParsed;
		public readonly bool IsIntrinsicAbility;
		/// <summary>
		/// Lists are held by reference, so a record made by the copying constructor shares any
		/// unchanged lists with its base record.
		/// </summary>
		public readonly IReadOnlyList<MiscellaneousTerm> MiscellaneousTerms;
		public readonly IReadOnlyList<uint> EmbeddedActiveAbilityIds;
		public readonly IReadOnlyList<uint> EmbeddedIntoAbilityIds;
		public readonly IReadOnlyList<uint> HiddenAbilityIds;
		public readonly IReadOnlyList<uint> HiddenByAbilityIds;
		public readonly IReadOnlyList<uint> ReferencedAbilityIds;
		public readonly IReadOnlyList<ReferencedKeyword> ReferencedKeywordNumerals;
		public readonly IReadOnlyList<AbilityType> ReferencedAbilityTypes;
		public readonly IReadOnlyList<uint> ModalChildIds;
		public readonly IReadOnlyList<uint> ModalParentIds;
		public readonly IReadOnlyList<CostType> CostTypes;
		public readonly IReadOnlyList<MetaDataTag> Tags;
		public readonly string ReferencedAbilityManaText;

		/// <summary>
		/// All parameters are optional. The parameter order differs from the copying constructor:
		/// here referencedKeywordNumerals comes after tags, while there it follows
		/// referencedAbilityIds. Callers passing lists positionally would therefore bind different
		/// fields, and naming the arguments avoids this.
		/// </summary>
		public AbilityPrintingRecord(uint id = 0, uint baseId = 0, uint? baseIdNumeral = null, uint fakeBaseIdNumeral = 0, uint textId = 0,
									string oldSchoolManaText = null, AbilityCategory category = default, AbilitySubCategory subCategory = default,
									AbilityWord abilityWord = default, NumericAid numericAid = default, RequiresConfirmation requiresConfirmation = default,
									AbilityPaymentType paymentType = default, StringBackedInt loyaltyCost = default, string levelRequirement = null,
									StringBackedInt power = default, StringBackedInt toughness = default, bool fullyParsed = true, bool isIntrinsicAbility = false,
									IReadOnlyList<MiscellaneousTerm> miscellaneousTerms = null,
									IReadOnlyList<uint> embeddedActiveAbilityIds = null,
									IReadOnlyList<uint> embeddedIntoAbilityIds = null,
									IReadOnlyList<uint> hiddenAbilityIds = null,
									IReadOnlyList<uint> hiddenByAbilityIds = null,
									IReadOnlyList<uint> referencedAbilityIds = null,
									IReadOnlyList<AbilityType> referencedAbilityTypes = null,
									IReadOnlyList<uint> modalChildIds = null,
									IReadOnlyList<uint> modalParentIds = null,
									IReadOnlyList<CostType> costTypes = null,
									IReadOnlyList<MetaDataTag> tags = null,
									IReadOnlyList<ReferencedKeyword> referencedKeywordNumerals = null,
									string referencedAbilityManaText = null)
		{
			// Scalar and enum fields are stored as given; an omitted enum argument is that enum's
			// zero value.
			Id = id;
			BaseId = baseId;
			BaseIdNumeral = baseIdNumeral;
			FakeBaseIdNumeral = fakeBaseIdNumeral;
			TextId = textId;
			// Only the string and list fields are normalised; BaseIdNumeral keeps a null argument
			// as null.
			OldSchoolManaText = oldSchoolManaText ?? string.Empty;
			Category = category;
			SubCategory = subCategory;
			AbilityWord = abilityWord;
			NumericAid = numericAid;
			RequiresConfirmation = requiresConfirmation;
			PaymentType = paymentType;
			LoyaltyCost = loyaltyCost;
			LevelRequirement = levelRequirement ?? string.Empty;
			Power = power;
			Toughness = toughness;
			FullyParsed = fullyParsed;
			IsIntrinsicAbility = isIntrinsicAbility;
			// Array.Empty returns one cached empty array per element type, so defaulted lists cost
			// no allocation.
			MiscellaneousTerms = miscellaneousTerms ?? Array.Empty<MiscellaneousTerm>();
			EmbeddedActiveAbilityIds = embeddedActiveAbilityIds ?? Array.Empty<uint>();
			EmbeddedIntoAbilityIds = embeddedIntoAbilityIds ?? Array.Empty<uint>();
			HiddenAbilityIds = hiddenAbilityIds ?? Array.Empty<uint>();
			HiddenByAbilityIds = hiddenByAbilityIds ?? Array.Empty<uint>();
			ReferencedAbilityIds = referencedAbilityIds ?? Array.Empty<uint>();
			ReferencedKeywordNumerals = referencedKeywordNumerals ?? Array.Empty<ReferencedKeyword>();
			ReferencedAbilityTypes = referencedAbilityTypes ?? Array.Empty<AbilityType>();
			ModalChildIds = modalChildIds ?? Array.Empty<uint>();
			ModalParentIds = modalParentIds ?? Array.Empty<uint>();
			CostTypes = costTypes ?? Array.Empty<CostType>();
			Tags = tags ?? Array.Empty<MetaDataTag>();
			ReferencedAbilityManaText = referencedAbilityManaText ?? string.Empty;
		}

		/// <summary>
		/// Copies baseRecord and replaces only the arguments that are not null, taken in the
		/// column order of AbilityPrintingRecordSqlHelper.RECORD_FIELDS.
		/// </summary>
		public AbilityPrintingRecord(AbilityPrintingRecord baseRecord, uint? id = null, uint? baseId = null, uint? baseIdNumeral = null, uint? fakeBaseIdNumeral = null, uint? textId = null,
									string oldSchoolManaText = null, AbilityCategory? category = null, AbilitySubCategory? subCategory = null,
									AbilityWord? abilityWord = null, NumericAid? numericAid = null, RequiresConfirmation? requiresConfirmation = null,
									AbilityPaymentType? paymentType = null, StringBackedInt? loyaltyCost = null, string levelRequirement = null,
									StringBackedInt? power = null, StringBackedInt? toughness = null, bool? fullyParsed = null, bool? isIntrinsicAbility = null,
									IReadOnlyList<MiscellaneousTerm> miscellaneousTerms = null,
									IReadOnlyList<uint> embeddedActiveAbilityIds = null,
									IReadOnlyList<uint> embeddedIntoAbilityIds = null,
									IReadOnlyList<uint> hiddenAbilityIds = null,
									IReadOnlyList<uint> hiddenByAbilityIds = null,
									IReadOnlyList<uint> referencedAbilityIds = null,
									IReadOnlyList<ReferencedKeyword> referencedKeywordNumerals = null,
									IReadOnlyList<AbilityType> referencedAbilityTypes = null,
									IReadOnlyList<uint> modalChildIds = null,
									IReadOnlyList<uint> modalParentIds = null,
									IReadOnlyList<CostType> costTypes = null,
									IReadOnlyList<MetaDataTag> tags = null,
									string referencedAbilityManaText = null)
		{
			// Each field takes the argument when it is non-null and the base value otherwise. For
			// example, new AbilityPrintingRecord(rec, textId: 42) matches rec except for TextId,
			// which becomes 42.
			Id = id ?? baseRecord.Id;
			BaseId = baseId ?? baseRecord.BaseId;
			// Both sides are uint?, so passing null keeps baseRecord's value, which may itself be
			// null.
			BaseIdNumeral = baseIdNumeral ?? baseRecord.BaseIdNumeral;
			FakeBaseIdNumeral = fakeBaseIdNumeral ?? baseRecord.FakeBaseIdNumeral;
			TextId = textId ?? baseRecord.TextId;
			// Strings are not normalised here: an empty string replaces the base text while null
			// keeps it, and a zeroed baseRecord passes its null strings through.
			OldSchoolManaText = oldSchoolManaText ?? baseRecord.OldSchoolManaText;
			Category = category ?? baseRecord.Category;
			SubCategory = subCategory ?? baseRecord.SubCategory;
			AbilityWord = abilityWord ?? baseRecord.AbilityWord;
			NumericAid = numericAid ?? baseRecord.NumericAid;
			RequiresConfirmation = requiresConfirmation ?? baseRecord.RequiresConfirmation;
			PaymentType = paymentType ?? baseRecord.PaymentType;
			LoyaltyCost = loyaltyCost ?? baseRecord.LoyaltyCost;
			LevelRequirement = levelRequirement ?? baseRecord.LevelRequirement;
			Power = power ?? baseRecord.Power;
			Toughness = toughness ?? baseRecord.Toughness;
			// A bool? tells false apart from "not given", so fullyParsed: false overrides a base
			// value of true.
			FullyParsed = fullyParsed ?? baseRecord.FullyParsed;
			IsIntrinsicAbility = isIntrinsicAbility ?? baseRecord.IsIntrinsicAbility;
			// Lists pass through by reference; to clear one, pass an empty list rather than null.
			MiscellaneousTerms = miscellaneousTerms ?? baseRecord.MiscellaneousTerms;
			EmbeddedActiveAbilityIds = embeddedActiveAbilityIds ?? baseRecord.EmbeddedActiveAbilityIds;
			EmbeddedIntoAbilityIds = embeddedIntoAbilityIds ?? baseRecord.EmbeddedIntoAbilityIds;
			HiddenAbilityIds = hiddenAbilityIds ?? baseRecord.HiddenAbilityIds;
			HiddenByAbilityIds = hiddenByAbilityIds ?? baseRecord.HiddenByAbilityIds;
			ReferencedAbilityIds = referencedAbilityIds ?? baseRecord.ReferencedAbilityIds;
			ReferencedKeywordNumerals = referencedKeywordNumerals ?? baseRecord.ReferencedKeywordNumerals;
			ReferencedAbilityTypes = referencedAbilityTypes ?? baseRecord.ReferencedAbilityTypes;
			ModalChildIds = modalChildIds ?? baseRecord.ModalChildIds;
			ModalParentIds = modalParentIds ?? baseRecord.ModalParentIds;
			CostTypes = costTypes ?? baseRecord.CostTypes;
			Tags = tags ?? baseRecord.Tags;
			ReferencedAbilityManaText = referencedAbilityManaText ?? baseRecord.ReferencedAbilityManaText;
		}
	}
}
