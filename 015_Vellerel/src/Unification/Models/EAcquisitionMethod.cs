/*
 * Acquisition methods numbered by position, from None at 0 to EPP at 8.
 */
namespace Vellerel.Unification.Models
{
    public enum EAcquisitionMethod
    {
        None,
        Default,
        Free,
        Event,
        Store,
        Code,
        BattlePass,
        SeasonREward,
        EPP
    }
}
