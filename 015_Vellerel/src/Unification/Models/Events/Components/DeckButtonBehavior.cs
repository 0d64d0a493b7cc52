/*
 * Names three deck button behaviors, numbered zero to two in declared order.
 */
namespace Vellerel.Unification.Models.Events.Components
{
    public enum DeckButtonBehavior
    {
        Fixed,
        Editable,
        Selectable
    }
}
