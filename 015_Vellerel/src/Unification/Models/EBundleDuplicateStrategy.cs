/*
 * The same three members, in the same order, as BundleDuplicateStrategy, so their numbers line up.
 */
namespace Vellerel.Unification.Models
{
    public enum EBundleDuplicateStrategy
    {
        Allow,
        Prevent,
        Prorate
    }
}
