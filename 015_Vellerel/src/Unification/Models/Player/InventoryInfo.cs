/*
 * Models a player's inventory and the changes made to it. InventoryChange records one delta,
 * tagged with the Source and SourceId behind it, and creates every collection empty so callers can
 * add to them straight away. InventoryInfo holds current totals and a list of such changes, which
 * AddChange and AddChanges create on first use. InventoryUpdateContext carries the same source
 * pair as a standalone object, and GrantedCard describes one card inside a change.
 */
using System;
using System.Collections.Generic;
using SelbeRel.Enums.Player;
using Vellerel.Models;
using Vellerel.Unification.Models.Booster;
using Vellerel.Unification.Models.Deck;

namespace Vellerel.Unification.Models.Player
{
    /// <summary>
    /// Numeric fields start at 0 and each collection starts empty, so a freshly built change adds
    /// nothing until it is filled in.
    /// </summary>
    public class InventoryChange
    {
        public InventoryChangeSource Source;
        public string                SourceId;

        public int                InventoryGold;
        public int                InventoryGems;

        public int                WildCardTrackUnCommons;
        public int                WildCardTrackRares;
        public int                WildCardTrackMythics;

        public int                SetMasteryProgress;

        public int                WildCardCommons;
        public int                WildCardUnCommons;
        public int                WildCardRares;
        public int                WildCardMythics;
        public Dictionary<string, int> InventoryCustomTokens = new Dictionary<string, int>();
        public List<DTO_CosmeticArtStyleEntry> ArtStyles       = new List<DTO_CosmeticArtStyleEntry>();
        public List<string>            Avatars           = new List<string>();
        public List<string>            Sleeves           = new List<string>();
        public List<string>            Pets              = new List<string>();
        public List<string>            Emotes            = new List<string>();
        public List<string>            Titles            = new List<string>();
        [Obsolete("https://tracker.example/browse/EVVAVEX-105648", false)] public List<DTO_DeckSummary>    Decks             = new List<DTO_DeckSummary>();
        public List<DTO_DeckSummaryV2>  DecksV2            = new List<DTO_DeckSummaryV2>();
        public List<DTO_DeckSummaryV3>  DecksV3            = new List<DTO_DeckSummaryV3>();
        public Dictionary<Guid, List<DeckCard>>   DeckCards         = new Dictionary<Guid, List<DeckCard>>();
        public List<BoosterStack>      Boosters          = new List<BoosterStack>();
        public List<GrantedCard>       GrantedCards      = new List<GrantedCard>();
        public Dictionary<Guid, int>   Vouchers          = new Dictionary<Guid, int>();
        public List<Letter>            NewLetters        = new List<Letter>();
        /// <summary>
        /// A HashSet, so adding the same prize wall id twice keeps a single entry.
        /// </summary>
        public HashSet<string>         PrizeWallsUnlocked= new HashSet<string>();

        /// <summary>
        /// When sourceId is omitted, SourceId is an empty string rather than null.
        /// </summary>
        public InventoryChange(InventoryChangeSource source, string sourceId = "")
        {
            Source                  = source;
            SourceId                = sourceId;
        }
    }

    /// <summary>
    /// One entry of InventoryChange.GrantedCards, holding the card's GrpId, SetCode and flags with
    /// Gems and VaultProgress amounts.
    /// </summary>
    public class GrantedCard
    {
        public int GrpId;
        public bool CardAdded;
        public string SetCode;
        public bool IsGrantedWithDeck;
        public int Gems;
        public int VaultProgress;
    }

    /// <summary>
    /// Holds the same source and sourceId pair as InventoryChange and is what
    /// ClientInventoryUpdateReportItem.context stores. Unlike InventoryChange, both arguments are
    /// required.
    /// </summary>
    public class InventoryUpdateContext
    {
        public InventoryChangeSource source;
        public string                sourceId;

        public InventoryUpdateContext(InventoryChangeSource source, string sourceId)
        {
            this.source = source;
            this.sourceId = sourceId;
        }
    }
    /// <summary>
    /// Current inventory totals with a SeqId. Changes may be null until AddChange or AddChanges
    /// runs, so readers should expect either null or a list.
    /// </summary>
    public class InventoryInfo
    {
        public int                        SeqId;
        public List<InventoryChange>      Changes;
        public int                        Gems;
        public int                        Gold;
        public int                        TotalVaultProgress;
        public int                        wcTrackPosition;
        public int                        WildCardCommons;
        public int                        WildCardUnCommons;
        public int                        WildCardRares;
        public int                        WildCardMythics;
        public Dictionary<string, int>    CustomTokens;
        public List<BoosterStack>         Boosters;
        public Dictionary<Guid, int>      Vouchers;
        public HashSet<string>            PrizeWallsUnlocked;
        public CosmeticsClient            Cosmetics;

        /// <summary>
        /// Creates Changes on the first call, then appends. A null argument is appended as a null
        /// entry, because List.Add accepts null.
        /// </summary>
        public void AddChange(InventoryChange change)
        {
            if (Changes == null)
            {
                Changes = new List<InventoryChange>();
            }
            Changes.Add(change);
        }

        /// <summary>
        /// Creates Changes on the first call in the same way. An empty sequence leaves an empty but
        /// non-null list. A null argument makes AddRange throw ArgumentNullException, and by then
        /// Changes has already been created.
        /// </summary>
        public void AddChanges(IEnumerable<InventoryChange> changes)
        {
            if (Changes == null)
            {
                Changes = new List<InventoryChange>();
            }
            Changes.AddRange(changes);
        }
    }
}
