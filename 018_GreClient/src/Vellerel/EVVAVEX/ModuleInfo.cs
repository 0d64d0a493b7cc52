/*
 * Plain data holders: event module settings, UI layout choices, and a pre-sized list of
 * card-and-quantity requests. None of the three classes calls the others, and no validation
 * happens here, so whatever fills them decides which fields are meaningful.
 */
using System;
using System.Collections.Generic;
using SelbeRel.Enums.UILayout;
using Vellerel.Models;
using Vellerel.EVVAVEX.Services.Models.Event;
using Vellerel.Mtga.FrontDoorModels;
using Vellerel.Unification.Models.Player;

namespace Vellerel.EVVAVEX
{
    public class ModuleInfo
    {
		/// <summary>
		/// These integer counts and timings start at -1 rather than 0, so a field that was never
		/// assigned stays distinguishable from one deliberately set to zero.
		/// </summary>
		public int AvgPodmakingSec = -1;
		public int TimeoutWarnSec = -1;
		public int TimeoutDiscoSec = -1;
		public RankingClassType MinimumRank;
		public int MaxWins = -1;
		public int MaxLosses = -1;
		public int MaxGames = -1;
        /// <summary>
        /// These four collections start empty, while EntryFees, CollationIds, StickerIds, CardPool,
        /// Prizes and Items start null until assigned, so code reading the latter must allow for
        /// null.
        /// </summary>
        public List<ClientChestDescription> ChestDescriptions = new List<ClientChestDescription>();
        public List<WinNoGateReward> WinNoGateRewards = new List<WinNoGateReward>();
        public List<ClientChestDescription> WinNoGateChestDescriptions = new List<ClientChestDescription>();
        public Dictionary<string, string> DirectGameFormats = new Dictionary<string, string>();
        public List<EventEntryFee> EntryFees;
        public string DeckSelect;
		public string RankUpdateType;
        public List<uint> CollationIds;
        public List<string> StickerIds;
        public List<uint> CardPool;
        public List<Guid> Prizes;
        public List<Guid> Items;
        /// <summary>
        /// True only when all three checks pass. For example, Items holding two Guids with Choices
        /// 0 gives false, and Choices 3 with Items null also gives false, because the null check
        /// short-circuits before Count is read.
        /// </summary>
        public bool IsPreconEvent => (Items != null && Items.Count > 0 && Choices > 0);
        public int Choices;

        /// <summary>
        /// The three selection lists start empty rather than null, so callers can add to or
        /// enumerate them without a null check.
        /// </summary>
        public List<DTO_JumpStartSelection> CurrentChoices = new List<DTO_JumpStartSelection>();
        public List<DTO_JumpStartSelection> PacketsChosen = new List<DTO_JumpStartSelection>();
        public List<DTO_JumpStartSelection> HistoricalChoices = new List<DTO_JumpStartSelection>();

        public CardGrantTime? cardGrantTime;
    }

    public class UILayoutInfo
    {
        public string TemplateName;
        public LayoutResignBehavior ResignBehavior;
        public LayoutWinTrackBehavior WinTrackBehavior;
        public LayoutEventBladeBehavior EventBladeBehavior;
        public LayoutDeckButtonBehavior DeckButtonBehavior;
    }

    public class WildcardBulkRequest
    {
        public List<CardAndQuantity> bulkRequest;

        /// <summary>
        /// The capacity only reserves room: the list's Count is still 0 afterwards. A negative
        /// capacity makes the List constructor throw ArgumentOutOfRangeException.
        /// </summary>
        public WildcardBulkRequest(int capacity)
        {
            this.bulkRequest = new List<CardAndQuantity>(capacity);
        }
    }
}
