/*
 * Carries the order id returned for a purchase request.
 */
namespace Vellerel.Models.Midas
{
    public class TencentRmtPurchaseResponse
    {
        public string OrderId;
    }
}
