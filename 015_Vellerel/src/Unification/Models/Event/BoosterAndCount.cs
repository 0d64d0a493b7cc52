/*
 * Pairs a collation id with a count; a default instance has both fields set to zero.
 */
namespace Vellerel.Unification.Models.Event
{
    public struct BoosterAndCount
    {
        public int collationId;
        public int count;
    }
}
