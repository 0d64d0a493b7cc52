using System.Collections.Generic;
using Vellerel.Unification.Models.Mercantile;

namespace Alvivik.Mtga.Client.Models.Mercantile
{
	/// <summary>
	/// One item offered in the store, in the store section it is shown under.
	/// </summary>
	public class StoreItem
	{
		public EStoreSection StoreSection;
		public string Id;
		public string PurchasingId;
		public EListingType ListingType;
		public List<Client_PurchaseOption> PurchaseOptions = new List<Client_PurchaseOption>();
		public int LimitRemaining;
		public List<Sku> Skus = new List<Sku>();
	}

	/// <summary>
	/// A price of a store item in one currency.
	/// </summary>
	public class Client_PurchaseOption
	{
		public Client_PurchaseCurrencyType CurrencyType;
		public int Price;
	}

	/// <summary>
	/// A purchasable SKU of a store item, with the purchases the account has left of it.
	/// </summary>
	public class Sku
	{
		public string Id;
		public int LimitRemaining;
		public int MaxLimit;
		public ClientTreasureItem TreasureItem;
	}
}
