/*
 * Categories of card ability, serialized by name; None is 0 and values follow declaration order,
 * so Placeholder11 holds 11.
 */
namespace SelbeRel.Enums.Card
{
	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;

	[JsonConverter(typeof(StringEnumConverter))]
	public enum AbilityCategory
	{
		None,
		Activated,
		Triggered,
		Static,
		Spell,
		AdditionalCost,
		ActivatedTest,
		Chained,
		AlternativeCost,
		OpeningHandAction,
		Spliced,
		Placeholder11
	}
}
