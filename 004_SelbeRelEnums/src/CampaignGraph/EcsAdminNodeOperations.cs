/*
 * Admin operations for a node, serialized by name, with INVALID at -1 and Default as the zero
 * value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace SelbeRel.Enums.CampaignGraph
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum EcsAdminNodeOperations
	{
		INVALID = -1,
		Default,
		AddPremiumPass,
		RemovePremiumPass,
		/// <summary>
		/// Alias that shares INVALID's value of -1, so both names compare equal; any use of it
		/// triggers an Obsolete compiler warning.
		/// </summary>
		[Obsolete("Prefer 'INVALID' casing")]
		INVALid = INVALID
	}
}
