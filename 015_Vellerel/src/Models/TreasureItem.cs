/*
 * Describes one reward item by type, reference id and quantity, which defaults to 1.
 */
using SelbeRel.Enums.Treasure;

namespace Vellerel.Models
{
    public class TreasureItem
    {
        public TreasureType TreasureType;
        public string ReferenceId;
        public int Quantity = 1;

        /// <summary>
        /// Returns a new instance with the same type, id and quantity, so changing the copy's
        /// Quantity leaves the original unchanged.
        /// </summary>
        public TreasureItem Copy()
        {
            return new TreasureItem
            {
                TreasureType = TreasureType,
                ReferenceId = ReferenceId,
                Quantity = Quantity
            };
        }
    }
}
