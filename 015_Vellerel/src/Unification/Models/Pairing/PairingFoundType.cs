/*
 * Names three ways a pairing is found, numbered zero to two; Metric is the default.
 */
namespace Vellerel.Unification.Models.Pairing
{
    public enum PairingFoundType
    {
        Metric,
        PrimaryAdjustedForTime,
        SecondaryAdjustedForTime
    }
}
