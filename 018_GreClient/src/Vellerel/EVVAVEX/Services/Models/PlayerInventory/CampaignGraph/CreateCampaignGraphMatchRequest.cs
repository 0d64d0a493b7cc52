/*
 * Four strings naming the player, graph, node and screen name for a request.
 */
namespace Vellerel.EVVAVEX.Services.Models.PlayerInventory.CampaignGraph
{
	public class CreateCampaignGraphMatchRequest
	{
		public string playerId;
		public string graphName;
		public string nodeName;
		public string screenName;
	}
}
