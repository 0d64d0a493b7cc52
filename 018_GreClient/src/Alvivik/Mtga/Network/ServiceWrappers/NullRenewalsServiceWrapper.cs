/*
 * Holds the entitlements response shape and a renewal service that answers without contacting a
 * server. Both renewal calls return a promise built with no value argument.
 */
using SelbeRel.Promises;
using SelbeRel.TcpConnection;
using Vellerel.Models.Renewal;
using Vellerel.Mtga.FrontDoorModels;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
    public class Client_EntitlementsResponse
    {
        public InventoryInfoShared InventoryInfo { get; set; }
        /// <summary>
        /// Flags whether the entitlements include a first purchase, alongside the inventory
        /// snapshot.
        /// </summary>
        public bool ContainsFirstPurchase { get; set; }
    }

    public class NullRenewalServiceWrapper : IRenewalServiceWrapper
    {
        /// <summary>
        /// Unlike the listing stub, no response object is passed to the promise.
        /// </summary>
        public Promise<DTO_CurrentRenewalResponse> GetCurrentRenewal()
        {
            return new SimplePromise<DTO_CurrentRenewalResponse>();
        }

        public Promise<DTO_RedeemRenewalRewardsResponse> RedeemRenewalRewards()
        {
            return new SimplePromise<DTO_RedeemRenewalRewardsResponse>();
        }
    }
}
