/*
 * Describes campaign graph nodes as the client receives them. Each ClientNodeDefinition carries an
 * Id, a node Type, the string ids of its child nodes and a ClientNodeConfig, so nodes refer to one
 * another by id rather than by object reference. ClientNodeConfig has one field per kind of node
 * settings, and a node uses the ones that match its Type.
 */
using System.Collections.Generic;
using SelbeRel.Enums.CampaignGraph;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using SelbeRel.Enums.System;

namespace Vellerel.Unification.Models.Graph
{
  public class ClientNodeDefinition
  {
    public string Id;
    /// <summary>
    /// StringEnumConverter makes Json.NET write and read Type as the enum member's name instead of
    /// its number.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public NodeType Type;
    /// <summary>
    /// Child links are ids, matched against the Id of other node definitions.
    /// </summary>
    public List<string> Children;
    public ClientNodeConfig Configuration;
    public ClientNodeUXInfo UXInfo;
  }

  public class ClientNodeConfig
  {
    public ClientTieredNodeConfig          TieredNode;
    public ClientAutomaticPayoutNodeConfig AutomaticPayoutNode;
    public ClientProgressNodeConfig        ProgressNode;
    public DTO_PurchaseNodeConfig          PurchaseNodeConfig;
    public DTO_PayoutNodeConfig            PayoutNodeConfig;
    public DTO_UpgradePacketConfig         UpgradePacketConfig;
    public DTO_AccumulativePayoutConfig    AccumulativePayoutConfig;
    public DTO_QuestNodeConfig             QuestConfig;
    public DTO_FamiliarMatchConfig         FamiliarMatchConfig;
    public DTO_QueueNodeConfig             QueueNodeConfig;
    public DTO_MatchAchievementNodeConfig  MatchAchievementNodeConfig;
    public DTO_MatchResultConfig           MatchResultConfig;
    public DTO_EventCourseConfig           EventCourseConfig;
    public DTO_CPCMessageNodeConfig        CpcMessageNodeConfig;
    public DTO_ThresholdNodeConfig         ThresholdNodeConfig;
  }

  public class ClientProgressNodeConfig
  {
    public int Threshold;
  }

  public class DTO_PurchaseNodeConfig
  {
    public List<DTO_NodePurchaseOption> PurchaseOptions;
  }
}
