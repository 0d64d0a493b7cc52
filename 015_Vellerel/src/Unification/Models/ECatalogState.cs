/*
 * Catalog state in which Enabled is 0, so an unset value means Enabled.
 */
namespace Vellerel.Unification.Models
{
    public enum ECatalogState
    {
        Enabled,
        Disabled
    }
}
