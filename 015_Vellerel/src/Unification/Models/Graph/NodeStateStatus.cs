/*
 * Names graph node states Locked, Available and Completed, set to zero through two. Locked is the
 * default.
 */
using System;
namespace Vellerel.Unification.Models.Graph
{
	[Obsolete("[EVVAVEX-128316] Prefer use of SelbeRel.Enums.CampaignGraph.NodeStateStatus")]
	public enum NodeStateStatus
	{
		Locked = 0,
		Available = 1,
		Completed = 2
	}
}
