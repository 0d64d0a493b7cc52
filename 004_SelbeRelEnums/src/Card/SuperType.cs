/*
 * Card supertypes serialized by name; UNSET is 0 and so is the default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Card
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum SuperType
	{
		UNSET = 0,
		Basic,
		Legendary,
		Ongoing,
		Snow,
		World,
	}
}
