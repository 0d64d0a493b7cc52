/*
 * Declares the read-only view of one ability record: its id, base ability link, optional numeric
 * parameter and category pair.
 */
using SelbeRel.Enums.Card;

namespace SelbeRel.Content.Loading.Grpd.Models
{
    public interface IAbilityInfo
    {
        uint Id { get; }
        uint BaseAbilityId { get; }
        uint? BaseAbilityNumericParameter { get; }
        AbilityCategory Category { get; }
        AbilitySubCategory SubCategory { get; }
    }
}
