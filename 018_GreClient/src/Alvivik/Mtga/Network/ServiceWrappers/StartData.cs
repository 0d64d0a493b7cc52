/*
 * Bundles many kinds of player and client state into one object with public fields: inventory,
 * decks, system messages, cosmetics, blocked carousel items, deck limit, token definitions, kill
 * switch, card metadata, reward schedule, campaign graphs and achievements. No field has a
 * default, so each reference field stays null unless set.
 */
using System;
using System.Collections.Generic;
using Core.Shared.Code.ClientModels;
using SelbeRel.Models.Achievements;
using Vellerel.Models;
using Vellerel.Mtga.Decks;
using Vellerel.Mtga.FrontDoorModels;
using Vellerel.Mtga.Inventory;
using Vellerel.Unification.Models.Player;
using Vellerel.Unification.Models.Event;
using Vellerel.Unification.Models.Graph;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
    public class StartData
    {        
        public InventoryInfoShared InventoryInfo;
        /// <summary>
        /// Summaries are a list, while full deck contents sit in the Decks map keyed by deck Guid.
        /// </summary>
        public List<Client_DeckSummary> DeckSummaries;
        public Dictionary<Guid, Client_DeckContents> Decks;
        public SystemMessage[] SystemMessages;
        public CosmeticsClient AvailableCosmetics;
        /// <summary>
        /// Holds strings naming blocked carousel items, matched by string.
        /// </summary>
        public List<String> BlockedCarouselItems;
        public ClientVanitySelectionsV3 PreferredCosmetics;
        public Int32 DeckLimit;
        /// <summary>
        /// Custom token definitions are looked up by string key.
        /// </summary>
        public Dictionary<String, Client_CustomTokenDefinition> CustomTokenDefinitions;
        public DTO_KillSwitchNotification KillSwitch;
        public DTO_CardMetadataInfo DesignerCardMetaData;
        public RewardScheduleIntermediate RewardSchedule;
        /// <summary>
        /// Only graphs reported as updated appear here, keyed by string.
        /// </summary>
        public Dictionary<string, ClientCampaignGraphState> UpdatedGraphs;
        public HomePageAchievements HomePageAchievements;
    };
}
