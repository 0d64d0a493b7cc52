/*
 * Declares a named card set with a collector maximum kept as text and its read-only card list.
 * CardSet is the settable form, with empty defaults.
 */
using System;
using System.Collections.Generic;

namespace SelbeRel.Content.Loading.Grpd.Models
{
    public interface ICardSet
    {
        string Name { get; }
        string CollectorMax { get; }
        IReadOnlyList<ICardInfo> Cards { get; }
    }

    public class CardSet : ICardSet
    {
        public string Name { get; set; } = string.Empty;
        public string CollectorMax { get; set; } = string.Empty;
        public IReadOnlyList<ICardInfo> Cards { get; set; } = Array.Empty<ICardInfo>();
    }
}
