/*
 * Holds one card record as a settable class behind the read-only ICardInfo view. Strings and lists
 * start as empty values, so a record built with only some fields set can still be read and
 * iterated without null checks. ToString packs title, set, number, rarity and colours into one
 * short line for logs or display.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using SelbeRel.Enums.Card;

namespace SelbeRel.Content.Loading.Grpd.Models
{
    [DebuggerDisplay("{Title} [{SetCode}, {Id}]")]
    public class CardInfo : ICardInfo
    {
        public uint Id { get; set; }
        public uint ArtId { get; set; }
        public uint TitleId { get; set; }
        /// <summary>
        /// Every string here starts as an empty string rather than null, except the two stat
        /// strings below.
        /// </summary>
        public string Title { get; set; } = string.Empty;
        public int? DeckLimit { get; set; }
        public string SetCode { get; set; } = string.Empty;
        public string DigitalReleaseSet { get; set; } = string.Empty;
        public bool IsToken { get; set; }
        public bool IsPrimaryCard { get; set; }
        public bool IsRebalanced { get; set; }
        public bool IsDraftContent { get; set; }
        public uint RebalancedCardLink { get; set; }
        public uint DefunctRebalancedCardLink { get; set; }
        public string ArtistCredit { get; set; } = string.Empty;
        /// <summary>
        /// List properties start as shared empty arrays, so a card with no types, colours, cost,
        /// faces or abilities iterates as zero items.
        /// </summary>
        public IReadOnlyList<CardType> CardTypes { get; set; } = Array.Empty<CardType>();
        public IReadOnlyList<SuperType> SuperTypes { get; set; } = Array.Empty<SuperType>();
        public IReadOnlyList<SubType> SubTypes { get; set; } = Array.Empty<SubType>();
        public Rarity Rarity { get; set; }
        public uint CollectorNumber { get; set; }
        public string ColorString { get; set; } = string.Empty;
        public IReadOnlyList<ManaColor> Color { get; set; } = Array.Empty<ManaColor>();
        public IReadOnlyList<ManaColor> ColorIdentity { get; set; } = Array.Empty<ManaColor>();
        public IReadOnlyList<string> ManaCost { get; set; } = Array.Empty<string>();
        public uint LinkedFacesType { get; set; }
        public IReadOnlyList<uint> LinkedFaces { get; set; } = Array.Empty<uint>();
        public IReadOnlyList<uint> AbilityReferences { get; set; } = Array.Empty<uint>();
        public int? Power { get; set; }
        /// <summary>
        /// PowerString and ToughnessString have no initializer, so they stay null until a value is
        /// assigned.
        /// </summary>
        public string PowerString { get; set; }
        public int? Toughness { get; set; }
        public string ToughnessString { get; set; }

        /// <summary>
        /// Only the first character of the rarity enum's name is printed, and colours are joined
        /// with no separator. For title "Bolt", set "ABC" and collector number 7, the result reads
        /// "Bolt [ABC#7, " then that letter, ", " and the joined colour names, then "]". An empty
        /// Color list leaves nothing between the last comma and the bracket.
        /// </summary>
        public override string ToString() =>
            $"{Title} [{SetCode}#{CollectorNumber}, {Rarity.ToString()[0]}, {string.Join("", Color)}]";
    }
}
