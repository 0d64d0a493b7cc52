/*
 * Card types serialized by name; UNSET is 0, and the rest count up from Artifact at 1 to Battle at
 * 14.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace SelbeRel.Enums.Card
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum CardType
	{
		UNSET = 0,
		Artifact,
		Creature,
		Enchantment,
		Instant,
		Land,
		Phenomenon,
		Plane,
		Planeswalker,
		Scheme,
		Sorcery,
		Kindred,
		Vanguard,
		Dungeon,
		Battle,
        /// <summary>
        /// Alias for Kindred with value 11; both names compare equal, and any use of this one
        /// raises an Obsolete warning.
        /// </summary>
        [Obsolete("This has been changed to Kindred")]
        Tribal = Kindred
	}
}
