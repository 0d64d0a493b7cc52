/*
 * Lists the kinds of value an achievement parameter holds, serialized by Json.NET as member names;
 * None is 0 and so is the default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Achievements
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum AchievementParameterType
	{
		None,
		CardName,
		AbilityGrpId,
		Color,
		CardType,
		Subtype,
		Supertype
	}
}
