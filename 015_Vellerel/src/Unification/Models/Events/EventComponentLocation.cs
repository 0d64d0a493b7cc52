/*
 * Names six screen positions for an event component, numbered zero to five in declared order.
 */
namespace Vellerel.Unification.Models.Events
{
    public enum EventComponentLocation
    {
        LowerLeft,
        UpperLeft,
        LowerRight,
        UpperRight,
        LowerCenter,
        UpperCenter
    }
}
