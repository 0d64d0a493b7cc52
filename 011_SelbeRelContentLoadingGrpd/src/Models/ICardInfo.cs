/*
 * Declares the read-only view of one card record that the catalogue hands out. It covers identity
 * and art ids, set placement, flags, type and colour lists, cost, linked faces, ability references
 * and stats.
 */
using System.Collections.Generic;
using SelbeRel.Enums.Card;

namespace SelbeRel.Content.Loading.Grpd.Models
{
    public interface ICardInfo
    {
        uint Id { get; }
        uint ArtId { get; }
        uint TitleId { get; }
        string Title { get; }
        /// <summary>
        /// Nullable, so a card can carry no deck limit at all, as distinct from a limit of zero.
        /// </summary>
        int? DeckLimit { get; }
        string SetCode { get; }
        string DigitalReleaseSet { get; }
        bool IsToken { get; }
        bool IsPrimaryCard { get; }
        bool IsRebalanced { get; }
        bool IsDraftContent { get; }
        uint RebalancedCardLink { get; }
        uint DefunctRebalancedCardLink { get; }
        string ArtistCredit { get; }
        IReadOnlyList<CardType> CardTypes { get; }
        IReadOnlyList<SuperType> SuperTypes { get; }
        IReadOnlyList<SubType> SubTypes { get; }
        Rarity Rarity { get; }
        uint CollectorNumber { get; }
        string ColorString { get; }
        IReadOnlyList<ManaColor> Color { get; }
        IReadOnlyList<ManaColor> ColorIdentity { get; }
        IReadOnlyList<string> ManaCost { get; }
        /// <summary>
        /// LinkedFacesType is a plain number, and LinkedFaces holds the ids of the other faces.
        /// </summary>
        uint LinkedFacesType { get; }
        IReadOnlyList<uint> LinkedFaces { get; }
        IReadOnlyList<uint> AbilityReferences { get; }
        /// <summary>
        /// Power and Toughness each come as a nullable number and as a separate string, and the
        /// interface does not tie the two forms together.
        /// </summary>
        int? Power { get; }
        string PowerString { get; }
        int? Toughness { get; }
        string ToughnessString { get; }
    }
}
