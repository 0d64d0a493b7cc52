using System;
using System.Collections.Generic;
using System.Linq;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using Alvivik.Mtga.Client.Models.Mercantile;
using Vellerel.Unification.Models.FrontDoor;
using Vellerel.Unification.Models.Mercantile;

namespace Alvivik.Mtga.Providers
{
	/// <summary>
	/// The store's listings. SupportedTypes are the listing types the client can show: every type
	/// but Invalid.
	/// </summary>
	public class ListingsProvider
	{
		public static readonly IReadOnlyList<EListingType> SupportedTypes =
			Enum.GetValues(typeof(EListingType)).Cast<EListingType>().Where(t => t != EListingType.Invalid).ToList();

		/// <summary>
		/// One fetch of the store: its SKUs and the listings of the asked types.
		/// </summary>
		public class SkusAndListings
		{
			public List<Sku> Skus;
			public Dictionary<EListingType, List<DTO_ClientListingV3>> Listings;
		}

		private readonly FrontDoorConnectionAWS _fdc;

		public ListingsProvider(FrontDoorConnectionAWS fdc)
		{
			_fdc = fdc;
		}

		/// <summary>
		/// Asks the front door for the SKUs and the listings of the given types, without cached versions.
		/// </summary>
		public Promise<SkusAndListings> GetSkusAndListings(IEnumerable<EListingType> types)
		{
			var request = new GetSkusAndListingsReq { ListingCacheVersionsHash = types.Where(SupportedTypes.Contains).Distinct().ToDictionary(t => t, t => (string)null) };
			return _fdc.SendMessage<GetSkusAndListingsResponse>(CmdType.MercGetSkusAndListings, request).Convert(response => new SkusAndListings
			{
				Skus = (response.Skus ?? new Dictionary<string, ClientSKU>()).Select(pair => new Sku { Id = pair.Key, LimitRemaining = pair.Value.LimitRemaining, MaxLimit = pair.Value.MaxLimit, TreasureItem = pair.Value.TreasureItem }).ToList(),
				Listings = response.Listings ?? new Dictionary<EListingType, List<DTO_ClientListingV3>>()
			});
		}
	}
}
