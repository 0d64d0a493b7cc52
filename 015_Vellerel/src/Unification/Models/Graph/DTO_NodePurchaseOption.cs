/*
 * Purchase option with currency, custom token id and a price that is -1 when not set.
 */
using SelbeRel.Enums.Store;

namespace Vellerel.Unification.Models.Graph;

public class DTO_NodePurchaseOption
{
	public PurchaseCurrency Currency;

	public int Price = -1;

	public string CustomTokenId;
}
