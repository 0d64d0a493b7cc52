/*
 * Ability subcategories, serialized by name, each given an explicit value from 0 to 33.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Card
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum AbilitySubCategory
	{
		/// <summary>
		/// Because every value is explicit, reordering these lines changes no number, and two
		/// members given the same number would become aliases of each other.
		/// </summary>
		None = 0,
		Mana = 1,
		Loyalty = 2,
		Payment = 3,
		Crew = 4,
		Embalm = 5,
		Cycling = 6,
		Transform = 7,
		Explore = 8,
		Eternalize = 9,
		EnterTheBattlefield = 10,
		Surveil = 11, 
		Adapt = 12,
		Amass = 13,
		Proliferate = 14,
		Scry = 15,
		Enrage = 16, 
		Learn = 17,
		Investigate = 18,
		DependentTrigger = 19,
		ClassLevel = 20,
		ClassAbilityGranting = 21,
		CompleteDungeon = 22,
		NonRedundantActivatedAbility = 23,
		Draft = 24,
		PreciseCombatDamageDealtToPlayerIsRelevant = 25,
		Connive = 26,
        ToSolveCase = 27,
		SolvedCase = 28,
		CastingTimeOption = 29,
		Monstrosity = 30,
		OptionalCost = 31,
		StationIntrinsicLevel = 32,
		LevelUpAbilityGranting = 33
	}
}
