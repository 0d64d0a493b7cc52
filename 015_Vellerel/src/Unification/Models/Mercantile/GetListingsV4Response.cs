/*
 * Groups listings by EListingType as the V3 response does, and adds an int cache version for each
 * type.
 */
using System.Collections.Generic;
using SelbeRel.Enums.Store;

namespace Vellerel.Unification.Models.Mercantile
{
  public class GetListingsV4Response
  {
    public Dictionary<EListingType, int> CacheVersions;
    public Dictionary<EListingType, List<DTO_ClientListingV3>> Listings;
  }
}
