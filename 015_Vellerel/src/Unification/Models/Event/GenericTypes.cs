
namespace Vellerel.Unification.Models.Event
{
    /// <summary>
    ///  Local 8-bit hash implementation of arbitrary basic objects for checking against logon parameters.
    /// </summary>
    public interface IHashableObject
    {
        /// <summary>
        /// GetHash returns an int, so any narrower hash width is a convention of the
        /// implementations and is not enforced by the signature.
        /// </summary>
        int GetHash();
        object GetObject();
    }

    /// <summary>
    /// Encapsulate a win count and a payout id
    /// </summary>
    public struct WinNoGateReward
    {
        /// <summary>
        /// Wins is unsigned, so a negative win count cannot be stored here.
        /// </summary>
        public uint Wins;
        public string ChestId;
    }
}
