/*
 * An immutable value type that holds the identity and category data of one ability record, in the
 * shape the deck validation library expects.
 */
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.Enums.Card;

namespace SharedClientCore.SharedClientCore.Code.Decks.DeckValidation
{
	public readonly struct DeckValidationAbilityInfo : IAbilityInfo
	{
		public uint Id { get; }
		public uint BaseAbilityId { get; }
		/// <summary>
		/// Null when the base ability carries no numeric parameter.
		/// </summary>
		public uint? BaseAbilityNumericParameter { get; }
		public AbilityCategory Category { get; }
		public AbilitySubCategory SubCategory { get; }

		public DeckValidationAbilityInfo(uint id, uint baseAbilityId, uint? baseAbilityNumericParameter, AbilityCategory category, AbilitySubCategory subCategory)
		{
			Id = id;
			BaseAbilityId = baseAbilityId;
			BaseAbilityNumericParameter = baseAbilityNumericParameter;
			Category = category;
			SubCategory = subCategory;
		}
	}
}
