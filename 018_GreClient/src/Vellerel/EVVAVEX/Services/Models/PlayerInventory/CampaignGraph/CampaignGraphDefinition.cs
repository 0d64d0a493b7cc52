/*
 * JSON shape of a stored campaign graph definition. Nodes sit in a flat list and point to their
 * children by id strings, not object references. Named groupings gather node ids together with
 * deck and layout data. Each match node carries its match options and a reward made of a chest id,
 * quest metrics and a deck upgrade packet.
 */
using SelbeRel.Enums.UILayout;
using Vellerel.Models;
using Vellerel.EVVAVEX.Services.Models.Quest;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Vellerel.Mtga.FrontDoorModels;

namespace Vellerel.EVVAVEX.Services.Models.PlayerInventory.CampaignGraph
{
	public class CampaignGraphDefinition
	{
		public string name;
		public CampaignGraphMetaData metaData;
		public List<CampaignGraphMatchNodeDefinition> nodes;
		public List<string> topLevelNodes;

		/// <summary>
		/// Stored as the enum member's name, via StringEnumConverter.
		/// </summary>
		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public EVVAVEXEventState activeState;
	}

	public class CampaignGraphMetaData
	{
		/// <summary>
		/// Keyed by grouping name; each entry lists member node ids, which must match ids used in
		/// nodes for the grouping to find them.
		/// </summary>
		public Dictionary<string, CampaignGraphGroupingDefinition> groupings;
	}

	public class CampaignGraphGroupingDefinition
	{
		public List<string> nodes;
		public WorkingDeckInfo workingDeckInfo;
		public UILayoutInfo UILayoutOptions;
	}

	public class WorkingDeckInfo
	{
		public string name;
		public int deckTileId;
		public uint deckArtId;
		public string description;
	}

	public class CampaignGraphMatchNodeDefinition
	{
		public string id;

		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public NodeType nodeType;

		/// <summary>
		/// Child ids, resolved by matching them against the id field of other entries in nodes.
		/// </summary>
		public List<string> children;
		public MatchOptions matchOptions;
		public RewardDefinition rewardDefinition;
	}

	public class RewardDefinition
	{
		public Guid chestId;
		public List<ReportedClipsMetric> questMetrics;
		public UpgradePacket deckUpgradePacket;
	}
}
