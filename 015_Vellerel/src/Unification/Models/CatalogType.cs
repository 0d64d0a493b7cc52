/*
 * Catalog item kinds numbered by position; Invalid is last, at 7, not zero.
 */
namespace Vellerel.Unification.Models
{
    public enum CatalogType
    {
        ArtStyle,
        Avatar,
        Bundle,
        Card,
        CardSleeve,
        Pet,
        Sale,
        Invalid,
    }
}
