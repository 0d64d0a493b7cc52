/*
 * Defines the data shapes the client exchanges with a front-door service: deck transports, draft
 * responses, rank and season records, match setup, reward track diffs, course info and inventory
 * change summaries. Most types only hold fields, and the logic sits in a few converters.
 * DeckInfoTransport turns a DeckInfo into a wire shape and back, packing the last-played time and
 * favorite flag into a string attributes dictionary. CombinedRankInfo keeps separate constructed
 * and limited rank fields and updates one side from a RankProgress. MatchPlayerConfig and
 * PlayerCourseInfo flatten newer service records into the older client shapes.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using SelbeRel.Enums.Player;
using Vellerel.EVVAVEX.GreProtobuf;
using Vellerel.Mtga.Inventory;
using SelbeRel.Models.Network;
using Newtonsoft.Json.Linq;
using System;
using Alvivik.Mtga.Network.ServiceWrappers;
using Vellerel.Unification.Models.Player;
using Vellerel.Unification.Models.Event;
using Vellerel.Unification.Models.Deck;
using Vellerel.Models;
using Vellerel.Unification.Models.Events;
using CardSkin = Vellerel.Unification.Models.Deck.CardSkin;
using ClientChestDescription = Vellerel.Unification.Models.Player.ClientChestDescription;
using DeckCard = SelbeRel.Models.Network.DeckCard;
using GrantedCard = SelbeRel.Models.Network.GrantedCard;
using Letter = SelbeRel.Models.Network.Letter;

namespace Vellerel.Mtga.FrontDoorModels
{
	/// <summary>
	/// Wire form of a deck, with a two-way conversion to and from DeckInfo; values that DeckInfo
	/// keeps as typed properties travel here as strings in the attributes dictionary.
	/// </summary>
	public class DeckInfoTransport
	{
		public Guid id;
		public string name;
		public string format;
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public uint deckTileId;
		public uint deckArtId;
		/// <summary>
		/// With this converter the timestamp is written to JSON as an ISO 8601 date string rather
		/// than in the serializer's default date form.
		/// </summary>
		[JsonConverter(typeof(IsoDateTimeConverter))]
		public DateTime lastUpdated;
		public List<CardInDeck> mainDeck;
		public List<CardInDeck> sideboard;
		public string cardBack;
		public List<CardSkin> cardSkins;
		public List<CardInDeck> commandZone;
		/// <summary>
		/// A single card rather than a list; it travels separately from mainDeck and sideboard.
		/// </summary>
		public CardInDeck companion;
		public bool isCompanionValid;

		/// <summary>
		/// Requires every list on deckInfo (mainDeck, sideboard, cardSkins, commandZone) to be
		/// non-null, because the List copy constructor throws on null. The lists are new instances,
		/// so adding or removing entries on the transport does not change the source deck.
		/// </summary>
		public static DeckInfoTransport FromDeckInfo(DeckInfo deckInfo)
		{
			DeckInfoTransport transport = new DeckInfoTransport
			{
				id = deckInfo.id,
				name = deckInfo.name,
				format = deckInfo.format,
				description = deckInfo.description,
				deckTileId = deckInfo.deckTileId,
				deckArtId = deckInfo.deckArtId,
				lastUpdated = deckInfo.lastUpdated,
				mainDeck = new List<CardInDeck>(deckInfo.mainDeck),
				sideboard = new List<CardInDeck>(deckInfo.sideboard),
				cardBack = deckInfo.cardBack,
				cardSkins = new List<CardSkin>(deckInfo.cardSkins),
				commandZone = new List<CardInDeck>(deckInfo.commandZone),
				companion = deckInfo.companion,
				isCompanionValid = deckInfo.isCompanionValid
			};

			// Assigned after the object initializer, so it replaces the empty dictionary from the
			// field initializer; only the two known keys are written. LastPlayed uses
			// DateTime.ToString() in the current culture, whose default format drops fractions of
			// a second, so a round trip keeps the time only to the second.
			transport.attributes = new Dictionary<string, string>
			{
				{ LAST_PLAYED_KEY, deckInfo.LastPlayed.ToString() },
				{ FAVORITE_KEY, deckInfo.IsFavorite.ToString() },
			};

			return transport;
		}

		/// <summary>
		/// Keys shared by FromDeckInfo and ToDeckInfo; both methods must use the same key for a
		/// value to survive a round trip.
		/// </summary>
		private static string LAST_PLAYED_KEY = "lastPlayed";
		private static string FAVORITE_KEY = "favorite";

		/// <summary>
		/// Declared after FromDeckInfo, but field initializers still run before the object
		/// initializer, so a transport built with the parameterless constructor has an empty
		/// description and an empty attributes dictionary, not null.
		/// </summary>
		public string description = "";
		public Dictionary<string, string> attributes = new Dictionary<string, string>();

		/// <summary>
		/// Unlike FromDeckInfo, tolerates null lists on the transport by turning them into empty
		/// lists, so a deck from JSON with missing arrays still converts. The result is marked as
		/// loaded.
		/// </summary>
		public DeckInfo ToDeckInfo()
		{
			DeckInfo deckInfo = new DeckInfo
			{
				id = this.id,
				name = this.name,
				format = this.format,
				description = this.description,
				deckTileId = this.deckTileId,
				deckArtId = this.deckArtId,
				lastUpdated = this.lastUpdated,
				mainDeck = this.mainDeck == null ? new List<CardInDeck>() : new List<CardInDeck>(this.mainDeck),
				sideboard = this.sideboard == null ? new List<CardInDeck>() : new List<CardInDeck>(this.sideboard),
				cardBack = this.cardBack,
				cardSkins = this.cardSkins == null ? new List<CardSkin>() : new List<CardSkin>(this.cardSkins),
				commandZone = this.commandZone == null ? new List<CardInDeck>() : new List<CardInDeck>(this.commandZone),
				companion = this.companion,
				isCompanionValid = this.isCompanionValid,
				isLoaded = true
			};

			// Falls back to DateTime.MinValue when attributes is null, the key is absent, or the
			// text does not parse in the current culture. Example: "lastPlayed" holding "abc"
			// gives MinValue.
			if (attributes != null && attributes.TryGetValue(LAST_PLAYED_KEY, out var lastPlayedValue)
				&& System.DateTime.TryParse(lastPlayedValue, out var lastPlayedValueDate))
			{
				deckInfo.LastPlayed = lastPlayedValueDate;
			}
			else
			{
				deckInfo.LastPlayed = DateTime.MinValue;
			}

			// bool.TryParse ignores case and accepts the "True"/"False" text written by
			// bool.ToString(). Example: "favorite" = "True" gives true; a missing key or "yes"
			// gives false.
			if (attributes != null && attributes.TryGetValue(FAVORITE_KEY, out var favoriteValue)
			                        && bool.TryParse(favoriteValue, out var favoriteVartBool))
			{
				deckInfo.IsFavorite = favoriteVartBool;
			}
			else
			{
				deckInfo.IsFavorite = false;
			}

			return deckInfo;
		}
	}
    
    /// <summary>
    /// Response from the Draft Service on a client-made request
    /// </summary>
    public class ClientBotDraftResponse
    {
        /// <summary>
        /// What was the result of the command
        /// </summary>
        public BotDraftCmdResult result;
        /// <summary>
        /// What draft action are we watching?
        /// </summary>
        public string internalEventName;
        /// <summary>
        /// and whatEventID
        /// </summary>
        public string draftId;
        /// <summary>
        /// state of the draft
        /// </summary>
        public DraftStatus draftStatus;
        /// <summary>
        /// Pack number we are working on
        /// </summary>
        public int packNumber;
        /// <summary>
        /// Pick number inside pack we are on
        /// </summary>
        public int pickNumber;
        /// <summary>
        /// How many cards we need to pick this round (generally 1).
        /// </summary>
        public int numCardsToPick;
        /// <summary>
        /// names of cards in current pack
        /// </summary>
        public List<string> draftPack;
        public List<string> packStyles;
        /// <summary>
        /// All the cards that we have picked so far this draft
        /// </summary>
        public List<string> pickedCards;
        public List<string> pickedStyles;
    }

    /// <summary>
    /// Message shape with a title, body and a resource Guid.
    /// </summary>
    public class MessageOfTheDay
    {
        public string Message;
        public string Title;
        public System.Guid ResourceGuid;
    }

    /// <summary>
    /// One rank state: class, level and steps within the level, plus mythic percentile and
    /// leaderboard place.
    /// </summary>
    public class RankInfo
    {
        public RankingClassType rankClass { get; set; }
        public int level { get; set; }
        public int steps { get; set; }
        public float mythicPercentile { get; set; }
        public int mythicLeaderboardPlace { get; set; }

        /// <summary>
        /// Sets fixed sample values: class Spark, level 4, step 1, and zero mythic percentile and
        /// place.
        /// </summary>
        public void FillTestData()
        {
            this.rankClass = RankingClassType.Spark;
            this.steps = 1;
            this.level = 4;
            this.mythicPercentile = 0;
            this.mythicLeaderboardPlace = 0;
        }
    }

    /// <summary>
    /// Flat record holding a player's constructed and limited rank side by side, each with its
    /// season ordinal, class, level, step, match counts and mythic standing.
    /// </summary>
    public class CombinedRankInfo
    {
        public string playerId;
        public int constructedSeasonOrdinal;
        public RankingClassType constructedClass;
        public int constructedLevel;
        public int constructedStep;
        public int constructedMatchesWon;
        public int constructedMatchesLost;
        public int constructedMatchesDrawn;
        public int limitedSeasonOrdinal;
        public RankingClassType limitedClass;
        public int limitedLevel;
        public int limitedStep;
        public int limitedMatchesWon;
        public int limitedMatchesLost;
        public int limitedMatchesDrawn;
        
        /// <summary>
        /// Mythic standing per format, filled by the two-argument UpdateCombinedRank and exposed
        /// through the constructed and limited properties.
        /// </summary>
        public float constructedPercentile;
        public int constructedLeaderboardPlace;
        public float limitedPercentile;
        public int limitedLeaderboardPlace;

        /// <summary>
        /// Builds a new RankInfo on every read, so changing the returned object does not write back
        /// to this record.
        /// </summary>
        public RankInfo constructed => new RankInfo
        {
            rankClass = constructedClass,
            steps = constructedStep, 
            level = constructedLevel, 
            mythicPercentile = constructedPercentile, 
            mythicLeaderboardPlace = constructedLeaderboardPlace,
        };
        
        /// <summary>
        /// Same as constructed, built from the limited fields on every read.
        /// </summary>
        public RankInfo limited => new RankInfo
        {
            rankClass = limitedClass,
            steps = limitedStep, 
            level = limitedLevel, 
            mythicPercentile = limitedPercentile, 
            mythicLeaderboardPlace = limitedLeaderboardPlace,
        };

        /// <summary>
        /// Routes by exact, case-sensitive comparison: only rankUpdateType equal to "Constructed"
        /// updates the constructed class, level and step; any other value, null included, updates
        /// the limited side. constructedSeasonOrdinal is set from progress in both branches.
        /// </summary>
        public void UpdateCombinedRank(RankProgress progress)
        {
            constructedSeasonOrdinal = progress.seasonOrdinal;
            if (progress.rankUpdateType == "Constructed")
            {
                constructedClass = progress.newClass;
                constructedLevel = progress.newLevel;
                constructedStep = progress.newStep;
            }
            else
            {
                limitedClass = progress.newClass;
                limitedLevel = progress.newLevel;
                limitedStep = progress.newStep;
            }
        }

        /// <summary>
        /// Applies the rank change first, then copies percentile and leaderboard place to the same
        /// side chosen by rankUpdateType. A null mythic update leaves the stored mythic values as
        /// they were.
        /// </summary>
        public void UpdateCombinedRank(RankProgress progress, MythicRatingUpdated mythicRankUpdate)
        {
            UpdateCombinedRank(progress);
            if (mythicRankUpdate == null) return;
            if (progress.rankUpdateType == "Constructed")
            {
                constructedPercentile = mythicRankUpdate.newMythicPercentile;
                constructedLeaderboardPlace = mythicRankUpdate.newMythicLeaderboardPlacement;
            }
            else
            {
                limitedPercentile = mythicRankUpdate.newMythicPercentile;
                limitedLeaderboardPlace = mythicRankUpdate.newMythicLeaderboardPlacement;
            }
        }
    }

    /// <summary>
    /// One rank change event: old and new class, level and step, whether loss protection applied,
    /// and which format (rankUpdateType) changed.
    /// </summary>
    [Serializable]
    public class RankProgress
    {
        public string playerId;
        public int seasonOrdinal;
        public RankingClassType newClass;
        public RankingClassType oldClass;
        public int newLevel;
        public int oldLevel;
        public int oldStep;
        public int newStep;
        public bool wasLossProtected;
        public string rankUpdateType;

        /// <summary>
        /// Sets fixed sample values: a Constructed move from Bronze level 1 step 8 to Silver level
        /// 4 step 0.
        /// </summary>
        public void FillTestData()
        {
            this.playerId = "FakePlayer";
            this.seasonOrdinal = 1;
            this.newLevel = 4;
            this.oldLevel = 1;
            this.oldClass = RankingClassType.Bronze;
            this.newClass = RankingClassType.Silver;
            this.newStep = 0;
            this.oldStep = 8;
            this.wasLossProtected = false;
            this.rankUpdateType = "Constructed";
        }
    }

    [Serializable]
    public class EventPayoutData
    {
        public string PublicEventName;
        public List<ClientInventoryUpdateReportItem> delta;
    }

    /// <summary>
    /// Season rollover result: the reset progress and inventory deltas for constructed and limited,
    /// plus an inventory snapshot with no deltas applied.
    /// </summary>
    [Serializable]
    public class SeasonPayoutData
    {
        public int currentSeasonOrdinal;
        public int oldConstructedOrdinal;
        public int oldLimitedOrdinal;
        public RankProgress constructedReset;
        public RankProgress limitedReset;
        public List<ClientInventoryUpdateReportItem> constructedDelta;
        public List<ClientInventoryUpdateReportItem> limitedDelta;
        public InventoryInfoShared inventoryInfoWithNoDeltas;
    }

    /// <summary>
    /// Current season details with the rank entries for limited and constructed.
    /// </summary>
    [Serializable]
    public class SeasonAndRankInfo
    {
        public SeasonInfo currentSeason;
        public List<RankInfo> limitedRankInfo;
        public List<RankInfo> constructedRankInfo;
    }

    public class SeasonInfo
    {
        public int seasonOrdinal;
        public DateTime seasonStartTime;
        public DateTime seasonEndTime;
        /// <summary>
        /// Rewards per format, keyed by string, with one chest description for each key.
        /// </summary>
        public Dictionary<string, ClientChestDescription> seasonLimitedRewards;
        public Dictionary<string, ClientChestDescription> seasonConstructedRewards ;
        public int minMatches;
    }

    public class PlayerProgressDailyWeekly
    {
        public int dailySequence;
        public int weeklySequence;
        public DateTime dailyLastAwarded;
        public DateTime weeklyLastAwarded;
    }

    /// <summary>
    /// Connection and seat data for a newly created match: endpoint host and port, identifiers,
    /// match type, per-player configs, and the seat assigned to this client in YourSeatId.
    /// </summary>
    public class NewMatchCreatedConfig
    {
        public string controllerFabricUri;
        public string matchEndpointHost;
        public int matchEndpointPort;
        public string eventId;
        public string matchId;
        public MatchType matchType;
        public string battlefield;
        public Dictionary<string, string> clientMetadata;
        public MatchPlayerConfig[] PlayerInfos;
        public uint YourSeatId;
    }

    /// <summary>
    /// Player entry in a match, built from the service's ClientMatchPlayerInfoV2; cosmetic values
    /// are read through the VanitySelections object.
    /// </summary>
    public class MatchPlayerConfig
    {
        /// <summary>
        /// Every cosmetic lookup uses null-conditional access, so missing cosmetics give null
        /// selections rather than exceptions. Pet name and variant become empty strings instead of
        /// null. Commanders stays null when the source has none, otherwise each entry keeps only
        /// GrpId and StyleCode.
        /// </summary>
        public static MatchPlayerConfig FromClientMatchPlayerInfo(ClientMatchPlayerInfoV2 playerInfo)
        {
            MatchPlayerConfig playerConfig = new MatchPlayerConfig
            {
                ScreenName = playerInfo.ScreenName,
                IsAlvivik = playerInfo.IsAlvivik,
                RankClass = playerInfo.RankingClass,
                RankTier = playerInfo.RankingTier,
                MythicLeaderboardPlace = playerInfo.MythicLeaderboardPlace,
                MythicPercentile = (float) playerInfo.MythicPercentile,
                TeamId = (uint) playerInfo.TeamId,
                SeatId = (uint) playerInfo.SeatId,
                VanitySelections = new ClientVanitySelectionsV3
                {
                    avatarSelection = playerInfo.CosmeticsSelection?.Avatar?.Id,
                    cardBackSelection = playerInfo.CosmeticsSelection?.Sleeve?.Id,
                    emoteSelections = playerInfo.CosmeticsSelection?.Emotes?.Select(i => i.Id).ToList(),
                    titleSelection = playerInfo.CosmeticsSelection?.Title?.Id,
                    petSelection = new ClientPetSelection
                        {
                            name = playerInfo.CosmeticsSelection?.Pet?.Name ?? string.Empty,
                            variant = playerInfo.CosmeticsSelection?.Pet?.Variant ?? string.Empty
                        }
                        
                },
                Commanders = playerInfo.Commanders?.Select(ci => new ClientCommanderInfo
                {
                    GrpId = ci.GrpId,
                    StyleCode = ci.StyleCode,
                }).ToArray()
            };

            return playerConfig;
        }

        public uint SeatId;
        public uint TeamId;
        public string ScreenName;
        public bool IsAlvivik;
        public string RankClass;
        public int RankTier;
        public float MythicPercentile;
        public int MythicLeaderboardPlace;
        public ClientCommanderInfo[] Commanders;
        public ClientVanitySelectionsV3 VanitySelections;
        /// <summary>
        /// These read-only properties forward to VanitySelections and return null when it or the
        /// pet selection is null.
        /// </summary>
        public string AvatarSelection { get => VanitySelections?.avatarSelection; }
        public string CardBackSelection { get => VanitySelections?.cardBackSelection; }
        public string TitleSelection { get => VanitySelections?.titleSelection; }
        public string PetName { get => VanitySelections?.petSelection?.name; }
        public string PetVariant { get => VanitySelections?.petSelection?.variant; }
        public List<string> EmoteSelections { get => VanitySelections?.emoteSelections; }
    }

    public class ClientCommanderInfo
    {
        public uint GrpId { get; set; }
        public string StyleCode { get; set; }
    }

    [Serializable]
    public class MythicRatingUpdated
    {
        public float oldMythicPercentile;
        public float newMythicPercentile;
        public int newMythicLeaderboardPlacement;
    }

    public class RewardWebNodeInfo
    {
        public int id;
        public string unlockQuestMetric;
        public int unlockMetricCount;
        public ClientChestDescription chest;
        public UpgradePacket upgradePacket;
        public List<int> childIds;
    }

    public class TrackRewardInfo
    {
        public ClientChestDescription chest;
        public int orbsRewarded;
    }

    public class RewardTierUpdate
    {
        public int[] tiersAdded;
        public OrbCountDiff orbCountDiff;
        public ClientInventoryUpdateReportItem inventoryDelta;
    }

    public class OrbCountDiff
    {
        public int oldOrbCount;
        public int currentOrbCount;
    }

    public class PlayerTrackDiff
    {
        public int currentLevel;
        public int currentExp;
        public int oldLevel;
        public int oldExp;
        public List<ClientInventoryUpdateReportItem> inventoryUpdates;

        /// <summary>
        /// Parameterless constructor so the type can still be created empty alongside the copy
        /// constructor.
        /// </summary>
        public PlayerTrackDiff()
        {

        }

        /// <summary>
        /// Copies the four counters and creates a new inventoryUpdates list, so adding or removing
        /// entries on one diff does not change the other. Throws if copy or copy.inventoryUpdates
        /// is null.
        /// </summary>
        public PlayerTrackDiff(PlayerTrackDiff copy)
        {
            this.currentLevel = copy.currentLevel;
            this.currentExp = copy.currentExp;
            this.oldLevel = copy.oldLevel;
            this.oldExp = copy.oldExp;
            this.inventoryUpdates = new List<ClientInventoryUpdateReportItem>(copy.inventoryUpdates);
        }
    }

    /// <summary>
    /// Progress returned after a match: quest changes, daily and weekly win track updates, the
    /// battle pass track update, and campaign graph updates.
    /// </summary>
    public class PostMatchClientUpdate
    {
        public bool FoundMatch;
        public List<QuestData> questUpdate;
        public PeriodicRewardsTrackUpdate dailyWinUpdates;
        public PeriodicRewardsTrackUpdate weeklyWinUpdates;
        public PlayerTrackUpdate battlePassUpdate;
        public Vellerel.EVVAVEX.Services.Models.PlayerInventory.CampaignGraph.CampaignGraphUpdate[] campaignGraphUpdates;
    }

    public class PeriodicRewardsTrackUpdate
    {
        public List<ClientInventoryUpdateReportItem> InventoryUpdates;
        /// <summary>
        /// Nullable so an absent sequence can be told apart from sequence 0.
        /// </summary>
        public int? PreviousSequenceId;
        public int? CurrentSequenceId;
    }

    /// <summary>
    /// One track's change: level and experience diff, reward web node diff, and orb count diff.
    /// </summary>
    public class PlayerTrackUpdate
    {
        public string trackName;
        public string trackTier;
        public PlayerTrackDiff trackDiff;
        public RewardWebDiff rewardWebDiff;
        public OrbCountDiff orbCountDiff;
    }

    /// <summary>
    /// Unlocked and available node ids before and after, with the inventory changes they caused.
    /// </summary>
    public class RewardWebDiff
    {
        public List<int> currentUnlockedNodes;
        public List<int> currentAvailableNodes;
        public List<int> oldUnlockedNodes;
        public List<int> oldAvailableNodes;
        public List<ClientInventoryUpdateReportItem> inventoryUpdates;
    }

    /// <summary>
    /// Success flag paired with a server error code.
    /// </summary>
    public class BaseResult
    {
        public bool Success;
        public SelbeRel.Enums.System.ServerErrors ErrorCode;
    }

    public class EventAndSeasonPayouts
    {
        public List<EventPayoutData> eventPayouts;
        public SeasonPayoutData seasonPayout;
    }

    public class PlayerCourseInfoV2
    {
        public System.Guid Id;
        public string InternalEventName;
        public JObject ModuleInstanceData;
        public PlayerEventState CurrentEventState;
        public string CurrentModule;
        public List<uint> CardPool;
        public List<CollationCardPool> CardPoolByCollation;
        public string MadeChoice;
        public List<string> CardStyles;
        public DeckInfoV3 CourseDeck;

        /// <summary>
        /// Calls ToString on CurrentEventState directly, producing text like "state=X, module=Y"
        /// from the current state and module.
        /// </summary>
        public override string ToString()
        {
            return $"state={CurrentEventState.ToString()}, module={CurrentModule}";
        }
    }

    /// <summary>
    /// Client-side course shape; differs from PlayerCourseInfoV2 mainly in holding its deck as a
    /// DeckInfoTransport instead of a DeckInfoV3.
    /// </summary>
    public class PlayerCourseInfo
    {
        public Guid Id;
        public string InternalEventName;
        public JObject ModuleInstanceData;
        public PlayerEventState CurrentEventState;
        public string CurrentModule;
        public List<uint> CardPool;
        public List<CollationCardPool> CardPoolByCollation;
        public List<string> CardStyles;
        public DeckInfoTransport CourseDeck;
        public string MadeChoice;

        public override string ToString()
        {
            return $"state={CurrentEventState.ToString()}, module={CurrentModule}";
        }

        /// <summary>
        /// Parameterless constructor kept next to the converting one, so an empty course can still
        /// be created.
        /// </summary>
        public PlayerCourseInfo()
        {
            
        }
        
        /// <summary>
        /// Copies the V2 fields by reference, so CardPool, CardStyles and the other lists are
        /// shared with the source object. The deck goes from DeckInfoV3 to DeckInfo to
        /// DeckInfoTransport.
        /// </summary>
        public PlayerCourseInfo(PlayerCourseInfoV2 courseFromFD)
        {
            Id = courseFromFD.Id;
            InternalEventName = courseFromFD.InternalEventName;
            ModuleInstanceData = courseFromFD.ModuleInstanceData;
            CurrentEventState = courseFromFD.CurrentEventState;
            CurrentModule = courseFromFD.CurrentModule;
            CardPool = courseFromFD.CardPool;
            CardPoolByCollation = courseFromFD.CardPoolByCollation;
            CardStyles = courseFromFD.CardStyles;
            MadeChoice = courseFromFD.MadeChoice;

            // A missing deck becomes an empty DeckInfoTransport, with empty description and
            // attributes and null lists, so CourseDeck itself is never null after this
            // constructor.
            CourseDeck = 
                courseFromFD.CourseDeck == null
                ? new DeckInfoTransport()
                : DeckInfoTransport.FromDeckInfo(courseFromFD.CourseDeck.ToDeckInfo());
        }
    }

    public class GrantedCardShared
    {
        public int GrpId;
        public bool CardAdded;
        public string SetCode;
        public bool IsGrantedFromDeck;
        public int Gems;
        public int VaultProgress;
    }

    /// <summary>
    /// Extension method that converts a network GrantedCard into the shared shape.
    /// </summary>
    public static class GrantedCardSharedUtils
    {
        /// <summary>
        /// Copies the fields one to one, except that IsGrantedWithDeck lands in IsGrantedFromDeck.
        /// Member access on a null grantedCard throws.
        /// </summary>
        public static GrantedCardShared ToGrantedCardsShared(this GrantedCard grantedCard) 
        {
            return new GrantedCardShared
            {
                GrpId = grantedCard.GrpId,
                CardAdded = grantedCard.CardAdded,
                SetCode = grantedCard.SetCode,
                Gems = grantedCard.Gems,
                VaultProgress = grantedCard.VaultProgress,
                IsGrantedFromDeck = grantedCard.IsGrantedWithDeck
            };
        }
    }

    public class InventoryBooster
    {
        public int CollationId;
        public int Count;

        /// <summary>
        /// Reads the camelCase keys "collationId" and "count" from the token and converts them with
        /// explicit int casts.
        /// </summary>
        public static InventoryBooster FromJson(JToken token)
        {
            return new InventoryBooster()
            {
                CollationId = (int) token["collationId"],
                Count = (int) token["count"]
            };
        }
    }

    /// <summary>
    /// Summary of one inventory change. Every counter starts at zero and every collection starts
    /// empty, so code can add entries or amounts without null checks; only Source comes from the
    /// constructor.
    /// </summary>
    public class InventoryChangeShared
    {
        public InventoryChangeSource Source;
        public int InventoryGold = 0;
        public int InventoryGems = 0;
        public int InventoryDraftTokens = 0;
        public int InventorySealedTokens = 0;
        public int WildCardTrackUnCommons = 0;
        public int WildCardTrackRares = 0;
        public int WildCardTrackMythics = 0;
        public int WildCardCommons = 0;
        public int WildCardUnCommons = 0;
        public int WildCardRares = 0;
        public int WildCardMythics = 0;
        public int SetMasteryProgress = 0;
        public Dictionary<string, CustomTokenDeltaInfo> InventoryCustomTokens = new Dictionary<string, CustomTokenDeltaInfo>();
        public List<DTO_CosmeticArtStyleEntry> ArtStyles = new List<DTO_CosmeticArtStyleEntry>();
        public List<string> Avatars = new List<string>();
        public List<string> Sleeves = new List<string>();
        public List<string> Pets = new List<string>();
        public List<string> Emotes = new List<string>();
        public List<string> Titles = new List<string>();
        public List<Guid> Decks = new List<Guid>();
        /// <summary>
        /// Cards per deck, keyed by the same Guid values as in Decks.
        /// </summary>
        public Dictionary<Guid, List<DeckCard>> DeckCards = new Dictionary<Guid, List<DeckCard>>();
        public List<BoosterStackShared> Boosters = new List<BoosterStackShared>();
        public List<VoucherStackShared> Vouchers = new List<VoucherStackShared>();
        public List<GrantedCardShared> GrantedCards = new List<GrantedCardShared>();
        public List<Letter> NewLetters = new List<Letter>();

        public InventoryChangeShared(InventoryChangeSource source)
        {
            this.Source = source;
        }
    }
}
