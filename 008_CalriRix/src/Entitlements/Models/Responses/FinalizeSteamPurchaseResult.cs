/*
 * An immutable result that is not bound to JSON; it pairs a ReceiptStatus with entitlement ids.
 */
using System;
using System.Collections.Generic;

namespace CalriRix.Entitlements.Models.Responses
{
    [Serializable]
    public sealed class FinalizeSteamPurchaseResult
    {
        public FinalizeSteamPurchaseResult(ReceiptStatus status, IEnumerable<string> entitlementIDs)
        {
            Status = status;
            // The sequence is stored as passed, without being copied.
            EntitlementIDs = entitlementIDs;
        }
        public ReceiptStatus Status { get; }

        public IEnumerable<string> EntitlementIDs { get; }
    }
}
