/*
 * Card rarities serialized by name; Common is 0 and Land is 4.
 */
namespace SelbeRel.Enums.Card
{
	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;
	using global::System;

	[JsonConverter(typeof(StringEnumConverter))]
	public enum Rarity
	{
		Common,
		Uncommon,
		Rare,
		Mythic,
		Land,
		/// <summary>
		/// Unknown is declared after Land yet holds -1, below Common, so it is not the default
		/// value.
		/// </summary>
		[Obsolete("[EVVAVEX-128316] Attempting to standarize Rarity enums, left in for transition, Should never be used")]
		Unknown = -1,
		/// <summary>
		/// Alias sharing Mythic's value of 3; both names compare equal, and any use of MythicRare
		/// raises an Obsolete warning.
		/// </summary>
		[Obsolete("[EVVAVEX-128316] Attempting to standarize Rarity enums, left in for transition, should be removed once Network traffic can handle Mythic")]
		MythicRare = Mythic
	}
}
