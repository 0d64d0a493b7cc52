/*
 * Selects which finalize-Steam-purchase outcome test support produces: error, canceled, pending or
 * success.
 */
using CalriRix.Entitlements.Models;
using CalriRix.Entitlements.Models.Requests;
using CalriRix.Entitlements.Models.Results;
using CalriRix.Errors;

namespace CalriRix.Entitlements.TestSupport
{
    public enum FinalizeSteamPurchaseResponseType
    {
        Error,
        Canceled,
        Pending,
        Success
    }
}
