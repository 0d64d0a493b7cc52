/*
 * Pairs a TreasureType and reference id with an int gem value.
 */
using SelbeRel.Enums.Treasure;

namespace Vellerel.Unification.Models
{
    public class EconValue
    {
        public TreasureType Type;
        public string ReferenceId;
        public int GemValue;
    }
}
