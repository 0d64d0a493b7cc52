/*
 * Kinds of campaign graph node, serialized by name; the 29 members take the values 0 to 28 by
 * position, so inserting one shifts the numbers of every member after it.
 */
namespace SelbeRel.Enums.CampaignGraph
{

	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;

	[JsonConverter(typeof(StringEnumConverter))]
	public enum NodeType
	{
		ManualComplete,
		PayOut,
		PlayFamiliar,
		Reset,
		Purchase,
		AutomaticPayout,
		TieredReward,
		InternalBroadcast,
		Progress,
		Queue,
		AccumulativePayout,
		Quest,
		UpgradePacket,
		Timer,
		CSAdmin,
		/// <summary>
		/// An ordinary member with value 15, not a count of the members.
		/// </summary>
		Count,
		MatchResult,
		RankedState,
		PayoutV2,
		AccumulativePayoutV2,
		GraphStatus,
		SetMinRank,
		ForceNodeStates,
		CrossGraphMessage,
		RandomReward,
		Threshold,
		MatchAchievement,
		EventCourse,
		CPCMessage
	}
}
