/*
 * Adds typed views over raw wire fields: an enum for the change source, Guid-keyed dictionaries
 * for deck cards and vouchers, and a set for unlocked prize walls. Each getter builds a new copy,
 * so changes take effect only when assigned back; the setter clears the raw field and rewrites it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelbeRel.Models.Network
{
    public sealed partial class InventoryChange
    {
        public SelbeRel.Enums.Player.InventoryChangeSource Source
        {
            get => (SelbeRel.Enums.Player.InventoryChangeSource)SourceInternal;
            set => SourceInternal = (int)value;
        }
        
        public Dictionary<Guid, List<Models.Network.DeckCard>> DeckCards
        {
            // Guid.Parse throws FormatException for any key that is not a GUID string. Card lists
            // are copied into new List instances.
            get => DeckCardsInternal.ToDictionary(pair => Guid.Parse(pair.Key), pair => new List<DeckCard>(pair.Value.Cards));
            set
            {
                DeckCardsInternal.Clear();

                foreach (var pair in value)
                {
                    var list = new DeckCardList();
                    list.Cards.AddRange(pair.Value);
                    // Keys are stored in the "D" form, 32 hex digits grouped 8-4-4-4-12 with
                    // hyphens, which Guid.Parse reads back.
                    DeckCardsInternal[pair.Key.ToString("D")] = list;
                }
            }
        }
        public Dictionary<Guid, int> Vouchers
        {
            get => VouchersInternal.ToDictionary(pair => Guid.Parse(pair.Key), pair => pair.Value);
            set
            {
                VouchersInternal.Clear();

                foreach (var pair in value)
                {
                    VouchersInternal[pair.Key.ToString("D")] = pair.Value;
                }
            }
        }


        public HashSet<string> PrizeWallsUnlocked
        {
            // Duplicate strings in the raw list collapse into one set entry.
            get => new HashSet<string>(this.PrizeWallsUnlockedInternal);
            set
            {
                this.PrizeWallsUnlockedInternal.Clear();

                foreach (var item in value)
                {
                    this.PrizeWallsUnlockedInternal.Add(item);
                }
            }
        }
        

       
    }
}
