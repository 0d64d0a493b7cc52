/*
 * Lists the three states a receipt can report: pending, success or canceled.
 */
namespace CalriRix.Entitlements.Models.Responses
{
    public enum ReceiptStatus
    {
        Pending,
        Success,
        Canceled
    }
}
