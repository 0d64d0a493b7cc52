/*
 * Declares a read-only card catalogue that enumerates as card records and exposes keyed lookups of
 * cards, abilities, sets and title ids, plus three type-name tables.
 */
using System.Collections.Generic;
using System.Linq;
using SelbeRel.Content.Loading.Grpd.Models;

namespace SelbeRel.Content.Loading.Grpd
{
    public interface ICardDataSource : IEnumerable<ICardInfo>
    {
        TextEnum SubType { get; }
        TextEnum SuperType { get; }
        TextEnum CardType { get; }
        IReadOnlyDictionary<uint, ICardInfo> Cards { get; }
        IReadOnlyDictionary<uint, ICardInfo> PrimaryCards { get; }
        IReadOnlyDictionary<uint, IAbilityInfo> Abilities { get; }
        IReadOnlyDictionary<string, ICardSet> Sets { get; }
        IReadOnlyDictionary<string, uint> TitleIds { get; }
        /// <summary>
        /// An ILookup maps each title id to any number of uint values, and a missing key yields an
        /// empty sequence rather than an error.
        /// </summary>
        ILookup<uint, uint> PrintingsByTitleId { get; }
    }
}
