/*
 * Reasons a connection can fail, including distinct None and Unknown values.
 */
namespace CalriRix.Social.VelvoNia.Events
{
    public enum ConnectionFailureReason
    {
        None,
        Unknown,
        Timeout,
        InvalidAuth,
    }
}
