/*
 * Returns the updated inventory after fulfillment and whether it included a first purchase.
 */
using Vellerel.Unification.Models.Player;



namespace Vellerel.Unification.Models.Fulfillment
{
	public class EntitlementsResponse
	{
		public InventoryInfo InventoryInfo { get; set; }

		public bool ContainsFirstPurchase { get; set; }
	}
}
