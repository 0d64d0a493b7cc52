/*
 * Pairs a graph's state before and after play, the last node played, and an upgrade packet.
 */
using Newtonsoft.Json;
using Vellerel.Mtga.FrontDoorModels;

namespace Vellerel.EVVAVEX.Services.Models.PlayerInventory.CampaignGraph
{
	public class CampaignGraphUpdate
	{
		public string graphName;
		public string lastPlayedNodeId;
		public CampaignGraphState previousState;
		public CampaignGraphState newState;

		public UpgradePacket upgradePacket;

		/// <summary>
		/// JsonIgnore keeps this id out of JSON in both directions, so it is only ever set from
		/// code.
		/// </summary>
		[JsonIgnore]
		public string inventoryUpdateId;

		public ClientInventoryUpdateReportItem inventoryUpdateReportItem;
	}
}
