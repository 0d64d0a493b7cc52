/*
 * Runs the store job against account data: it loads listings, then buys each (listing, currency,
 * quantity) triple in order and reports balances, stock or the service refusal.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Alvivik.Mtga.Client.Models.Mercantile;
using Jobs;
using Xunit;

namespace Tests.P018
{
	[Collection("Engine")]
	public class StoreTests
	{
		static string Data(string name, [CallerFilePath] string here = "") =>
			File.ReadAllText(Path.Combine(Path.GetDirectoryName(here), "..", "..", "example", "data", name));

		[Fact]
		public void ListingsAreLoadedGoldBuysAndRealMoneyIsAnsweredUnpaid()
		{
			var lines = P018Store.Store(Data("018_account.json"), new List<(string, Client_PurchaseCurrencyType, int)>
			{
				("buy-abc-3", Client_PurchaseCurrencyType.Gold, 2),
				("buy-abc-3", Client_PurchaseCurrencyType.Gem, 30),
				("buy-gems-750", Client_PurchaseCurrencyType.RMT, 1)
			});
			Assert.Contains("listing abc-3-packs (Booster, Packs) as buy-abc-3: 1000 Gold, 200 Gem; 20 left", lines);
			Assert.Contains("listing gems-750 (Economic, Gems) as buy-gems-750: 499 RMT; 99 left", lines);
			Assert.Contains("bundles: starter-bundle", lines);
			// Two packs at 1000 gold each, and stock falls from 20 to 18.
			Assert.Contains("buy 2 abc-3-packs with Gold: gold 2500, gems 1200, boosters 100x9; 18 left", lines);
			// Thirty packs exceed the 18 left, so the purchase is refused with 4001 whatever the
			// currency.
			Assert.Contains("buy 30 abc-3-packs with Gem: refused, Service 4001: Listing abc-3-packs has 18 left.", lines);
			// A real-money purchase is answered as pending with code 4004, and no balance changes.
			Assert.Contains("buy 1 gems-750 with RMT: refused, Service 4004: Payment for gems-750 in RMTXsolla is pending: nothing paid.", lines);
		}
	}
}
