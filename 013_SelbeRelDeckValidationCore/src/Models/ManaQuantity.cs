using System;
using System.Collections.Generic;
using System.Linq;
using SelbeRel.DeckValidation.Core.Utilities;

namespace SelbeRel.DeckValidation.Core.Models
{
    /// <summary>
    /// Represents a unique mana type, the quantity of that type in a Deck, and hybrid types (if any).
    /// Each one has a mana symbol
    /// </summary>
    internal readonly struct ManaQuantity
    {
        /// <summary>
        /// Sorts so that generic is last except X which is always first
        /// </summary>
        public static readonly Comparison<ManaQuantity> SortComparison = (lhs, rhs) => lhs.CompareTo(rhs);

        /// <summary>
        /// Holds a single symbol with the enum's default value, so Symbol can be read without an
        /// index error.
        /// </summary>
        public static readonly ManaQuantity Empty = new ManaQuantity(0, new ManaSymbol[1]);

        public static ManaQuantity MakeGeneric(uint count)
        {
            return new ManaQuantity(count, new[] { ManaSymbol.Generic });
        }

        public static ManaQuantity MakeMana(uint count, ManaSymbol color)
        {
            return new ManaQuantity(count, new[] { color });
        }

        public static ManaQuantity MakeHybrid(uint count, ManaSymbol color, ManaSymbol altColor)
        {
            return new ManaQuantity(count, new[] { color, altColor });
        }

        public static ManaQuantity MakeTribrid(uint count, ManaSymbol color1, ManaSymbol color2, ManaSymbol color3)
        {
            return new ManaQuantity(count, new[] { color1, color2, color3 });
        }

        public readonly uint Count;
        public readonly ManaSymbol[] Symbols;

        /// <summary>
        /// True only for a hybrid that includes a Phyrexian symbol.
        /// </summary>
        public bool IsPhyrexian => Hybrid && Symbols.Contains(ManaSymbol.Phyrexian);

        /// <summary>
        /// Throws when Symbols is empty, which happens when the constructors get a null list.
        /// </summary>
        public ManaSymbol Symbol => Symbols[0];

        /// <summary>
        /// For non-hybrid mana this returns the main symbol again.
        /// </summary>
        public ManaSymbol AltSymbol => Symbols.Length > 1 ? Symbols[1] : Symbol;

        public bool Hybrid => Symbols.Length > 1;

        public ManaQuantity(uint count, params ManaSymbol[] colors)
        {
            Count = count;
            Symbols = colors ?? Array.Empty<ManaSymbol>();
        }

        public ManaQuantity(uint count, IReadOnlyList<ManaSymbol> colors)
        {
            Count = count;
            Symbols = colors != null ? colors.ToArray() : Array.Empty<ManaSymbol>();
        }

        /// <summary>
        /// X first, Generic last
        /// </summary>
        public int CompareTo(ManaQuantity other)
        {
            var thisIsX = Symbol == ManaSymbol.X;
            var otherIsX = other.Symbol == ManaSymbol.X;
            if (thisIsX != otherIsX)
            {
                // Comparing other with this reverses the bool order, which puts X first.
                return otherIsX.CompareTo(thisIsX);
            }

            var thisIsGeneric = Symbol == ManaSymbol.Generic;
            var otherIsGeneric = other.Symbol == ManaSymbol.Generic;

            // Natural bool order here, so that generic sorts after every other non-X entry.
            return thisIsGeneric.CompareTo(otherIsGeneric);
        }

        /// <summary>
        /// Example: a count of 2 with hybrid symbols worth 2 and 1 gives max(2, 1) * 2 = 4.
        /// </summary>
        public uint ToManaValue()
        {
            uint cardManaValue = 0;

            foreach (var symbol in Symbols)
            {   
                // Take the largest number value for hybrid symbols.
                var symbolCost = symbol.SymbolToCMC();
                cardManaValue = Math.Max(symbolCost, cardManaValue);
            }

            cardManaValue *= Count;
            return cardManaValue;
        }
    }
}
