/*
 * Names campaign graph types with fixed explicit values, with None at -1. Any use draws an
 * obsolescence warning.
 */
using System;

namespace Vellerel.Unification.Models.Graph
{
    [Obsolete("[EVVAVEX-128316] Prefer use of SelbeRel.Enums.CampaignGraph.CampaignGraphType")]
    public enum CampaignGraphType
    {
		/// <summary>
		/// default(CampaignGraphType) is NPETutorial, the zero member, not None.
		/// </summary>
		None = -1,
		NPETutorial = 0,
		SetMastery = 1,
		ColorChallenge = 2,
		ProgressiveReward = 3,
		NPE = 4
    }
}
