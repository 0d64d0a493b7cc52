/*
 * Sends cached version data for SKUs and listings in two forms: integer versions, marked obsolete
 * as warnings only, and string hash versions, one entry per listing type in each dictionary.
 */
using System;
using System.Collections.Generic;
using Vellerel.Unification.Models.Mercantile;

namespace Vellerel.Unification.Models.FrontDoor;

public class GetSkusAndListingsReq
{
	[Obsolete("EVVAVEX-157497", false)]
	public int SkusCacheVersion;

	public string SkusCacheVersionHash;

	[Obsolete("EVVAVEX-157497", false)]
	public Dictionary<EListingType, int> ListingCacheVersions;

	public Dictionary<EListingType, string> ListingCacheVersionsHash;
}
