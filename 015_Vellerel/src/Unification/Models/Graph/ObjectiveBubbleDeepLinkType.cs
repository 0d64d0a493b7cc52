/*
 * Names deep-link targets for objective bubbles. StringEnumConverter makes Newtonsoft.Json write
 * and read them as names such as "EventPlayBlade" instead of numbers.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace Vellerel.Unification.Models.Graph
{
	[JsonConverter(typeof(StringEnumConverter))]
	[Obsolete("[EVVAVEX-128316] Prefer use of SelbeRel.Enums.UILayout.ObjectiveBubbleDeepLinkType")]
	public enum ObjectiveBubbleDeepLinkType
	{
		None,
		EventLandingPage,
		EventPlayBlade,
		SetMasteryLandingPage,
		TaggedEventLandingPage
	}
}
