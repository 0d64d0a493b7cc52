/*
 * Names three loss detail kinds; LossSlots, at zero, is the default value.
 */
namespace Vellerel.Unification.Models.Events.Components
{
    public enum LossDetailsType
    {
        LossSlots,
        PlayUntilEventEnds,
        PlayMaxGames
    }
}
