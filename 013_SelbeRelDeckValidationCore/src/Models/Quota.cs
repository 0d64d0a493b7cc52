/*
 * Holds an immutable integer minimum and maximum, both set once by the constructor.
 */
namespace SelbeRel.DeckValidation.Core.Models
{
    public readonly struct Quota
    {
        public readonly int Min;
        public readonly int Max;

        public Quota(int min, int max)
        {
            Min = min;
            Max = max;
        }
    }
}
