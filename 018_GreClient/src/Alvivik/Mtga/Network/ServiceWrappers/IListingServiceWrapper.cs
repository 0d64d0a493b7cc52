/*
 * Fetches listings and SKUs asynchronously; callers pass cache versions per listing type, as ints
 * or as hash strings depending on the call.
 */
using System.Collections.Generic;
using SelbeRel.Promises;
using Vellerel.Unification.Models.Mercantile;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface IListingServiceWrapper
	{
		Promise<GetListingsV4Response> GetEntriesByType(Dictionary<EListingType, int> typesAndCacheVersions);

		Promise<GetSkusResponseV2> GetActiveSkus(int cacheVersion);

		Promise<GetSkusAndListingsResponse> GetSkusAndListings(string skusCacheVersionHash, Dictionary<EListingType, string> listingTypesAndCacheVersionsHash);
	}
}
