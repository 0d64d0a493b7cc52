/*
 * Payload pairing one campaign graph state with inventory info.
 */
using Vellerel.Unification.Models.Player;

namespace Vellerel.Unification.Models.Graph;

public class ProcessNodePayload
{
	public ClientCampaignGraphState GraphState;

	public InventoryInfo InventoryInfo;
}
