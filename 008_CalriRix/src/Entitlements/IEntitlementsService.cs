/*
 * Declares entitlement operations: redeeming a code, listing SKUs, claiming an entitlement and
 * fetching a persona's unclaimed consumables. It also covers a Steam purchase that is initiated,
 * returning a SteamTransactionIdentifier, and then finalized through its own request.
 */
using System.Threading.Tasks;
using CalriRix.Entitlements.Models;
using CalriRix.Entitlements.Models.Requests;
using CalriRix.Entitlements.Models.Responses;
using CalriRix.Entitlements.Models.Results;
using CalriRix.Errors;

namespace CalriRix.Entitlements
{
    public interface IEntitlementsService : ICalriRixService
    {
        Task<Result<RedeemCodeResult, Error>> RedeemCode(RedeemCodeRequest redeemCodeRequest);
        Task<Result<SteamTransactionIdentifier, Error>> InitiateSteamPurchase(InitiateSteamPurchaseRequest purchaseRequest);
        Task<Result<FinalizeSteamPurchaseResult, Error>> FinalizeSteamPurchase(FinalizeSteamPurchaseRequest finalizeRequest);
        Task<Result<GetSKUsResult, Error>> GetSKUs(GetSKUsRequest getSKUsRequest);
        Task<Result<ClaimEntitlementResult, Error>> ClaimEntitlement(ClaimEntitlementRequest claimRequest);
        Task<Result<ConsumablesResponse, Error>> GetUnclaimedConsumableEntitlementsByPersonaID(GetByPersonaIdRequest request);
    }
}
