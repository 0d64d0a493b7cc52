using System.Collections.Generic;
using Vellerel.Unification.Models.Mercantile;

namespace Alvivik.Mtga.Client.Models.Mercantile
{
	/// <summary>
	/// The store's switches as the client shows them.
	/// </summary>
	public class ClientStoreStatus
	{
		public bool CodeRedemptionEnabled;
		public bool StoreEnabled;
		public List<string> DisabledListings;
		public List<EProductTag> DisabledTags;
	}
}
