/*
 * Lists the deep-link targets of an objective bubble, kept in JSON by name; None is zero.
 */
using Newtonsoft.Json;

namespace SelbeRel.Enums.UILayout
{
	[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
	public enum ObjectiveBubbleDeepLinkType
	{
		None = 0,
		EventLandingPage,
		EventPlayBlade,
		SetMasteryLandingPage,
		TaggedEventLandingPage,
	}
}
