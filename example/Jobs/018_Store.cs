using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Alvivik.Mtga.Client.Models.Mercantile;
using Alvivik.Mtga.Network.ServiceWrappers;
using Alvivik.Mtga.Providers;
using SharedClientCore.SharedClientCore.Code.Providers;
using Vellerel.Mtga.FrontDoorModels;

namespace Jobs
{
	/// <summary>
	/// 018: the store. AwsMercantileServiceWrapper reads the store status and builds the catalogs
	/// from the front-door stand-in's SKUs and listings, then buys a listing with the given currency
	/// and quantity; a real-money purchase is answered unpaid by the stand-in.
	/// </summary>
	public static class P018Store
	{
		[Job("store", "<account.json> [<purchasing id> <Gold|Gem|RMT> <quantity>]...  (e.g. example/data/018_account.json buy-abc-3 Gold 2 buy-gems-750 RMT 1)")]
		public static int StoreJob(string[] args)
		{
			var purchases = new List<(string, Client_PurchaseCurrencyType, int)>();
			// Arguments after the account path are read in threes, and a trailing group of one or
			// two is ignored. With 8 arguments, triples start at 1 and 4, and argument 7 is left
			// unread.
			for (int i = 1; i + 2 < args.Length; i += 3)
			{
				// Currency names must match the enum exactly (Gold, Gem, RMT), and a non-numeric
				// quantity throws before any purchase is made.
				purchases.Add((args[i], Enum.Parse<Client_PurchaseCurrencyType>(args[i + 1]), int.Parse(args[i + 2])));
			}
			Store(File.ReadAllText(args[0]), purchases).ForEach(Console.WriteLine);
			return 0;
		}

		public static List<string> Store(string accountJson, List<(string PurchasingId, Client_PurchaseCurrencyType Currency, int Quantity)> purchases)
		{
			using var session = new P018FrontDoor.Session(accountJson);
			var lines = new List<string>();
			var fdc = session.Wrapper.FDCAWS;
			var cosmetics = new CosmeticsProvider(null);
			var inventory = new AwsInventoryServiceWrapper(fdc, cosmetics, new DeckDataProvider());
			// The handlers are hooked before any call, so balance changes land in the output in
			// the order they happened, between the listing and purchase lines.
			inventory.GoldChanged += gold => lines.Add($"gold now {gold}");
			inventory.GemsChanged += gems => lines.Add($"gems now {gems}");
			var store = new AwsMercantileServiceWrapper(fdc, inventory, new ListingsProvider(fdc), cosmetics, Client_RMTPlatform.Xsolla);

			ClientStoreStatus status = session.Await(store.GetStoreStatus());
			lines.Add($"store enabled {status.StoreEnabled}, code redemption {status.CodeRedemptionEnabled}, disabled listings {status.DisabledListings.Count}");
			MercantileCollections collections = session.Await(store.GetMercantileCollections());
			lines.Add($"skus: {string.Join(", ", collections.Skus.Keys.OrderBy(k => k))}");
			foreach (StoreItem item in collections.StoreListings.Values.OrderBy(i => i.Id))
			{
				lines.Add($"listing {item.Id} ({item.ListingType}, {item.StoreSection}) as {item.PurchasingId}: {string.Join(", ", item.PurchaseOptions.Select(o => $"{o.Price} {o.CurrencyType}"))}; {item.LimitRemaining} left");
			}
			lines.Add($"bundles: {string.Join(", ", collections.BundleCatalog.Keys)}");

			foreach (var (purchasingId, currency, quantity) in purchases)
			{
				// Purchases are matched by PurchasingId, not by listing Id. If several listings
				// share a purchasing id, the first in enumeration order is bought.
				StoreItem item = collections.StoreListings.Values.FirstOrDefault(i => i.PurchasingId == purchasingId);
				if (item == null)
				{
					lines.Add($"buy {quantity} {purchasingId} with {currency}: refused, no listing has purchasing id {purchasingId}");
					continue;
				}
				InventoryInfoShared info = session.Await(store.PurchaseProduct(item, quantity, currency), false);
				// A null result is reported as a refusal carrying the session's last error,
				// instead of failing the run.
				lines.Add(info == null
					? $"buy {quantity} {item.Id} with {currency}: refused, {session.LastError}"
					: $"buy {quantity} {item.Id} with {currency}: gold {info.Gold}, gems {info.Gems}, boosters {string.Join(", ", info.Boosters.Select(b => $"{b.CollationId}x{b.Count}"))}; {item.LimitRemaining} left");
			}
			return lines;
		}
	}
}
