using System;
using System.Collections.Generic;
using System.Linq;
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
	}
}
