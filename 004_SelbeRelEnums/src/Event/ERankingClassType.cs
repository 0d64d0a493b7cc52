using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Event;

// Do not change it without confirming with CMS/Backend country. It is used is LimitedRatingUpdate_E
[JsonConverter(typeof(StringEnumConverter))]
public enum ERankingClassType
{
	// Does not correspond to a tier, but a location outside of tiers.
	None = -1,

	// All tiers are valid ERankingClassTypes for calling a promotion or decay event.
	// Unranked, but placed into the System using a TBP with 1 TBR.
	// An ERankingClassType.Beginner is received with the initial rank placement EventRankedResult.
	Beginner = 0,
	/// <summary>
	/// Tier numbers rise with rank, so ordering comparisons between tiers depend on these fixed
	/// values.
	/// </summary>
	Bronze = 1,
	Silver = 2,
    Gold = 3,
	Platinum = 4,
	Diamond = 5,
	// Includes the Top Grand Masters.
	Master = 6,
    Mythic = 7,
}
