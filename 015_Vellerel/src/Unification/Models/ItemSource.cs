/*
 * Item sources by position; Upcoming is 0, so an unset value reads Upcoming, not None.
 */
namespace Vellerel.Unification.Models
{
    public enum ItemSource
    {
        Upcoming,
        Invisible,
        None,
        Bundle,
        SKU,
        Event,
        Mastery,
        Code,
        Free
    }
}
