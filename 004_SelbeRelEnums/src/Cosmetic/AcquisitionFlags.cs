/*
 * Combinable acquisition sources; each flag is a distinct power of two, so Event | BattlePass is
 * 10, and None is 0.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace SelbeRel.Enums.Cosmetic
{
	[Flags]
	[JsonConverter(typeof(StringEnumConverter))]
	public enum AcquisitionFlags
	{
		None = 0,
		DefaultLoginGrant = 1,
		Event = 2,
		CodeRedemption = 4,
		BattlePass = 8,
		SeasonReward = 16,
		Renewal = 32,
		Achievements = 64
	}
}
