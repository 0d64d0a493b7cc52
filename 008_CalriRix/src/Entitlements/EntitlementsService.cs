/*
 * Entitlement and purchase calls. Each builds a bearer-signed request through ServiceHttpClient,
 * so each first obtains a possibly refreshed access token. Most post a JSON body, read the JSON
 * answer and repack it into a result type. Finalizing a purchase inspects the status code first,
 * because two non-OK codes carry an outcome rather than an error.
 */
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using CalriRix.Authentication;
using CalriRix.Client;
using CalriRix.Config;
using CalriRix.Entitlements.Models.Requests;
using CalriRix.Entitlements.Models.Responses;
using CalriRix.Entitlements.Models.Results;
using CalriRix.Errors;

namespace CalriRix.Entitlements
{
    /// <summary>
    /// Entitlement and billing calls, each made with the signed-in user's bearer token.
    /// </summary>
    public class EntitlementsService : IEntitlementsService
    {
        private const string RedeemCodeEndpoint = "entitlements/v1/codes/redeem";
        private const string SkusEndpoint = "entitlements/v1/skus";
        private const string ClaimEndpoint = "entitlements/v1/consumables/claim";
        private const string UnclaimedEndpoint = "entitlements/v1/consumables/unclaimed";
        private const string SteamInitiateEndpoint = "billing/v1/steam/purchases";
        private const string SteamFinalizeEndpoint = "billing/v1/steam/purchases/finalize";

        private readonly ServiceHttpClient _http;
        private readonly IHttpResultFactory _resultFactory;

        public EntitlementsService(IBaseConfiguration config, ITokenManager tokenManager, HttpResultFactory httpResultFactory)
        {
            // The token manager is handed over as the access-token provider, so every call here
            // uses whatever tokens it holds.
            _resultFactory = httpResultFactory;
            _http = new ServiceHttpClient(config, tokenManager, httpResultFactory);
        }

        public async Task<Result<RedeemCodeResult, Error>> RedeemCode(RedeemCodeRequest redeemCodeRequest)
        {
            var response = await _http.UserJson<RedeemCodeResponse>(HttpMethod.Post, RedeemCodeEndpoint, redeemCodeRequest);
            // If the answer leaves out its grants, RedeemCodeResult holds an empty sequence rather
            // than null.
            return response.IsOk ? new RedeemCodeResult(response.Value.Grants) : response.Error;
        }

        public async Task<Result<SteamTransactionIdentifier, Error>> InitiateSteamPurchase(InitiateSteamPurchaseRequest purchaseRequest)
        {
            var response = await _http.UserJson<InitiateSteamPurchaseResponse>(HttpMethod.Post, SteamInitiateEndpoint, purchaseRequest);
            return response.IsOk ? new SteamTransactionIdentifier(response.Value.OrderID, response.Value.TransactionID, response.Value.SteamURL) : response.Error;
        }

        /// <summary>
        /// 200 carries the granted entitlements; 202 means the payment is not yet approved (finalize
        /// again later) and 409 that it was canceled.
        /// </summary>
        public async Task<Result<FinalizeSteamPurchaseResult, Error>> FinalizeSteamPurchase(FinalizeSteamPurchaseRequest finalizeRequest)
        {
            // Built and sent in separate steps instead of through UserJson, because the status
            // code must be seen before any JSON is read.
            var request = await _http.CreateUserRequest(HttpMethod.Post, SteamFinalizeEndpoint, finalizeRequest);
            if (!request.IsOk)
            {
                return request.Error;
            }

            var response = await _http.Send(request.Value);
            if (!response.IsOk)
            {
                return response.Error;
            }

            // Accepted and Conflict return at once with an empty ID array. For example, a 202
            // gives Pending and a 409 gives Canceled. Every other status, including errors, falls
            // through to the result factory.
            switch (response.Value.StatusCode)
            {
                case HttpStatusCode.Accepted:
                    return new FinalizeSteamPurchaseResult(ReceiptStatus.Pending, System.Array.Empty<string>());
                case HttpStatusCode.Conflict:
                    return new FinalizeSteamPurchaseResult(ReceiptStatus.Canceled, System.Array.Empty<string>());
            }

            var body = await _resultFactory.ReadJsonResponse<FinalizeSteamPurchaseResponse>(response.Value);
            // Success is reported only after the body reads as JSON. For any other status, the
            // factory's handling decides which error comes back.
            return body.IsOk ? new FinalizeSteamPurchaseResult(ReceiptStatus.Success, body.Value.EntitlementIDs) : body.Error;
        }

        public async Task<Result<GetSKUsResult, Error>> GetSKUs(GetSKUsRequest getSKUsRequest)
        {
            // The SKU list is fetched with POST, carrying the request as a JSON body.
            var response = await _http.UserJson<GetSKUsResponse>(HttpMethod.Post, SkusEndpoint, getSKUsRequest);
            return response.IsOk ? new GetSKUsResult(response.Value.Items) : response.Error;
        }

        public async Task<Result<ClaimEntitlementResult, Error>> ClaimEntitlement(ClaimEntitlementRequest claimRequest)
        {
            var response = await _http.UserJson<ClaimEntitlementResponse>(HttpMethod.Post, ClaimEndpoint, claimRequest);
            // The whole response is passed on and copied field by field into the result.
            return response.IsOk ? new ClaimEntitlementResult(response.Value) : response.Error;
        }

        public Task<Result<ConsumablesResponse, Error>> GetUnclaimedConsumableEntitlementsByPersonaID(GetByPersonaIdRequest request)
        {
            // Returns the response type as it is, with no result wrapper, and does not await here.
            return _http.UserJson<ConsumablesResponse>(HttpMethod.Post, UnclaimedEndpoint, request);
        }

        public Task ShutdownService()
        {
            // Nothing is released here; the returned task is already complete.
            return Task.CompletedTask;
        }
    }
}
