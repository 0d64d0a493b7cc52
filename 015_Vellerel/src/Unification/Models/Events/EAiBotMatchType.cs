/*
 * Names AI bot match types; Unknown is set to -1, so Standard is zero and is the default.
 */
namespace Vellerel.Unification.Models.Events
{
    public enum EAiBotMatchType
    {
        Unknown = -1,
        Standard,
        Rebalanced
    }
}
