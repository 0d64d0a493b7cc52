/*
 * Names graph node kinds with explicit values from zero to 23, so each number stays fixed whatever
 * the declaration order. Any use draws an obsolescence compiler warning.
 */
using System;
namespace Vellerel.Unification.Models.Graph
{
    [Obsolete("[EVVAVEX-128316] Prefer use of SelbeRel.Enums.CampaignGraph.NodeType")]
    public enum NodeType
    {
        ManualComplete = 0,
        PayOut = 1,
        PlayFamiliar = 2,
        Reset = 3,
        Purchase = 4,
        AutomaticPayout = 5,
        TieredReward = 6,
        InternalBroadcast = 7,
        Progress = 8,
        Queue = 9,
        AccumulativePayout = 10,
        Quest = 11,
        UpgradePacket = 12,
        Timer = 13,
        CSAdmin = 14,
        /// <summary>
        /// Count is an ordinary member worth 15, not a tally; 24 members are declared.
        /// </summary>
        Count = 15,
        MatchResult = 16,
        RankedState = 17,
        PayoutV2 = 18,
        AccumulativePayoutV2 = 19,
        GraphStatus = 20,
        SetMinRank = 21,
        ForceNodeStates = 22,
        CrossGraphMessage = 23,
    }
}
