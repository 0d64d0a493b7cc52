/*
 * Like ProcessNodePayload, but holds several graph states keyed by string, plus inventory info.
 */
using System.Collections.Generic;
using Vellerel.Unification.Models.Player;

namespace Vellerel.Unification.Models.Graph;

public class ProcessNodePayloadV2
{
	public Dictionary<string, ClientCampaignGraphState> GraphStates;

	public InventoryInfo InventoryInfo;
}
