/*
 * Store listing service that contacts no server and answers each call at once with an already
 * resolved promise. Listings always come back as an empty dictionary and SKUs always as null. The
 * caller's cache versions or hashes are echoed unchanged, so a caller comparing versions sees
 * nothing new.
 */
using System.Collections.Generic;
using SelbeRel.Promises;
using Vellerel.Unification.Models.Mercantile;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
    public class NullListingServiceWrapper : IListingServiceWrapper
    {
        /// <summary>
        /// typesAndCacheVersions is ignored; the response holds an empty listing map for every
        /// request.
        /// </summary>
        public Promise<GetListingsV4Response> GetEntriesByType(Dictionary<EListingType, int> typesAndCacheVersions)
        {
            return new SimplePromise<GetListingsV4Response>(new GetListingsV4Response
            {
                Listings = new Dictionary<EListingType, List<DTO_ClientListingV3>>()
            });
        }

        /// <summary>
        /// For cacheVersion 5 the response holds CacheVersion 5 and null Skus, so callers must
        /// handle null rather than an empty list.
        /// </summary>
        public Promise<GetSkusResponseV2> GetActiveSkus(int cacheVersion)
        {
            return new SimplePromise<GetSkusResponseV2>(new GetSkusResponseV2
            {
                CacheVersion = cacheVersion,
                Skus = null
            });
        }

        /// <summary>
        /// Both hash arguments are echoed back, with null Skus and no listings.
        /// </summary>
        public Promise<GetSkusAndListingsResponse> GetSkusAndListings(string skusCacheVersionHash, Dictionary<EListingType, string> listingTypesAndCacheVersionsHash)
        {
            return new SimplePromise<GetSkusAndListingsResponse>(new GetSkusAndListingsResponse
            {
                SkusCacheVersionHash = skusCacheVersionHash,
                Skus = null,
                ListingCacheVersionsHash = listingTypesAndCacheVersionsHash,
                Listings = new Dictionary<EListingType, List<DTO_ClientListingV3>>()
            });
        }
    }
}
