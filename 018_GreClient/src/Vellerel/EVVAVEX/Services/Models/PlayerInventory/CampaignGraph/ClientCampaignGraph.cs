/*
 * Client-facing form of a campaign graph. Nodes are listed and linked by child id strings, and
 * each node already carries display-ready data: a queue name, chest description, upgrade packet,
 * player deck and opponent avatar. It does not carry the definition's match options or reward
 * definition.
 */
using Vellerel.Unification.Models.Player;
using Newtonsoft.Json;
using System.Collections.Generic;
using Vellerel.Mtga.FrontDoorModels;

namespace Vellerel.EVVAVEX.Services.Models.PlayerInventory.CampaignGraph
{
	public class ClientCampaignGraph
	{
		public string name;
		public CampaignGraphMetaData metaData;
		public List<ClientCampaignGraphMatchNode> nodes;
		public List<string> topLevelNodes;

		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public EVVAVEXEventState activeState;
	}

	public class ClientCampaignGraphMatchNode
	{
		public string id;

		/// <summary>
		/// Stored as the enum member's name, via StringEnumConverter.
		/// </summary>
		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public NodeType nodeType;
		public List<string> children;
		public string queueName;
		public ClientChestDescription chestDescription;
		public UpgradePacket upgradePacket;
		public DeckInfoV3 playerDeckInfo;

		public string opponentAvatar;
	}
}
