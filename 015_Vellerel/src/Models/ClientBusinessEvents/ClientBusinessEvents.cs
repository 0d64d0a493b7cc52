/*
 * Defines the payload classes for client business events and the helper types nested inside them.
 * Each class implementing IClientBusinessEventReq has a settable EventTime and an EventType tied
 * to one ClientBusinessEventType value, plus public fields with that event's data. EventType is
 * kept fixed in three ways: an expression-bodied getter, a get-only auto-property with an
 * initializer, or a private setter marked [JsonProperty]. BikeMessage, ResolutionInfo,
 * SupportedResolutionInfo, DeckDetails and CardSkinData do not implement the interface. Json.NET
 * attributes rename a few keys, write some enums by name, and leave default AcquisitionFlags-style
 * values out where used.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using SelbeRel.Enums.Deck;

namespace Vellerel.Models.ClientBusinessEvents
{
    /// <summary>
    /// EventType is for categorizing messages, so we can filter in kibana
    /// </summary>
    public class AccountError : IClientBusinessEventReq
    {
        /// <summary>
        /// No default is given, so EventTime stays DateTime.MinValue until the sender assigns it;
        /// every event class in this file follows the same pattern.
        /// </summary>
        public DateTime EventTime { get; set; }

        /// <summary>
        /// [JsonProperty] lets Json.NET use the private setter when reading JSON, so a deserialized
        /// payload keeps the EventType it carried; in code only the initializer sets it, to
        /// AccountError.
        /// </summary>
        [JsonProperty]
        public ClientBusinessEventType EventType { get; private set; } = ClientBusinessEventType.AccountError;

        public string DisplayName;
        public string AccountId;
        public string Error;
    }

    /// <summary>
    /// This type allows us to sideload messages to BIKE, without custom model changes on their end. ( you can ignore it )
    /// </summary>
    public class BikeMessage
    {
        /// <summary>
        /// StringEnumConverter writes the enum by member name instead of its number and accepts the
        /// name when reading.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ClientBusinessEventType EventType;

        /// <summary>
        /// Holds the payload as a plain string; nothing in this class builds or parses it.
        /// </summary>
        public string EventData;
    }

    public class CDCCreationError : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }

        /// <summary>
        /// Expression-bodied, so every read returns CDCCreationError; with no setter, deserializing
        /// can't change it.
        /// </summary>
        public ClientBusinessEventType EventType => ClientBusinessEventType.CDCCreationError;

        public string Message;
        public string Title;
        public string GrpId;
        public string CardHolder;
    }

    public class ClientBusinessEvent : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }

        /// <summary>
        /// Always Generic; the event's own identity travels in EventName and its values in Data,
        /// which stays null until assigned.
        /// </summary>
        public ClientBusinessEventType EventType => ClientBusinessEventType.Generic;
        
        public string EventName;
        public Dictionary<string, string> Data;
    }

    public class ClientConnected : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }
        /// <summary>
        /// Get-only auto-property: the initializer sets it once per instance and nothing outside
        /// the constructor can change it.
        /// </summary>
        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.ClientConnected;

        public string ClientSessionId;
        public string ClientPlatform;
        public string ClientVersion;

        /// <summary>
        /// Audio, gameplay and graphics settings are separate flat fields, so each serializes under
        /// its own key rather than inside a nested object.
        /// </summary>
        public float AudioMaster;
        public float AudioMusic;
        public float AudioEffects;
        public float AudioVoice;
        public float AudioAmbience;
        public bool AudioPlayInBackground;

        public bool GameplayDisableEmotes;
        public bool GameplayEvergreenKeywordReminders;
        public bool GameplayAutoTap;
        public bool GameplayAutoOrderTriggeredAbilities;
        public bool GameplayAutoChooseReplacementEffects;
        public bool GameplayShowPhaseLadder;
        public bool GameplayAllPlayModesToggle;

        public string Language;

        public int GraphicsQuality;
        public int GraphicsVSync;
        public int GraphicsTargetFrameRate;
        public int GraphicsMotionBlur;
        public int GraphicsAmbientOcclusion;
    }

    /// <summary>
    /// The four ClientLog classes share the same three fields and differ only in EventType, so the
    /// severity is carried by the class, not by a field.
    /// </summary>
    public class ClientLogEmergency : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }

        public ClientBusinessEventType EventType => ClientBusinessEventType.ClientLogEmergency;
        
        public string Message;
        public string HumanContext;
        public string MatchID;
    }

    public class ClientLogAlert : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }

        public ClientBusinessEventType EventType => ClientBusinessEventType.ClientLogAlert;
        
        public string Message;
        public string HumanContext;
        public string MatchID;
    }

    public class ClientLogCritical : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }

        public ClientBusinessEventType EventType => ClientBusinessEventType.ClientLogCritical;
        
        public string Message;
        public string HumanContext;
        public string MatchID;
    }

    public class ClientLogError : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }

        public ClientBusinessEventType EventType => ClientBusinessEventType.ClientLogError;
        
        public string Message;
        public string HumanContext;
        public string MatchID;
    }

    /// <summary>
    /// EventType is for categorizing messages, so we can filter in kibana
    /// </summary>
    public class ClientMatchDoorMessageRateLimiterHit : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }

        /// <summary>
        /// As with AccountError, [JsonProperty] lets a deserializer fill the private setter.
        /// </summary>
        [JsonProperty]
        public ClientBusinessEventType EventType { get; private set; } = ClientBusinessEventType.MatchDoorMessageRateLimiterHit;

        public string Queue;
        public string Error;
    }

    public class ClientUserDeviceSpecs : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }
        
        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.ClientUserDeviceSpecs;

        public string ClientSessionId;
        public string ClientPlatform;
        public string GraphicsDeviceName;
        public string GraphicsDeviceType;
        public string GraphicsDeviceVendor;
        public string GraphicsDeviceVersion;
        public int GraphicsMemorySize;
        public bool GraphicsMultiThreaded;
        public int GraphicsShaderLevel;
        public string DeviceUniqueIdentifier;
        public string DeviceModel;
        public string DeviceType;
        public string OperatingSystem;
        public string OperatingSystemFamily;
        public int ProcessorCount;
        public int ProcessorFrequency;
        public string ProcessorType;
        public int SystemMemorySize; // This is measured in MB
        public int MaxTextureSize;
        public bool IsWindowed;
        /// <summary>
        /// Both resolutions are separate ResolutionInfo objects and either stays null if not
        /// assigned.
        /// </summary>
        public ResolutionInfo GameResolution;
        public ResolutionInfo MonitorResolution;
        /// <summary>
        /// One entry per supported resolution, each with its own window and fullscreen flags.
        /// </summary>
        public List<SupportedResolutionInfo> MonitorSupportedResolutions;
        public float DotsPerInch;
        /// <summary>
        /// Nullable, so these can be left null where no per-axis value is set, while DotsPerInch
        /// above is a plain float that defaults to 0.
        /// </summary>
        public float? AndroidDotsPerInchX;
        public float? AndroidDotsPerInchY;
    }

    /// <summary>
    /// Plain width and height pair with no validation; both default to 0.
    /// </summary>
    public class ResolutionInfo
    {
        public int Width;
        public int Height;
    }

    public class SupportedResolutionInfo
    {
        public int Width;
        public int Height;
        public bool ValidForWindow;
        public bool ValidForFullscreen;
    }

    public class CollectionViewFilter : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }
        
        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.CollectionViewFilter;

        public string Filter;
        public string SetCode;
        /// <summary>
        /// Json.NET writes a TimeSpan as a string, e.g. five seconds becomes "00:00:05", not a
        /// number of milliseconds.
        /// </summary>
        public TimeSpan Duration;
    }

    public class CollectionViewNavigate : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }
        
        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.CollectionViewNavigate;

        public TimeSpan Duration;
    }

    public class CosmeticModeToggled : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }
        
        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.CosmeticModeToggled;

        public bool ToggledOn;
    }

    public class CosmeticPrintingSet : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }
        
        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.CosmeticPrintingSet;

        public string TitleID;
        public string GrpID;
        public string NewCardVariant;
        public string OldCardVariant;
        public bool IsGrpIDPreferred;
    }

    public class CreateDeckBoxError : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }

        [JsonProperty]
        public ClientBusinessEventType EventType { get; private set; } = ClientBusinessEventType.CreateDeckBoxError;

        public string Error;
        public string Prefab;
    }
    
    /// <summary>
    /// EventType is for categorizing messages, so we can filter in kibana
    /// </summary>
    public class DeckAction : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }
        
        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.DeckAction;

        public Guid DeckId;
        /// <summary>
        /// ActionType is written by enum name, like BikeMessage.EventType.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public SelbeRel.Enums.Deck.DeckActionType ActionType;
        public bool CosmeticOnlyUpdate;
        /// <summary>
        /// DeckDetails may be null; the three bools around it are independent flags that default to
        /// false.
        /// </summary>
        public DeckDetails DeckDetails;
        public bool FavoriteToggle;
        public bool DeckAttributesChanged;
    }

    /// <summary>
    /// Card ids here are uint lists, while CardSkinData.GrpId is a long.
    /// </summary>
    public class DeckDetails
    {
        public List<uint> MainDeck;
        public List<uint> SideBoard;
        public string Format;
        public string CardBack;
        public string Avatar;
        public string Pet;
        public List<string> Emotes;
        public List<CardSkinData> CardSkins;
        public List<uint> CommandZoneGrpIds;

        /// <summary>
        /// The public parameterless constructor lets Json.NET create the object and then fill
        /// fields; all fields start null.
        /// </summary>
        public DeckDetails()
        {
        }

        /// <summary>
        /// Stores each argument as given, with no null checks and no copying, so later changes to a
        /// caller's list are seen through this object.
        /// </summary>
        public DeckDetails(List<uint> mainDeck, List<uint> sideBoard, string format, string cardBack, string avatar,
            string pet, List<string> emotes, List<CardSkinData> cardSkins, List<uint> commandZoneGrpIds)
        {
            MainDeck = mainDeck;
            SideBoard = sideBoard;
            Format = format;
            CardBack = cardBack;
            Avatar = avatar;
            Pet = pet;
            Emotes = emotes;
            CardSkins = cardSkins;
            CommandZoneGrpIds = commandZoneGrpIds;
        }
    }

    public class CardSkinData
    {
        /// <summary>
        /// Serialized under the short keys "grpId" and "ccv" rather than the field names.
        /// </summary>
        [JsonProperty("grpId")]
        public long GrpId;
        [JsonProperty("ccv")]
        public string CCV;

        /// <summary>
        /// Parameterless constructor for Json.NET and object initializers, as in DeckDetails.
        /// </summary>
        public CardSkinData()
        {
        }

        public CardSkinData(long grpId, string ccv)
        {
            GrpId = grpId;
            CCV = ccv;
        }
    }

    public class DeckError : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }

        [JsonProperty]
        public ClientBusinessEventType EventType { get; private set; } = ClientBusinessEventType.DeckError;

        public string GrpId;
        public string Error;
    }

    public class DeepLinkError : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }
        
        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.DeepLinkError;

        /// <summary>
        /// These lower-case field names serialize as written, so their keys differ in case from
        /// other events; DeepLinkNotUsed and DeepLinkSuccess repeat the same URL and campaign
        /// fields.
        /// </summary>
        public string targetURL;
        public string targetURLTopLevel;
        public string targetURLPath;
        public string targetURLQueries;
        public string campaign;
        public string adGroup;
        public string creative;
        public string label;
        public string source;
        /// <summary>
        /// Only this class has error; DeepLinkNotUsed has reason in its place and DeepLinkSuccess
        /// has neither.
        /// </summary>
        public string error;
    }

    public class DeepLinkNotUsed : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }
        
        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.DeepLinkNotUsed;

        public string targetURL;
        public string targetURLTopLevel;
        public string targetURLPath;
        public string targetURLQueries;
        public string campaign;
        public string adGroup;
        public string creative;
        public string label;
        public string source;
        public string reason;
    }

    public class DeepLinkSuccess : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }
        
        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.DeepLinkSuccess;

        public string targetURL;
        public string targetURLTopLevel;
        public string targetURLPath;
        public string targetURLQueries;
        public string campaign;
        public string adGroup;
        public string creative;
        public string label;
        public string source;
    }

    public class DirectGameChallengeCanceled : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }
        
        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.DirectGameChallengeCanceled;

        /*
         * The following 3 properties are NOT deprecated.
         * DisplayName is the name of the player performing the action, OpponentDisplayName is the name of the opponent.
         * The *PlayerId fields are legacy, and no longer actually used for anything. 
         */
        public string DisplayName;
        public string OpponentPlayerId;
        public string OpponentDisplayName;
    }

    public class DirectGameChallengeReceived : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }
        
        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.DirectGameChallengeReceived;

        /*
         * The following 4 properties are NOT deprecated.
         * DisplayName is the name of the player performing the action, OpponentDisplayName is the name of the opponent.
         * The *PlayerId fields are legacy, and no longer actually used for anything. 
         */
        public string DisplayName;
        public string OpponentPlayerId;
        public string OpponentDisplayName;
        public string DirectGameEventName;
    }

    /// <summary>
    /// EventType is for categorizing messages, so we can filter in kibana
    /// BestOfThree is represented by whether or not instance.CurrentModule == Unity.Match.Stages.QueueingForMatch
    /// </summary>
    public class DirectGameChallengeSendToEvent : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }
        
        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.DirectGameChallengeSendToEvent;

        /*
         * @deprecated in favor of OpponentDisplayName
         */
        [Obsolete("Deprecated in favor of OpponentDisplayName, which is the accurate name for the field. https://tracker.example/browse/EVVAVEX-101487")]
        public string OpponentPlayerId;
        /// <summary>
        /// Obsolete only affects code referencing OpponentPlayerId; as a public field it is still
        /// written when the class is serialized.
        /// </summary>
        public string OpponentDisplayName;
        /// <summary>
        /// Defaults to false, so an unset value reads as not best-of-three.
        /// </summary>
        public bool BestOfThree;
        public string WhoPlaysFirst;
    }
}
