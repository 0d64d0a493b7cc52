/*
 * Defines the payloads for app start, module changes, match results, player courses, static
 * content and event UI layout. StartHookResponse and the obsolete StartHookResponseV2 carry the
 * same startup sections, and V2 adds a cache version integer beside most of them.
 * StaticContentResponse wraps each section in a HashableObject, which pairs the data with an
 * integer Hash supplied by the sender. UILayout holds enum-valued layout choices serialized by
 * name and derives a template name from one of them.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using SelbeRel.Enums.Card;
using SelbeRel.Enums.Event;
using SelbeRel.Models;
using SelbeRel.Models.Achievements;
using SelbeRel.Models.Network;
using Vellerel.Unification.Models.Cards;
using Vellerel.Unification.Models.Deck;
using Vellerel.Unification.Models.Event;
using Vellerel.Unification.Models.Graph;
using Vellerel.Unification.Models.Player;
using Vellerel.Unification.Models.Quest;
using Vellerel.Unification.Models.Rank;
using Vellerel.Unification.Models.Rewards;
using InventoryInfo = Vellerel.Unification.Models.Player.InventoryInfo;
using ClientPeriodicRewards = Vellerel.Unification.Models.Rewards.ClientPeriodicRewards;
using ClientCampaignGraphState = Vellerel.Unification.Models.Graph.ClientCampaignGraphState;
using HomePageAchievements = SelbeRel.Models.Achievements.HomePageAchievements;

namespace Vellerel.Unification.Models.Event
{

	public class MatchResultReport
	{
		public EModule CurrentModule;

		public bool FoundMatch;

		public InventoryInfo InventoryInfo;

		public List<ClientQuestDescription> questUpdates;

		public PlayerRankProgress rankUpdates;

		public Client_MythicRatingUpdates mythicRatingUpdates;

		public PeriodicRewardsProgress periodicRewardsProgress;
	}

	public class ModuleResponse
	{
		public EModule CurrentModule;

		/// <summary>
		/// Payload is carried as an unparsed string.
		/// </summary>
		public string Payload;

		public InventoryInfo DTO_InventoryInfo;
	}

    [Obsolete("https://tracker.example/browse/EVVAVEX-105648")]
	public class PlayerCoursesResponse
	{
		public List<ClientPlayerCourse> Courses;
	}

	public class PlayerCoursesResponseV2
	{
		public List<ClientPlayerCourseV2> Courses;
	}

    public class PlayerCoursesResponseV3
    {
        public List<ClientPlayerCourseV3> Courses;
    }

    public class StartHookResponse
	{
		public InventoryInfo InventoryInfo;

		public List<DTO_DeckSummaryV2> DeckSummariesV2;

		public Dictionary<Guid, Vellerel.Unification.Models.Deck.Deck> Decks;

		public Vellerel.Unification.Models.Player.SystemMessage[] SystemMessages;

		public PreferredCosmetics PreferredCosmetics;

		public HomePageAchievements HomePageAchievements;

		public int DeckLimit;

		/// <summary>
		/// NullValueHandling.Ignore leaves TimewalkInfo out of the JSON when it is null and skips a
		/// null value when reading.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DTO_TimewalkInfo TimewalkInfo;

		public List<DTO_TokenDefinition> TokenDefinitions;

		public DTO_KillSwitchNotification KillSwitchNotification;

		public DTO_CardMetadataInfo CardMetadataInfo;

		public ClientPeriodicRewards ClientPeriodicRewards;

		public Dictionary<string, ClientCampaignGraphState> UpdatedGraphs;

		public DateTimeOffset ServerTime;
	}

    /// <summary>
    /// Use SelbeRel.Models.Network.StartHookResponseV2
    /// </summary>
    [Obsolete("Prefer Use of SelbeRel.Models.Network.StartHookResponseV2")]
	public class StartHookResponseV2
	{
		public InventoryInfo InventoryInfo;

		/// <summary>
		/// Each CacheVersion integer sits beside the section it belongs to; this type only holds
		/// the values and does no cache comparison.
		/// </summary>
		public int DeckSummariesCacheVersion;

		public List<DTO_DeckSummaryV3> DeckSummaries;

		public int DecksCacheVersion;

		public Dictionary<Guid, Vellerel.Unification.Models.Deck.Deck> Decks;

		public Vellerel.Unification.Models.Player.SystemMessage[] SystemMessages;

		public int PreferredCosmeticsCacheVersion;

		public PreferredCosmetics PreferredCosmetics;

		public HomePageAchievements HomePageAchievements;

		public int DeckLimit;

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DTO_TimewalkInfo TimewalkInfo;

		public int TokenDefinitionsCacheVersion;

		public List<DTO_TokenDefinition> TokenDefinitions;

		public int KillSwitchNotificationCacheVersion;

		public DTO_KillSwitchNotification KillSwitchNotification;

		public DTO_CardMetadataInfo CardMetadataInfo;

		public int ClientPeriodicRewardsCacheVersion;

		public ClientPeriodicRewards ClientPeriodicRewards;

		public Dictionary<string, ClientCampaignGraphState> UpdatedGraphs;

		public DateTimeOffset ServerTime;
	}

	public class StaticContentResponse
	{
		/// <summary>
		/// Each entry is a nullable struct, so a missing section is null rather than a default
		/// HashableObject with Hash 0 and a null Object.
		/// </summary>
		public HashableObject<Vellerel.Models.CosmeticsClient>? AvailableCosmetics;
		public HashableObject<List<DTO_Survey>>? SurveyConfigs;
		public HashableObject<List<CardNickname>>? CardNicknames;

        /// <summary>
        /// Do Not Use.
        /// </summary>
		public HashableObject<List<uint>>? EmergencyBannedCardTitleIds;

		public HashableObject<AchievementsMetadata>? AchievementsMetadata;

		public HashableObject<List<CosmeticTitleEntry>>? CosmeticTitles;

		public HashableObject<List<QueueTip>>? QueueTips;
	}

    /// <summary>
    /// GetHash returns the stored Hash as given, not a value computed from Object. GetObject boxes
    /// Object when T is a value type, exposing it through IHashableObject without T. Because this
    /// is a struct, assigning it copies Hash and the Object value, which for reference types is the
    /// same reference.
    /// </summary>
    public struct HashableObject<T> : IHashableObject
	{
		public int Hash;

		public T Object;

		public int GetHash()
		{
			return Hash;
		}

		public object GetObject()
		{
			return Object;
		}
	}

    public class UILayout
    {
        /// <summary>
        /// JsonConstructor makes Newtonsoft.Json build UILayout through this constructor, matching
        /// JSON properties to parameters by name.
        /// </summary>
        [JsonConstructor]
        public UILayout(SelbeRel.Enums.UILayout.LayoutResignBehavior resignBehavior, SelbeRel.Enums.UILayout.LayoutWinTrackBehavior winTrackBehavior, SelbeRel.Enums.UILayout.LayoutEventBladeBehavior eventBladeBehavior, SelbeRel.Enums.UILayout.LayoutDeckButtonBehavior deckButtonBehavior, SelbeRel.Enums.UILayout.LayoutTemplate template)
        {
            ResignBehavior = resignBehavior;
            WinTrackBehavior = winTrackBehavior;
            EventBladeBehavior = eventBladeBehavior;
            DeckButtonBehavior = deckButtonBehavior;
            Template = template;
        }

        /// <summary>
        /// Each layout field is read and written as an enum member name rather than its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public SelbeRel.Enums.UILayout.LayoutResignBehavior ResignBehavior;

        [JsonConverter(typeof(StringEnumConverter))]
        public SelbeRel.Enums.UILayout.LayoutWinTrackBehavior WinTrackBehavior;

        [JsonConverter(typeof(StringEnumConverter))]
        public SelbeRel.Enums.UILayout.LayoutEventBladeBehavior EventBladeBehavior;

        [JsonConverter(typeof(StringEnumConverter))]
        public SelbeRel.Enums.UILayout.LayoutDeckButtonBehavior DeckButtonBehavior;

        [JsonConverter(typeof(StringEnumConverter))]
        public SelbeRel.Enums.UILayout.LayoutTemplate Template;

        /// <summary>
        /// Appends EventTemplate to the enum member name, so a Template named Limited gives
        /// LimitedEventTemplate; an undefined numeric value gives its digits followed by
        /// EventTemplate.
        /// </summary>
        [JsonIgnore]
        public string TemplateName => Template.ToString() + "EventTemplate";

        /// <summary>
        /// A single static list shared by all UILayout instances; its entries follow the same
        /// pattern of a name plus EventTemplate.
        /// </summary>
        [JsonIgnore]
        public static List<string> DefaultTemplateNames = new List<string>()
        {
            "ConstructedEventTemplate",
            "LimitedEventTemplate"
        };
    }


    /// <summary>
    /// True for Draft (the limited type) and also for Unofficial_PremierDraft; every other format counts as not
    /// limited.
    /// </summary>
    public class FormatUtilties
        {
            /// <summary>
            /// Any other EFormatType value returns false, including any value added later.
            /// </summary>
            public static bool IsLimited(SelbeRel.Enums.Format.EFormatType formatType)
            {
                return formatType == SelbeRel.Enums.Format.EFormatType.Draft || formatType == SelbeRel.Enums.Format.EFormatType.Unofficial_PremierDraft;
            }
            
        }
}
