/*
 * Collects a deck's commanders, their combined color identity, a locked basic-land color and
 * partner pairs, and exposes them read-only through IReadOnlyCommanderInfo. Each collection is
 * created on the first read of its internal property, so an instance that is never used allocates
 * nothing beyond itself.
 */
using System.Collections.Generic;
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.Enums.Card;

namespace SelbeRel.DeckValidation.Core.Models
{
    internal class CommanderInfo : IReadOnlyCommanderInfo
    {
        private List<ICardInfo> _commanders;
        private HashSet<ManaColor> _combinedColorIdentity;
        private List<(ICardInfo, IAbilityInfo)> _partnerInfos;

        /// <summary>
        /// The commanders of the deck.
        /// </summary>
        internal List<ICardInfo> Commanders => _commanders ?? (_commanders = new List<ICardInfo>());

        /// <summary>
        /// The combined color identity of all the commanders
        /// </summary>
        internal HashSet<ManaColor> CombinedColorIdentity => _combinedColorIdentity ?? (_combinedColorIdentity = new HashSet<ManaColor>());

        internal ManaColor LockedBasicLandForColorlessCommanders { get; set; }

        /// <summary>
        /// Each entry pairs a card with an ability record.
        /// </summary>
        internal List<(ICardInfo, IAbilityInfo)> PartnerInfos => _partnerInfos ?? (_partnerInfos = new List<(ICardInfo, IAbilityInfo)>());

        IReadOnlyList<ICardInfo> IReadOnlyCommanderInfo.Commanders => Commanders;
        IReadOnlyCollection<ManaColor> IReadOnlyCommanderInfo.CombinedColorIdentity => CombinedColorIdentity;
        ManaColor IReadOnlyCommanderInfo.LockedBasicLandForColorlessCommanders => LockedBasicLandForColorlessCommanders;

        /// <summary>
        /// Reads the backing field directly, so the count is 0 with no list allocated when no
        /// partner was ever added.
        /// </summary>
        uint IReadOnlyCommanderInfo.PartnerCommanderCount => (uint) (_partnerInfos?.Count ?? 0);
    }
}
