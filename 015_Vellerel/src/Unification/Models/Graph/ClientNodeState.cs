/*
 * Node state types for campaign graphs. ClientNodeState holds a status and one reference per kind
 * of node state; ClientCampaignGraphState maps string keys to node states and to milestone flags.
 * GraphIdNodeId is a value-type pair of two strings with value equality, so it can serve as a
 * dictionary or set key.
 */
using System;
using System.Collections.Generic;
using SelbeRel.Enums.CampaignGraph;

namespace Vellerel.Unification.Models.Graph;

public class ClientTierRewardNodeState
{
	public List<string> CurrentTiers;
}
public class ClientProgressNodeState
{
	public int CurrentProgress;

	public int CompletionCount;
}
public class DTO_QuestNodeState
{
	public int CurrentProgress;
}
public class DTO_AccumulativePayoutNodeState
{
	public int Count;
}
public class DTO_TimerNodeState
{
	public DateTime UnlockTime;
}
public class DTO_FamiliarMatchNodeState
{
	public int MatchesPlayed;
}
public class DTO_QueueNodeState
{
	public int SuccessfulAttempts;
}
public class DTO_ProgressionHistoryStateDataState
{
	public DateTime availableDateTimeUTC;

	public DateTime progressedDateTimeUTC;
}
public class DTO_ThresholdNodeState
{
	public double LatestProgress;

	public int IntegerProgress;
}
public class DTO_MatchAchievementNodeState
{
	public int CurrentProgress;
}
public class DTO_CPCMessageNodeState
{
	public int CurrentProgress;
}
/// <summary>
/// Each state field is a separate reference that stays null unless set; nothing here ties a field
/// to the Status value.
/// </summary>
public class ClientNodeState
{
	public NodeStateStatus Status;

	public ClientProgressNodeState ProgressNodeState;

	public ClientTierRewardNodeState TierRewardNodeState;

	public DTO_QuestNodeState QuestNodeState;

	public DTO_AccumulativePayoutNodeState AccumulativePayoutState;

	public DTO_TimerNodeState TimerState;

	public DTO_FamiliarMatchNodeState FamiliarMatchState;

	public DTO_QueueNodeState QueueMatchState;

	public DTO_ProgressionHistoryStateDataState ProgressionHistoryStateDataState;

	public DTO_MatchAchievementNodeState MatchAchievementNodeState;

	public DTO_CPCMessageNodeState CPCMessageNodeState;

	public DTO_ThresholdNodeState ThresholdNodeState;
}
public class ClientCampaignGraphState
{
	public Dictionary<string, ClientNodeState> NodeStates;

	public Dictionary<string, bool> MilestoneStates;
}
public struct GraphIdNodeId
{
	public string GraphId;

	public string NodeId;

	/// <summary>
	/// XORs the two string hashes, taking null as 0; equal pairs get equal hashes, swapped fields
	/// hash the same, and a pair with the same string in both fields hashes to 0 because x ^ x is
	/// 0.
	/// </summary>
	public override int GetHashCode()
	{
		return (GraphId?.GetHashCode() ?? 0) ^ (NodeId?.GetHashCode() ?? 0);
	}

	/// <summary>
	/// True only for another GraphIdNodeId whose two strings match by ordinal string equality; two
	/// nulls count as equal, and any other type or null returns false.
	/// </summary>
	public override bool Equals(object other)
	{
		if (other is GraphIdNodeId)
		{
			GraphIdNodeId graphIdNodeId = (GraphIdNodeId)other;
			if (GraphId == graphIdNodeId.GraphId)
			{
				return NodeId == graphIdNodeId.NodeId;
			}
		}
		return false;
	}

	/// <summary>
	/// Starts from default, with both strings null, then assigns them as given; null ids are
	/// accepted.
	/// </summary>
	public static GraphIdNodeId From(string graphId, string nodeId)
	{
		GraphIdNodeId result = default(GraphIdNodeId);
		result.GraphId = graphId;
		result.NodeId = nodeId;
		return result;
	}
}
