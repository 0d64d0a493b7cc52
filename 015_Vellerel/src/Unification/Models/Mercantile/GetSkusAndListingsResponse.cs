/*
 * Returns SKUs keyed by string id together with listings grouped by EListingType. It also returns
 * cache version hashes for the SKU set and for each listing type, and the older int cache versions
 * are marked Obsolete.
 */
using System;
using System.Collections.Generic;
using SelbeRel.Enums.Store;

namespace Vellerel.Unification.Models.Mercantile
{
  public class GetSkusAndListingsResponse
  {
    [Obsolete("EVVAVEX-157497", false)]
    public int SkusCacheVersion;
    public string SkusCacheVersionHash;
    public Dictionary<string, ClientSKU> Skus;
    [Obsolete("EVVAVEX-157497", false)]
    public Dictionary<EListingType, int> ListingCacheVersions;
    public Dictionary<EListingType, string> ListingCacheVersionsHash;
    public Dictionary<EListingType, List<DTO_ClientListingV3>> Listings;
  }
}
