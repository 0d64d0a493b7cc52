/*
 * Request body of six integer cache versions, one per kind of cached data such as deck summaries
 * and decks; obsolete only as a warning.
 */
using System;

namespace Vellerel.Unification.Models.FrontDoor;

[Obsolete("Prefer Use of SelbeRel.Models.Network.StartHookReq")]
public class StartHookReq
{
	public int DeckSummariesCacheVersion;

	public int DecksCacheVersion;

	public int PreferredCosmeticsCacheVersion;

	public int TokenDefinitionsCacheVersion;

	public int KillSwitchNotificationCacheVersion;

	public int ClientPeriodicRewardsCacheVersion;
}
