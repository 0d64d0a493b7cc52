/*
 * Identifies a collation by code, numeric id and flavor id.
 */
using Vellerel.Models;

namespace Vellerel.Unification.Models.Sets
{
    public class SetCollation
    {
        public string CollationCode;
        public int CollationId;
        public string FlavorId;
    }
}
