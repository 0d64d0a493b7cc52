/*
 * Purchase request with a Guid listing id, payment currency, currency quantity and purchase
 * quantity.
 */
using System;
using SelbeRel.Enums.Store;

namespace Vellerel.Unification.Models.FrontDoor;

public class PurchaseReq
{
	public Guid listingId;

	public PurchaseCurrency payType;

	public int currencyQty;

	public int purchaseQty;
}
