/*
 * Client-facing event models, mostly plain public fields written and read with Newtonsoft.Json,
 * several of them turning enums into member names. EAiBotMatchTypeUtil maps between
 * EAiBotMatchType values and the two AI bot match event name strings. EventInfoV3 carries an
 * EventUXInfo, which in turn holds an EventComponentData whose fields are the per-component UI
 * payloads. DeckInfo holds a deck's card lists and can copy itself so the copy's lists can be
 * changed apart from the original's.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using SelbeRel.Enums.Card;
using SelbeRel.Enums.Store;
using SelbeRel.Enums.Event;
using SelbeRel.Enums.Format;
using SelbeRel.Enums.Match;
using SelbeRel.Enums.UILayout;
using SelbeRel.Models.Network;
using Vellerel.Models;
using Vellerel.Unification.Models.Deck;
using Vellerel.Unification.Models.Event;
using Vellerel.Unification.Models.Player;
using Vellerel.Unification.Models.Events.Components;
using InventoryInfo = Vellerel.Unification.Models.Player.InventoryInfo;
using CardSkin = Vellerel.Unification.Models.Deck.CardSkin;
using LossDetailsType = Vellerel.Unification.Models.Events.Components.LossDetailsType;

namespace Vellerel.Unification.Models.Events
{
	/// <summary>
	/// Turns the two known bot match types into their event names and back; Standard and Rebalanced
	/// survive a round trip, and every other input falls to a fallback value.
	/// </summary>
	public static class EAiBotMatchTypeUtil
	{
		public const string AIBotMatchEventName = "AIBotMatch";
		public const string AIBotMatchRebalancedEventName = "AIBotMatch_Rebalanced";

		/// <summary>
		/// Extension method, so EAiBotMatchType.Rebalanced.GetEventName() returns
		/// "AIBotMatch_Rebalanced".
		/// </summary>
		public static string GetEventName( this EAiBotMatchType botMatchType )
		{
			switch ( botMatchType )
			{
				case EAiBotMatchType.Standard:
					return AIBotMatchEventName;
				case EAiBotMatchType.Rebalanced:
					return AIBotMatchRebalancedEventName;
				default:
					// Any other enum value, Unknown included, gives an empty string rather than an
					// exception.
					return string.Empty;
			}
		}

		public static EAiBotMatchType GetBotMatchType( string eventName )
		{
			// == on strings is an exact, case-sensitive compare, so "aibotmatch" or a null name
			// gives Unknown; an empty string also gives Unknown, which makes GetEventName(Unknown)
			// come back as Unknown.
			if ( eventName == AIBotMatchEventName )
				return EAiBotMatchType.Standard;
			else if ( eventName == AIBotMatchRebalancedEventName )
				return EAiBotMatchType.Rebalanced;
			else
				return EAiBotMatchType.Unknown;
		}
	}

	public class ClientDynamicFilterTag
	{
		public string TagId;
		public string LocTitle;
		public string LocSubtitle;
		public int BillboardPriority;
		public BillboardDisplayType DisplayType;

	}
	/// <summary>
	/// The course version is one step ahead of the response version: CourseResponse carries
	/// ClientPlayerCourseV2 and CourseResponseV2 carries ClientPlayerCourseV3.
	/// </summary>
	public class CourseResponse
	{
		public ClientPlayerCourseV2 Course;
		public InventoryInfo InventoryInfo;
	}
	public class CourseResponseV2
	{
		public ClientPlayerCourseV3 Course;
		public InventoryInfo InventoryInfo;
	}
    /// <summary>
    /// Each field is one optional UI component and stays null until set. The EmptyData fields hold
    /// no values, so for those only whether they are set can carry information.
    /// </summary>
    public class EventComponentData
    {		
		public AvgQueueTimeDisplayData AvgQueueTimeDisplay;
		public BoosterPacksDisplayData BoosterPacksDisplay;
		public EmblemDisplayData EmblemDisplay;
		public CardDisplayData CardDisplay;
		public CardsDisplayData CardsDisplay;
		public LossDetailsDisplayData LossDetailsDisplay;
		public EmptyData TimerDisplay;
		public LocalizedTextData DescriptionText;
		public LocalizedTextData SubtitleText;
		public LocalizedTextData TitleRankText;
		public LocalizedTextData PlaybladeTitleText;
		public LocalizedTextData PlaybladeBtnText;
		public ChestWidgetData ChestWidget;
		public InspectPreconDecksWidgetData InspectPreconDecksWidget;
		public InspectSingleDeckWidgetData InspectSingleDeckWidget;
		public PreviewEventWidgetData PreviewEventWidget;
		public EmptyData ResignWidget;
		public SelectedDeckWidgetData SelectedDeckWidget;
		public ViewCardPoolWidgetData ViewCardPoolWidget;
		public EmptyData MainButtonWidget;
		public ObjectiveTrackData ByCourseObjectiveTrack;
		public ObjectiveTrackData CumulativeObjectiveTrack;
		public ObjectiveTrackData HiddenBubblesObjectiveTrack;
		public DraftScreenUIData DraftScreenUI;
		public DirectGameUIData DirectGameUI;
		public PrivateJoinCodeData PrivateJoinCode;
		public StickerDisplayData StickerDisplay;
		public PrizeWallData PrizeWallData;

	}
	public class EmptyData { }

	public class AvgQueueTimeDisplayData
	{
		public int Seconds;
	}

	public class EmblemDisplayData
	{
		public List<uint> EmblemIDs;
	}

	public class CardDisplayData
	{
		public uint GrpID;

	}
	public class InspectPreconDecksWidgetData
	{
		public List<Guid> DeckIds;
	}

	public class InspectSingleDeckWidgetData
	{
		public DeckInfo Deck;
	}	

	public class ViewCardPoolWidgetData
	{
		public List<uint> CardPool;
	}

	public class BoosterPacksDisplayData
	{
		[JsonConverter(typeof(StringEnumConverter))]
		public CardGrantTime CardGrantTime;
		public List<uint> CollationIds;
	}

	/// <summary>
	/// Both timeouts are whole seconds.
	/// </summary>
	public class DraftScreenUIData
	{
		public int TimeoutWarnSec;
		public int TimeoutDiscoSec;
	}

	public class DirectGameUIData
	{
		public Dictionary<string, string> DirectGameFormats = new Dictionary<string, string>();
	}
	public class SelectedDeckWidgetData
	{
		[JsonConverter(typeof(StringEnumConverter))]
		public LayoutDeckButtonBehavior DeckButtonBehavior;
		public bool ShowCopyDeckButton;
	}

	public class CardsDisplayData
	{
		public List<uint> GrpIds;
		public string HeaderLocKey;
		public string DescriptionLocKey;
	}

	public class LossDetailsDisplayData
	{
		public int Games;
		[JsonConverter(typeof(StringEnumConverter))]
		public LossDetailsType LossDetailsType;
	}

	public class PreviewEventWidgetData
	{
		public string LocKey;
		public string LinkedEventName;
	}
	/// <summary>
	/// The four card and skin lists are created empty in the constructor, and description and
	/// attributes by their initializers, so a new DeckInfo has no null collections.
	/// </summary>
	public class DeckInfo
    {
		public Guid id;
		public string name;
		public string format;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public uint deckTileId;
		public uint deckArtId;
		/// <summary>
		/// IsoDateTimeConverter reads and writes lastUpdated as an ISO 8601 date string.
		/// </summary>
		[JsonConverter( typeof( Newtonsoft.Json.Converters.IsoDateTimeConverter ) )]
		public DateTime lastUpdated;
		public List<CardInDeck> mainDeck;
		public List<CardInDeck> sideboard;
		public string cardBack;
		public List<CardSkin> cardSkins;
		public List<CardInDeck> commandZone;
		public CardInDeck companion;
		public bool isCompanionValid;
		public bool isLoaded;

		/// <summary>
		/// MemberwiseClone makes a shallow copy, after which the four lists are replaced by new
		/// lists. Adding to or removing from the copy's mainDeck leaves the original alone, but the
		/// CardInDeck objects are shared, so changing Quantity on one changes both. companion and
		/// the attributes dictionary stay shared. A null list makes the List constructor throw
		/// ArgumentNullException.
		/// </summary>
		public DeckInfo GetCopy()
		{
			var ret = (DeckInfo)this.MemberwiseClone();
			ret.mainDeck = new List<CardInDeck>(this.mainDeck);
			ret.sideboard = new List<CardInDeck>(this.sideboard);
			ret.cardSkins = new List<CardSkin>(this.cardSkins);
			ret.commandZone = new List<CardInDeck>(this.commandZone);
			return ret;
		}
		public string description = "";
		public Dictionary<string, string> attributes = new Dictionary<string, string>();

		public DeckInfo()
		{
			this.mainDeck = new List<CardInDeck>();
			this.sideboard = new List<CardInDeck>();
			this.commandZone = new List<CardInDeck>();
			this.cardSkins = new List<CardSkin>();
		}
	}
	/// <summary>
	/// There is no parameterless constructor, so Json.NET builds instances through this constructor
	/// and matches its id and quantity parameters to JSON property names.
	/// </summary>
	public class CardInDeck
    {
		public uint Id;
		public uint Quantity;

		public CardInDeck( uint id, uint quantity )
        {
			this.Id = id;
			this.Quantity = quantity;
        }
    }

	/// <summary>
	/// Quantity is a signed int here, unlike the uint Quantity in CardInDeck.
	/// </summary>
	public class CardInInventory
    {
		public uint CardId;

		public int Quantity;

		public CardInInventory( uint cardId, int quantity )
        {
			CardId = cardId;
			Quantity = quantity;
        }
    }

	/// <summary>
	/// Constants used for CustomCardVisuals Attributes.
	/// </summary>
	public class CustomCardVisuals
    {
		public static String OpenArt = "OA";
		public static String DepthArt = "DA";
		public static String StainedGlass = "SG";
		public static String Showcase = "SH";
		/// <summary>
		/// The four AltArt codes each add "_AA" and a digit to the DepthArt code.
		/// </summary>
		public static String AltArt1 = "DA_AA1";
		public static String AltArt2 = "DA_AA2";
		public static String AltArt3 = "DA_AA3";
		public static String AltArt4 = "DA_AA4";
		public static String TOHO = "TOHO";
	}


	public class StickerDisplayData
	{
		public List<string> Stickers;

	}
	public class PrivateJoinCodeData
	{
	}
	public class PrizeWallData
	{
		public string PrizeWallId;
	}
	public class TokenTypeAndQuantity
	{
		public string TokenId;
		public int Quantity;
	}

	/// <summary>
	/// The three enum members are written as names; Flags uses ItemConverterType so the converter
	/// is applied to each list element rather than to the list.
	/// </summary>
	public class EventInfoV3
	{
		public string InternalEventName;
		[JsonConverter(typeof(StringEnumConverter))]
		public ActiveState EventState;
		[JsonConverter(typeof(StringEnumConverter))]
		public EFormatType FormatType;
		public DateTime StartTime;
		public DateTime LockedTime;
		public DateTime ClosedTime;
		[JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
		public List<EventInfoFlag> Flags;
		public List<EventTag> EventTags;
		/// <summary>
		/// Keyed by PurchaseCurrency, whereas ActiveEvent.PastEntries uses string keys and int
		/// values.
		/// </summary>
		public Dictionary<PurchaseCurrency, TokenTypeAndQuantity> PastEntries;
		public List<EventEntryFee> EntryFees;
		public EventUXInfo EventUXInfo;
		public MatchWinCondition WinCondition;
		public List<string> AllowedCountryCodes;
		public List<string> ExcludedCountryCodes;
		public ERankingClassType MinimumRank;
	}


	public class EventUXInfo
	{
		public string PublicEventName;
		public int DisplayPriority;
		public List<DisplayPriorityMilestone> DisplayPriorityMilestoneChanges;
		public bool PrioritizeBannerIfPlayerHasToken;
		/// <summary>
		/// Group defaults to "" while the other reference fields start null.
		/// </summary>
		public string Group = "";
		public Dictionary<string, string> Parameters;
		[JsonConverter(typeof(StringEnumConverter))]
		public EventBladeBehavior EventBladeBehavior;
		public List<string> DynamicFilterTagIds;
		[JsonConverter(typeof(StringEnumConverter))]
		public JoinType Joinability;
		public List<FactionSealedUXInfo> FactionSealedUXInfo;
		public string DeckSelectFormat;
		public Dictionary<int, Guid> Prizes;
		public EventComponentData EventComponentData;
	}

	public class DisplayPriorityMilestone
	{
		public string GraphId;
		public string MilestoneName;
		public int NewDisplayPriority;
	}

	/// <summary>
	/// Uses auto-properties instead of the public fields used in the other models.
	/// </summary>
	public class FactionSealedUXInfo
	{
		/// <summary>
		/// Name of the faction
		/// </summary>
		public string FactionInternalName { get; set; }

		/// <summary>
		/// The list of collation ids and their corresponding hangar loc associated with this faction
		/// </summary>
		public List<FactionCollation> FactionCollations { get; set; }

		/// <summary>
		/// Sealed event page image, formerly the only image used for event page history bars.
		/// </summary>
		public string EventPageImage { get; set; }

		public string FactionSelectThumbnailImage { get; set; }

		public string EventPageDescriptionLoc { get; set; }

		public string FactionSelectShortNameLoc { get; set; }
		
		public string FactionEventNameLoc { get; set; }
	}

	public class FactionCollation
	{
		public string HangarLoc { get; set; }

		public uint CollationId { get; set; }
	}
}
