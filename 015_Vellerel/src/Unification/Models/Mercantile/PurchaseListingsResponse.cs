/*
 * Wraps the InventoryInfo returned from a listing purchase request.
 */
using Vellerel.Unification.Models.Player;

namespace Vellerel.Unification.Models.Mercantile
{
  public class PurchaseListingsResponse
  {
    public InventoryInfo InventoryInfo;
  }
}
