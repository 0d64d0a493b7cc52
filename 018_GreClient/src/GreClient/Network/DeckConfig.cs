/*
 * Holds an immutable deck description (a name, main deck, sideboard and commander lists of card
 * ids, and a companion id), with a factory for a placeholder deck and value equality that compares
 * the lists element by element.
 */
using System.Collections.Generic;
using System.Linq;

namespace GreClient.Network
{
    public readonly struct DeckConfig
    {
        public readonly string Name;
        public readonly IReadOnlyList<uint> Deck;
        public readonly IReadOnlyList<uint> Sideboard;
        public readonly IReadOnlyList<uint> Commander;
        public readonly uint Companion;

        public DeckConfig(string name, IReadOnlyList<uint> deck, IReadOnlyList<uint> sideboard, IReadOnlyList<uint> commander, uint companion)
        {
            Name = name;
            Deck = deck;
            Sideboard = sideboard;
            Commander = commander;
            Companion = companion;
        }

        /// <summary>
        /// Builds a 60-entry deck repeating one id, with an empty sideboard and commander list and
        /// companion 0; a null name becomes "Default".
        /// </summary>
        public static DeckConfig Default(string name = null)
        {
            var deck = new List<uint>();
            for (var i = 0; i < 60; i++) deck.Add(66505);

            return new DeckConfig(name ?? "Default", deck, System.Array.Empty<uint>(), System.Array.Empty<uint>(), 0);
        }
        
        public override bool Equals(object obj)
        {
            return obj is DeckConfig config ? Equals(this, config) : false;
        }
        
        /// <summary>
        /// Lists match only when they hold the same ids in the same order, so a reordered deck
        /// counts as unequal; a null list makes SequenceEqual throw.
        /// </summary>
        private static bool Equals(DeckConfig a, DeckConfig b) => a.Name == b.Name && 
                                                                          Enumerable.SequenceEqual(a.Deck, b.Deck) &&
                                                                          Enumerable.SequenceEqual(a.Sideboard, b.Sideboard) &&
                                                                          Enumerable.SequenceEqual(a.Commander, b.Commander) &&
                                                                          a.Companion == b.Companion;
        
        public override int GetHashCode() => base.GetHashCode();
    }
}
