/*
 * Declares a contract for tracking setup, authorization, a tracking id, events and purchases, plus
 * the enum of event kinds that TrackEvent takes.
 */
using System.Threading.Tasks;

namespace Vellerel.Mtga.BI
{
    public interface IEventTracker
    {
        void InitializeFirstPartyTracking(string playerEmailAddress);
        Task RequestTrackingAuthorization();
        Task<string> GetTrackingId();
        /// <summary>
        /// Callers may omit the player id, which then defaults to null.
        /// </summary>
        void TrackEvent(EBiEvent biEvent, string playerExternalID = null);

        /// <summary>
        /// Revenue is nullable, so a purchase can be reported without an amount.
        /// </summary>
        void TrackPurchaseEvent(string productID, double? revenue, string currency, string transactionId);
    }

    public enum EBiEvent
    {
        CompletedNpe,
        PlayerLogin,
        PlayerRegistration,
        PaidEventEntry,
        PlayerReacquisition
    }
}
