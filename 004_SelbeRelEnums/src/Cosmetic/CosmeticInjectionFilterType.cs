/*
 * Filter kinds for cosmetic injection, serialized by name; SetCode is 0 and so is the default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Cosmetic
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum CosmeticInjectionFilterType
	{
		SetCode,
		Rarity,
		Format,
		CardList
	}
}
