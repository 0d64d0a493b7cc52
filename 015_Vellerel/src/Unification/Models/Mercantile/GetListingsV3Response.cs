/*
 * Returns store listings grouped by EListingType, each type mapping to its own list.
 */
using System.Collections.Generic;
using SelbeRel.Enums.Store;

namespace Vellerel.Unification.Models.Mercantile
{
  public class GetListingsV3Response
  {
    public Dictionary<EListingType, List<DTO_ClientListingV3>> Listings;
  }
}
