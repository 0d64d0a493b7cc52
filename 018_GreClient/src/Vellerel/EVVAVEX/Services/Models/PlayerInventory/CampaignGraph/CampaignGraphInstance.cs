/*
 * In-memory form of a campaign graph. Nodes are keyed by id, and each node links to its children
 * and to its parents by direct object references rather than by id strings. The shown code never
 * fills these links itself.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Vellerel.Mtga.FrontDoorModels;

namespace Vellerel.EVVAVEX.Services.Models.PlayerInventory.CampaignGraph
{
	public class CampaignGraphInstance
	{
		public string name;
		public List<string> topLevelNodes;

		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public EVVAVEXEventState activeState;
		public Dictionary<string, CampaignGraphMatchNode> nodes = new Dictionary<string, CampaignGraphMatchNode>();
	}

	public class CampaignGraphMatchNode
	{
		public string id;

		[JsonConverter( typeof( Newtonsoft.Json.Converters.StringEnumConverter ) )]
		public NodeType nodeType;
		/// <summary>
		/// Both link lists start empty rather than null, so a node with no links can be enumerated
		/// safely.
		/// </summary>
		public List<CampaignGraphMatchNode> children = new List<CampaignGraphMatchNode>();
		public List<CampaignGraphMatchNode> parents = new List<CampaignGraphMatchNode>();
		public MatchOptions matchOptions;
		public RewardDefinition rewardDefinition;

		/// <summary>
		/// Defaults to true unless something assigns it otherwise.
		/// </summary>
		public bool requireAllParents = true;
	}
}
