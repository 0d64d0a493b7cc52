/*
 * Names bundle strategies with explicit values zero to three; None is the default.
 */
namespace Vellerel.Unification.Models.Mercantile
{
    public enum EBundleStrategy
    {
        None = 0,
        Allow = 1,
        Prevent = 2,
        Prorate = 3
    }
}
