/*
 * Same purchase fields as PurchaseReq but with a string listing id, plus a custom token id.
 */
using SelbeRel.Enums.Store;

namespace Vellerel.Unification.Models.FrontDoor;

public class PurchaseV2Req
{
	public string listingId;

	public PurchaseCurrency payType;

	public int currencyQty;

	public int purchaseQty;

	public string customTokenId;
}
