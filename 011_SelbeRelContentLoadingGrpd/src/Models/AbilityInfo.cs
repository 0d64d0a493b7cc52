/*
 * Holds one ability record as a settable class behind the read-only IAbilityInfo view, shown in
 * the debugger by its Id alone.
 */
using System.Diagnostics;
using SelbeRel.Enums.Card;

namespace SelbeRel.Content.Loading.Grpd.Models
{
    [DebuggerDisplay("{Id}")]
    public class AbilityInfo : IAbilityInfo
    {
        public uint Id { get; set; }
        public uint BaseAbilityId { get; set; }
        public uint? BaseAbilityNumericParameter { get; set; }
        public AbilityCategory Category { get; set; }
        public AbilitySubCategory SubCategory { get; set; }
    }
}
