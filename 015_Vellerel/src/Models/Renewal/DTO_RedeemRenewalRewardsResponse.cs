/*
 * Wraps the inventory info returned after redeeming renewal rewards, with a shared empty Invariant
 * instance.
 */
using SelbeRel.Enums.Treasure;

namespace Vellerel.Models.Renewal
{
    public sealed class DTO_RedeemRenewalRewardsResponse
    {
        public Unification.Models.Player.InventoryInfo inventoryInfo;

        public static readonly DTO_RedeemRenewalRewardsResponse Invariant =
            new DTO_RedeemRenewalRewardsResponse();
    }
}
