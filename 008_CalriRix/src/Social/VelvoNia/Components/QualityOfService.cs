/*
 * Message delivery guarantees ordered weakest to strongest, numbered 0, 1 and 2.
 */
namespace CalriRix.Social.VelvoNia.Components
{
    public enum QualityOfService
    {
        AtMostOnce = 0, // aka fire-and-forget
        AtLeastOnce,
        ExactlyOnce,
    }
}
