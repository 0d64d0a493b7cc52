/*
 * Two lists of node ids, both starting empty: nodes unlocked, and nodes available to unlock.
 */
using System.Collections.Generic;

namespace Vellerel.EVVAVEX.Services.Models.PlayerInventory.CampaignGraph
{
	public class CampaignGraphState
	{
		public List<string> unlockedNodeIds = new List<string>();
		public List<string> availableNodesToUnlock = new List<string>();
	}
}
