/*
 * Ways a direct challenge's settings can disagree, numbered 0 to 2.
 */
namespace Vellerel.Unification.Models.DirectChallenge
{
    public enum EMismatchReason
    {
        VariantMismatch,
        Bo3Mismatch,
        GoFirstMismatch
    }
}
