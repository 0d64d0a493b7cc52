// Stand-in for the game's front door, continued: the store. The account's SKUs and listings (by
// listing type) are offered as they stand in its data; the store status follows the account's
// disabled listings. A purchase in gold or gems checks the price, the limit and the balance, debits
// the account and grants the SKUs' gold, gems and boosters. A real-money purchase is answered
// unpaid, unless the caller marked that listing paid with MarkPaid: nothing here grants one by itself.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SelbeRel.Enums.Player;
using SelbeRel.Enums.Store;
using SelbeRel.Enums.System;
using SelbeRel.Enums.Treasure;
using SelbeRel.Protocol;
using Vellerel.Unification.Models;
using Vellerel.Unification.Models.FrontDoor;
using Vellerel.Unification.Models.Mercantile;
using Dto = Vellerel.Unification.Models.Player;
using CmdType = SelbeRel.Models.Network.CmdType;
using Cmd = SelbeRel.Protocol.Cmd;

namespace Stubs.GameServer
{
	public sealed partial class FrontDoorAccount
	{
		public Dictionary<string, ClientSKU> StoreSkus = new Dictionary<string, ClientSKU>();
		public Dictionary<EListingType, List<DTO_ClientListingV3>> StoreListings = new Dictionary<EListingType, List<DTO_ClientListingV3>>();
		public List<string> DisabledListings = new List<string>();
	}

	public sealed partial class FrontDoorServer
	{
		private readonly HashSet<string> _paidListings = new HashSet<string>();

		/// <summary>Marks a real-money purchase of the listing as paid, for the next purchase only.</summary>
		public Task MarkPaid(string purchasingId) => Locked(() => { _paidListings.Add(purchasingId); return Task.CompletedTask; });

		private void AnswerStore(Cmd cmd, Response response)
		{
			switch (cmd.Type)
			{
				case CmdType.MercGetSkusAndListings:
					var ask = Json<GetSkusAndListingsReq>(cmd);
					var types = ask?.ListingCacheVersionsHash?.Keys.ToList() ?? Account.StoreListings.Keys.ToList();
					// The hash cache versions only: the int ones are obsolete.
					SetJson(response, new
					{
						SkusCacheVersionHash = "",
						Skus = Account.StoreSkus,
						Listings = Account.StoreListings.Where(p => types.Contains(p.Key)).ToDictionary(p => p.Key, p => p.Value)
					});
					break;
				case CmdType.MercGetStoreStatusV2:
					SetJson(response, new StoreStatusV2 { StoreEnabled = true, CodeRedemptionEnabled = true, DisabledListings = Account.DisabledListings, DisabledTags = new List<EProductTag>() });
					break;
				case CmdType.MercPurchaseV2:
					Purchase(Json<PurchaseV2Req>(cmd), response);
					break;
			}
		}

		private void Purchase(PurchaseV2Req request, Response response)
		{
			var listing = Account.StoreListings.Values.SelectMany(l => l).FirstOrDefault(l => l.PurchasingId == request.listingId);
			if (listing == null || Account.DisabledListings.Contains(listing.Id))
			{
				Fail(response, listing == null ? ServerErrors.Store_InvalidListingError : ServerErrors.Store_DisabledListingError, $"No listing {request.listingId} on sale.");
				return;
			}
			var option = listing.PurchaseOptions.FirstOrDefault(o => o.Currency == request.payType);
			if (option == null || option.Price * request.purchaseQty != request.currencyQty)
			{
				Fail(response, ServerErrors.Store_IncorrectCurrency, $"Listing {listing.Id} is not sold for {request.currencyQty} {request.payType}.");
				return;
			}
			if (request.purchaseQty < 1 || request.purchaseQty > listing.LimitRemaining)
			{
				Fail(response, ServerErrors.Store_MaxQuantityError, $"Listing {listing.Id} has {listing.LimitRemaining} left.");
				return;
			}
			var change = new Dto.InventoryChange(InventoryChangeSource.MercantilePurchase, listing.Id);
			switch (request.payType)
			{
				case PurchaseCurrency.Gold when Account.Gold >= request.currencyQty:
					Account.Gold -= request.currencyQty;
					change.InventoryGold -= request.currencyQty;
					break;
				case PurchaseCurrency.Gem when Account.Gems >= request.currencyQty:
					Account.Gems -= request.currencyQty;
					change.InventoryGems -= request.currencyQty;
					break;
				case PurchaseCurrency.Gold:
				case PurchaseCurrency.Gem:
					Fail(response, request.payType == PurchaseCurrency.Gold ? ServerErrors.InsufficientGold : ServerErrors.InsufficientGems, $"Not enough {request.payType}.");
					return;
				default:
					if (request.payType < PurchaseCurrency.RMT || !_paidListings.Remove(listing.PurchasingId))
					{
						Fail(response, ServerErrors.Store_IncorrectCurrency, $"Payment for {listing.Id} in {request.payType} is pending: nothing paid.");
						return;
					}
					break;
			}
			foreach (var sku in listing.SKUs.Select(id => Account.StoreSkus[id]))
			{
				Grant(sku.TreasureItem, request.purchaseQty, change);
				sku.LimitRemaining -= request.purchaseQty;
			}
			listing.LimitRemaining -= request.purchaseQty;
			SetJson(response, new PurchaseListingsResponse { InventoryInfo = Snapshot(change) });
		}

		private void Grant(ClientTreasureItem item, int quantity, Dto.InventoryChange change)
		{
			int count = item.Quantity * quantity;
			switch (item.TreasureType)
			{
				case TreasureType.Gold:
					Account.Gold += count;
					change.InventoryGold += count;
					break;
				case TreasureType.PaidGem:
				case TreasureType.EarnedGem:
					Account.Gems += count;
					change.InventoryGems += count;
					break;
				case TreasureType.Booster:
					int collation = int.Parse(item.ReferenceId);
					Account.Boosters[collation] = Account.Boosters.GetValueOrDefault(collation) + count;
					change.Boosters.Add(new Vellerel.Unification.Models.Booster.BoosterStack { CollationId = collation, Count = count });
					break;
			}
			foreach (var content in item.Contents ?? new List<ClientTreasureItem>())
			{
				Grant(content, quantity, change);
			}
		}
	}
}
