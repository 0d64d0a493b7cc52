/*
 * Draft progress states by position; an unset status reads None.
 */
namespace Vellerel.Unification.Models.Draft
{
    public enum DraftStatus
    {
        None,
        PickNext,
        Completed
    }
}
