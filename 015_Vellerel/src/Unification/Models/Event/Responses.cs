/*
 * Plain data classes for event-related server responses and internal event configuration: active
 * events, preconfigured direct challenges, AI bot matches, a player's course at three versions,
 * entry fees, format lists and voucher definitions. ActiveEventsResponse and
 * ActiveEventsResponseV2 bundle lists of EventInfoV3, ActiveDirectChallenge and ActiveAiBotMatch.
 * ActiveEvent embeds an EventInfo next to its own display fields. Almost everything is a public
 * field with no logic; EventInfo.IsPreconEvent is the one derived value.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using SelbeRel.Enums.Event;
using SelbeRel.Enums.Store;
using SelbeRel.Enums.Format;
using SelbeRel.Enums.UILayout;
using SelbeRel.Enums.Match;
using SelbeRel.Models.Network;
using Vellerel.Models;
using Vellerel.Unification.Models.Deck;
using Vellerel.Unification.Models.Events;
using Vellerel.Unification.Models.Format;
using Vellerel.Unification.Models.Mercantile;
using TreasureItem = Vellerel.Models.TreasureItem;
using FormatConfigInfo = Vellerel.Unification.Models.Format.FormatConfigInfo;

namespace Vellerel.Unification.Models.Event
{
	// For the biweeky AI Circuit bots
	public class ActiveAiBotMatch
	{
		public string PublicEventName;
		public string InternalEventName;
		public string Format;
		public MatchWinCondition WinCondition;
		public StartingPlayer StartingPlayer;
		public TimerPackage TimerPackage;
		public List<Guid> DeckIds;
		public int DisplayPriority;
	}

	// For the preconfigured direct challenges that live on the Play blade
	public class ActiveDirectChallenge
	{
		public string ChallengeName;
		public string Format;
		public EChallengeType ChallengeType;
		public MatchWinCondition WinCondition;
		public StartingPlayer StartingPlayer;
		public TimerPackage TimerPackage;
	}

	/// <summary>
	/// Its three DateTime fields default to DateTime.MinValue when not set, since no initializer is
	/// given.
	/// </summary>
	public class ActiveEvent
	{
		public string PublicEventName;
		public string InternalEventName;
		public EFormatType FormatType;
		public ActiveState EventState;
		public EventInfo EventInfo;
		public DateTime StartTime;
		public DateTime LockedTime;
		public DateTime ClosedTime;
		public Dictionary<string, string> DisplayParameters;
		public string DisplayGroup;
		public Dictionary<string, int> PastEntries;
		public int DisplayPriority;
		public bool IsArenaPlayModeEvent;
		public uint[] Emblems;
		public UILayout UILayoutOptions;
		public bool SkipValidation;
		public bool DoesUpdateQuests;
		public bool DoesUpdateDailyWeeklyRewards;
	}

	public class ActiveEventsResponse
	{
		public List<EventInfoV3> Events;
		public List<ActiveDirectChallenge> Challenges;
		public List<ActiveAiBotMatch> AiBotMatches;
	}

	/// <summary>
	/// Same three lists as ActiveEventsResponse, plus the dynamic filter tags and a cache version
	/// number.
	/// </summary>
	public class ActiveEventsResponseV2
	{
		public List<ClientDynamicFilterTag> DynamicFilterTags;
		public int CacheVersion;
		public List<EventInfoV3> Events;
		public List<ActiveDirectChallenge> Challenges;
		public List<ActiveAiBotMatch> AiBotMatches;
	}

	/// <summary>
	/// Both ActiveMatchesResponse versions name their list MatchesV3, so the JSON key is the same
	/// while the element type is ActiveMatchInfoV2 here and ActiveMatchInfoV3 in the V2 response.
	/// </summary>
	public class ActiveMatchesResponse
    {
		public List<ActiveMatchInfoV2> MatchesV3;
	}

	public class ActiveMatchesResponseV2
	{
		public List<ActiveMatchInfoV3> MatchesV3;
	}

	
	/// <summary>
	/// Every string field starts as "" rather than null, so a description built in code always has
	/// non-null strings; locParams has no initializer and stays null until set.
	/// </summary>
	public class ChestDescription
	{
		public string image1 = "";
		public string image2 = "";
		public string image3 = "";
		public string prefab = "";
		public string referenceId = "";
		public string headerLocKey = "";
		public string descriptionLocKey = "";
		public string quantity = "";
		public DateTime availableDate = DateTime.MinValue;
		public Dictionary<string, int> locParams;
	}

	public class ClientJumpStart
	{
		public List<DTO_JumpStartSelection> CurrentChoices;
		public List<DTO_JumpStartSelection> PacketsChosen;
	}
	
	/// <summary>
	/// The false argument makes any use of this class a warning rather than a build error.
	/// </summary>
	[Obsolete("Use ClientPlayerCourseV2 instead.", false)]
	public class ClientPlayerCourse
	{
		public Guid CourseId;
		public string InternalEventName;
		public EModule CurrentModule;
		public string ModulePayload;
		public DTO_DeckSummary CourseDeckSummary;
		public Deck.Deck CourseDeck;
		public int CurrentWins;
		public int CurrentLosses;
		public List<uint> CardPool;
		public ClientJumpStart JumpStart;
		public string DraftId;
	}

	/// <summary>
	/// Adds CardPoolByCollation, CardStyles, TournamentId and MadeChoice to the first course shape.
	/// </summary>
	public class ClientPlayerCourseV2
	{
		public Guid CourseId;
		public string InternalEventName;
		public EModule CurrentModule;
		public string ModulePayload;
		// DTO_DeckSummaryV2 is a superset of DTO_DeckSummary
		public DTO_DeckSummaryV2 CourseDeckSummary;
		public Deck.Deck CourseDeck;
		public int CurrentWins;
		public int CurrentLosses;
		public List<uint> CardPool;
		public List<CollationCardPool> CardPoolByCollation;
		public List<string> CardStyles;
		public ClientJumpStart JumpStart;
		public string DraftId;
		public string TournamentId;
		public string MadeChoice;
	}

	/// <summary>
	/// Same fields as ClientPlayerCourseV2; only the deck summary type differs.
	/// </summary>
	public class ClientPlayerCourseV3
	{
		public Guid CourseId;
		public string InternalEventName;
		public EModule CurrentModule;
		public string ModulePayload;
		// DTO_DeckSummaryV3 is a superset of DTO_DeckSummaryV2
		public DTO_DeckSummaryV3 CourseDeckSummary;
		public Deck.Deck CourseDeck;
		public int CurrentWins;
		public int CurrentLosses;
		public List<uint> CardPool;
		public List<CollationCardPool> CardPoolByCollation;
		public List<string> CardStyles;
		public ClientJumpStart JumpStart;
		public string DraftId;
		public string TournamentId;
		public string MadeChoice;
	}

	/// <summary>
	/// CardPool starts as an empty list, so a new instance can be enumerated without a null check.
	/// </summary>
	public class CollationCardPool
	{
		public uint CollationId { get; set; }
		public List<uint> CardPool { get; set; } = new List<uint>();
	}

	public class DTO_CardMetadataInfo
	{
		public List<int> NonCraftableCardList;
		public List<int> NonCollectibleCardList;
		public List<string> UnreleasedSets;
	}

	public class DTO_TimewalkInfo
	{
		public long offsetInTicks;
	}

	public class EventEntryFee
	{
		/// <summary>
		/// StringEnumConverter writes CurrencyType as the enum member's name instead of its integer
		/// value, and reads it back the same way.
		/// </summary>
		[JsonConverter(typeof(StringEnumConverter))]
		public PurchaseCurrency CurrencyType;
		public int Quantity;
		/// <summary>
		/// Nullable, so a missing value stays null and is kept apart from an explicit 0.
		/// </summary>
		public int? MaxUses;
		public string ReferenceId;
	}

	// This is an internal class and not sent to the client.
	public class EventInfo
	{
		/// <summary>
		/// MinimumRank and the reference-type fields up to Prizes have no initializers and so start
		/// as the enum default or null.
		/// </summary>
		public ERankingClassType MinimumRank;
		public List<EventEntryFee> EntryFees;

		public Guid EntryRewardChestId;
		public List<TreasureItem> EntryRewards;
		public string DeckSelect;
		public List<Guid> AiDecks;
		public EFormatType RankUpdateType;
		public List<int> CollationIds;
		public string BotPersonalityTableId;
		public List<List<TreasureItem>> Prizes;



		public RatingUpdateType RatingUpdateType = RatingUpdateType.Normal;
		/// <summary>
		/// Any of these three limits keeps -1 unless configuration replaces it, so a check against
		/// them has to treat -1 as its own case and not as a count.
		/// </summary>
		public int MaxWins = -1; // Default: No limit
		public int MaxLosses = -1; // Default: No limit
		public int MaxGames = -1; // Default: No limit
		public int BotPodSize = 8; // Draft has one human vs up to 7 bots in a pod
		/// <summary>
		/// Keyed by uint and created empty, so lookups never hit a null dictionary on a fresh
		/// instance.
		/// </summary>
		public Dictionary<uint, ChestDescription> ChestDescriptions = new Dictionary<uint, ChestDescription>();
		public int CreateMatchModuleIdx;
		/// <summary>
		/// The two WinNoGate lists are created empty, not null.
		/// </summary>
		public List<WinNoGateReward> WinNoGateRewards = new List<WinNoGateReward>();
		public List<ChestDescription> WinNoGateChestDescriptions = new List<ChestDescription>();
		public List<string> Items;
		public int Choices;
		public bool HidePoolAndDeck;
		public Dictionary<string, string> DirectGameFormats = new Dictionary<string, string>();

		/// <summary>
		/// True only when Items is non-null, has at least one entry and Choices is above zero; for
		/// example 3 items with Choices 0 gives false, and a null Items gives false without
		/// throwing because &amp;&amp; stops at the first false test.
		/// </summary>
		public bool IsPreconEvent { get => Items != null && Items.Count > 0 && Choices > 0; }
	}

	public class GetFormatsResponse
	{
		public List<FormatConfigInfo> Formats;
		public List<FormatGroup> FormatGroups;
	}

	public class GetVoucherDefinitionsResponse
	{
		public List<DTO_VoucherDefinition> VoucherDefinitions;
	}
}
