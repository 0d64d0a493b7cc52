/*
 * Results the entitlements service hands back, built from response objects. List results turn a
 * null list into an empty array, so callers can enumerate them without a null check.
 */
using System;
using System.Collections.Generic;
using CalriRix.Entitlements.Models.Responses;

namespace CalriRix.Entitlements.Models.Results
{
    public sealed class RedeemCodeResult
    {
        public IEnumerable<RedeemCodeGrantEntry> Grants { get; }

        public RedeemCodeResult(IEnumerable<RedeemCodeGrantEntry> grants)
        {
            Grants = grants ?? Array.Empty<RedeemCodeGrantEntry>();
        }
    }

    /// <summary>
    /// The order and transaction a started purchase got; the finalize request refers to both.
    /// SteamURL is where the player approves the payment.
    /// </summary>
    public sealed class SteamTransactionIdentifier
    {
        public string OrderID { get; }
        public string TransactionID { get; }
        public string SteamURL { get; }

        public SteamTransactionIdentifier(string orderID, string transactionID, string steamURL)
        {
            OrderID = orderID;
            TransactionID = transactionID;
            SteamURL = steamURL;
        }
    }

    public sealed class GetSKUsResult
    {
        public IEnumerable<SKUItem> Items { get; }

        public GetSKUsResult(IEnumerable<SKUItem> items)
        {
            Items = items ?? Array.Empty<SKUItem>();
        }
    }

    public sealed class ClaimEntitlementResult
    {
        public string ConsumableID { get; }
        public string ReceiptID { get; }
        public string SKU { get; }
        public string CurrentState { get; }
        public DateTime Updated { get; }

        public ClaimEntitlementResult(ClaimEntitlementResponse response)
        {
            // Fields are copied once, at construction. A null response throws here rather than
            // giving an empty result.
            ConsumableID = response.ConsumableID;
            ReceiptID = response.ReceiptID;
            SKU = response.SKU;
            CurrentState = response.CurrentState;
            Updated = response.Updated;
        }
    }
}
