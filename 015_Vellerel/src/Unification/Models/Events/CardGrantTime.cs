/*
 * Names two card grant moments; PreMatch is zero, so it is the default value.
 */
namespace Vellerel.Unification.Models.Events
{
    public enum CardGrantTime
    {
        PreMatch,
        PostClaimPrize
    }
}
