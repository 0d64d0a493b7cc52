/*
 * Turns the start-hook response from the front door connection into a StartData object, then
 * pushes its parts into the client providers. StartHook builds the request from a
 * StartHookDataCache and sends it. It maps the response through StartDataFromResponse and, only on
 * success, runs InitProviders before handing the same StartData on. Sections that carry a cache
 * version go through CacheCheck, which either reuses the value held in the shared cache or
 * rebuilds it from the response and records the new version. The ToLegacy helpers copy network
 * models field by field into client model types, returning null for null input.
 */
using Assets.Core.Shared.Code;
using Core.Shared.Code;
using Core.Shared.Code.Providers;
using Google.Protobuf.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using Vellerel.Mtga;
using Vellerel.Mtga.Decks;
using Vellerel.Mtga.FrontDoorModels;
using Vellerel.Mtga.Inventory;
using Vellerel.Mtga.Platforms;
using Vellerel.Unification.Models.Event;
using Vellerel.Unification.Models.Graph;
using Vellerel.Unification.Models.Player;
using Vellerel.Unification.Models.Rewards;
using Alvivik.Mtga.Providers;
using SystemMessage = Vellerel.Unification.Models.Player.SystemMessage;
using ClientChestDescription = Vellerel.Unification.Models.Player.ClientChestDescription;
using ClientPeriodicRewards = Vellerel.Unification.Models.Rewards.ClientPeriodicRewards;
using ClientCampaignGraphState = Vellerel.Unification.Models.Graph.ClientCampaignGraphState;
using ClientNodeState = Vellerel.Unification.Models.Graph.ClientNodeState;
using ClientProgressNodeState = Vellerel.Unification.Models.Graph.ClientProgressNodeState;
using ClientTierRewardNodeState = Vellerel.Unification.Models.Graph.ClientTierRewardNodeState;
using GraphIdNodeId = Vellerel.Unification.Models.Graph.GraphIdNodeId;
using StartHookResponseV2 = SelbeRel.Models.Network.StartHookResponseV2;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public class AwsStartHookServiceWrapper : IStartHookServiceWrapper
	{
		private CosmeticsProvider _cosmeticsProvider;

		private FrontDoorConnectionAWS _fdc;

		private AwsInventoryServiceWrapper _inventoryServiceWrapper;

		private DeckDataProvider _deckDataProvider;

		private readonly ICustomTokenProvider _customTokenProvider;

		private IAchievementDataProvider _achievementsDataProvider;

		/// <summary>
		/// Version and value store kept for the wrapper's lifetime. CreateReq reads it when
		/// building each request and StartDataFromResponse writes back into it, so consecutive
		/// StartHook calls share this state.
		/// </summary>
		private StartHookDataCache _cache = new StartHookDataCache();

		public AwsStartHookServiceWrapper(FrontDoorConnectionAWS fdc, IInventoryServiceWrapper inventory, CosmeticsProvider cosmetics, DeckDataProvider deckDataProvider, ICustomTokenProvider customTokenProvider, IAchievementDataProvider achievementDataProvider)
		{
			_fdc = fdc;
			// The cast requires the injected inventory wrapper to be an
			// AwsInventoryServiceWrapper; any other IInventoryServiceWrapper throws
			// InvalidCastException here, at construction.
			_inventoryServiceWrapper = (AwsInventoryServiceWrapper)inventory;
			_cosmeticsProvider = cosmetics;
			_deckDataProvider = deckDataProvider;
			_customTokenProvider = customTokenProvider;
			_achievementsDataProvider = achievementDataProvider;
		}

		/// <summary>
		/// Cached sections (deck summaries, decks, preferred cosmetics, token definitions, kill
		/// switch, periodic rewards) go through CacheCheck and update the passed cache in place.
		/// Graphs, inventory, system messages, card metadata and home page achievements are
		/// converted fresh on every call.
		/// </summary>
		private static StartData StartDataFromResponse(StartHookResponseV2 respData, StartHookDataCache cache)
		{
			StartData startData = new StartData
			{
				UpdatedGraphs = ToLegacyUpdatedGraphs(respData.UpdatedGraphs),
				DeckSummaries = CacheCheck(ref cache.DeckSummariesCacheVersion, ref cache.DeckSummaries, respData.DeckSummariesCacheVersion, () =>
				{
					RepeatedField<DeckSummaryV3> deckSummaries = respData.DeckSummaries;
					// A null DeckSummaries field yields null rather than an empty list;
					// InitProviders substitutes an empty list later.
					return deckSummaries?.Select(DeckServiceWrapperHelpers.ToClientModel).ToList();
				}),
				Decks = CacheCheck(ref cache.DecksCacheVersion, ref cache.Decks, respData.DecksCacheVersion, () =>
				{
					// Unlike deck summaries, a missing Decks map becomes an empty dictionary
					// whenever this getter runs.
					return respData.Decks?.ToDictionary((KeyValuePair<Guid, SelbeRel.Models.Network.Deck> kvp) => kvp.Key, (KeyValuePair<Guid, SelbeRel.Models.Network.Deck> kvp) => DeckServiceWrapperHelpers.ToClientModel(kvp.Value)) ?? new Dictionary<Guid, Client_DeckContents>();
				}),
				InventoryInfo = AWSInventoryConversions.ConvertInventoryInfo(respData.InventoryInfo),
				SystemMessages = respData.SystemMessages.Aggregate(new List<SystemMessage>(), delegate (List<SystemMessage> l, SelbeRel.Models.Network.SystemMessage r)
				{
					// A null network message becomes a null entry in the array, since
					// ToLegacySystemMessage returns null for null input.
					l.Add(ToLegacySystemMessage(r));
					return l;
				}).ToArray(),
				PreferredCosmetics = CacheCheck(ref cache.PreferredCosmeticsCacheVersion, ref cache.PreferredCosmetics, respData.PreferredCosmeticsCacheVersion, () => ClientVanitySelectionsV3.FromNetworkModel(respData.PreferredCosmetics)),
				DeckLimit = respData.DeckLimit
			};
			if (respData.TimewalkInfo != null)
			{
				// The offset is set only when TimewalkInfo is present; without it this call leaves
				// ServerGameTime's offset untouched.
				ServerGameTime.SetTimewalkOffset(TimeSpan.FromTicks(respData.TimewalkInfo.OffsetInTicks));
			}
			// When TokenDefinitions is null, the null-conditional chain skips both Select and
			// ToDictionary and yields null. Otherwise entries are keyed by TokenId, so two
			// definitions sharing a TokenId make ToDictionary throw ArgumentException.
			startData.CustomTokenDefinitions = CacheCheck(ref cache.TokenDefinitionsCacheVersion, ref cache.CustomTokenDefinitions, respData.TokenDefinitionsCacheVersion, () => respData.TokenDefinitions?.Select(delegate (SelbeRel.Models.Network.TokenDefinition t)
			{
				Core.Shared.Code.ClientModels.Client_CustomTokenDefinition obj = new Core.Shared.Code.ClientModels.Client_CustomTokenDefinition();
				obj.TokenId = t.TokenId;
				obj.ExpirationDate = t.ExpirationDate;
				obj.TokenType = t.TokenType;
				obj.ThumbnailImageName = t.ThumbnailImageName;
				obj.DescriptionLocKey = t.DescriptionLocKey;
				obj.HeaderLocKey = t.HeaderLocKey;
				obj.PrefabName = t.PrefabName;
				obj.DisplayPriority = t.DisplayPriority;
				return obj;
			}).ToDictionary((Core.Shared.Code.ClientModels.Client_CustomTokenDefinition k) => k.TokenId));
			startData.KillSwitch = CacheCheck(ref cache.KillSwitchNotificationCacheVersion, ref cache.KillSwitchNotification, respData.KillSwitchNotificationCacheVersion, () => ToLegacyKillSwitch(respData.KillSwitchNotification));
			startData.DesignerCardMetaData = ToLegacyCardMetadata(respData.CardMetadataInfo);
			// The getter runs three steps: the network model becomes a legacy
			// ClientPeriodicRewards, then a DailyWeeklyRewardSchedule, then is wrapped in
			// RewardScheduleIntermediate. A cache hit skips all three.
			startData.RewardSchedule = CacheCheck(ref cache.ClientPeriodicRewardsCacheVersion, ref cache.ClientPeriodicRewards, respData.ClientPeriodicRewardsCacheVersion, () => new RewardScheduleIntermediate(InterpretDailyWeeklyResult(ToLegacyPeriodicRewards(respData.ClientPeriodicRewards))));
			startData.HomePageAchievements = ToLegacyHomePageAchievements(respData.HomePageAchievements);
			// Server time is synced last, after the timewalk offset above has been applied.
			ServerGameTime.Sync(respData.ServerTime);
			return startData;
		}

		/********************
		 *
		 * CACHING HELPERS
		 *
		 ********************/
		private static T CacheCheck<T>(ref int? cacheVersion, ref T cachedValue, int respCacheVersion, Func<T> newValueGetter)
		{
			// Returns the cached value when the stored version equals the response's version;
			// otherwise it runs newValueGetter. Either way the result is written back into
			// cachedValue. A null stored version never equals an int, so the first call always
			// runs the getter. Example: stored 5 and response 5 returns the cached value and keeps
			// version 5; response 7 runs the getter and stores 7.
			T val;
			if (cacheVersion == respCacheVersion)
			{
				val = cachedValue;
			}
			else
			{
				val = newValueGetter();
			}
			int? num;
			// A response version of 0 keeps the previously stored version instead of recording 0.
			// For example, stored 5 and response 0 runs the getter (5 differs from 0) and replaces
			// the cached value, but the version stays 5.
			if (respCacheVersion == 0)
			{
				num = cacheVersion;
			}
			else
			{
				num = respCacheVersion;
			}
			cacheVersion = num;
			cachedValue = val;
			return val;
		}

		public Promise<StartData> StartHook()
		{
			// The request comes from the same cache that StartDataFromResponse fills, so each
			// request reflects the state left by the previous response.
			StartHookReq startHookReq = _cache.CreateReq();
			// Providers are initialised only after a successful conversion, and the StartData is
			// passed on once InitProviders' promise completes. A failed promise is returned as it
			// is and the providers are not touched.
			return _fdc.SendMessage<StartHookResponseV2>(CmdType.StartHook, startHookReq).Convert((StartHookResponseV2 resp) => StartDataFromResponse(resp, _cache)).Then((Promise<StartData> promise) => promise.Successful ? InitProviders(promise.Result).Convert((Unit _) => promise.Result) : promise, true);
		}

		/// <summary>
		/// Kill switch, token definitions, inventory, cosmetics and achievements are set
		/// synchronously first. Deck initialisation runs last, and its promise is what the caller
		/// waits on.
		/// </summary>
		private Promise<Unit> InitProviders(StartData data)
		{
			AddFakeBlockedCarouselItemsForAWS(data);
			if (data.KillSwitch != null)
			{
				_fdc.SetKillSwitchData(data.KillSwitch);
			}
			// A null token map (no definitions in the response) is replaced by an empty
			// dictionary, so the provider is never handed null.
			_customTokenProvider.TokenDefinitions = data.CustomTokenDefinitions ?? new Dictionary<string, Core.Shared.Code.ClientModels.Client_CustomTokenDefinition>();

			if (data.InventoryInfo != null)
			{
				_inventoryServiceWrapper.OnInventoryInfoUpdated_AWS(data.InventoryInfo);
			}
			_cosmeticsProvider.SetVanitySelections(data.PreferredCosmetics);
			_achievementsDataProvider.PostHomePageAchievements(data.HomePageAchievements);
			// DeckSummaries can be null coming out of StartDataFromResponse, so an empty list is
			// substituted before deck initialisation.
			return _deckDataProvider.InitializeDecks(data.DeckSummaries ?? new List<Client_DeckSummary>(), data.Decks);
		}

		private void AddFakeBlockedCarouselItemsForAWS(StartData response)
		{
			if (response != null)
			{
				// Any existing BlockedCarouselItems list is replaced by this single-entry list; a
				// null StartData is left alone.
				response.BlockedCarouselItems = new List<string> { "Store - Daily Deals 14" };
			}
		}

		public static DailyWeeklyRewardSchedule InterpretDailyWeeklyResult(ClientPeriodicRewards awsPeriodicRewards)
		{
			DailyWeeklyRewardSchedule response = new DailyWeeklyRewardSchedule();
			// A null input yields an empty schedule with default reset times and unset reward
			// lists, not null.
			if (awsPeriodicRewards == null)
			{
				return response;
			}
			response.dailyReset = awsPeriodicRewards._dailyRewardResetTimestamp;
			response.weeklyReset = awsPeriodicRewards._weeklyRewardResetTimestamp;
			response.dailyRewards = GenerateRewardsCollection(awsPeriodicRewards._dailyRewardChestDescriptions);
			response.weeklyRewards = GenerateRewardsCollection(awsPeriodicRewards._weeklyRewardChestDescriptions);
			return response;
		}

		private static List<DailyWeeklyReward> GenerateRewardsCollection(Dictionary<int, ClientChestDescription> chestDescriptions)
		{
			List<DailyWeeklyReward> list = new List<DailyWeeklyReward>(chestDescriptions.Count);
			// Entries are ordered by their int key, which becomes the win count in
			// CreateDailyWeeklyReward. For example, keys 3, 1, 5 produce rewards for 1, 3 and 5
			// wins in that order. The dictionary must not be null; those built by
			// ToLegacyChestDescriptions never are.
			foreach (KeyValuePair<int, ClientChestDescription> item in chestDescriptions.OrderBy((KeyValuePair<int, ClientChestDescription> entry) => entry.Key))
			{
				list.Add(CreateDailyWeeklyReward(item.Key, item.Value));
			}
			return list;
		}

		private static DailyWeeklyReward CreateDailyWeeklyReward(int wins, ClientChestDescription chestDescription)
		{
			return new DailyWeeklyReward
			{
				wins = wins,
				awardDescription = ServiceWrapperHelpers.ToClientChestDescription(chestDescription)
			};
		}

		private static SystemMessage ToLegacySystemMessage(SelbeRel.Models.Network.SystemMessage src)
		{
			if (src == null)
			{
				return null;
			}
			// Parameters is copied into a new Dictionary, so the client message does not share the
			// network map.
			return new SystemMessage
			{
				Title = src.Title,
				Message = src.Message,
				TitleLocalized = src.TitleLocalized,
				MessageLocalized = src.MessageLocalized,
				Parameters = new Dictionary<string, string>(src.Parameters)
			};
		}

		private static DTO_KillSwitchNotification ToLegacyKillSwitch(KillSwitchNotification src)
		{
			if (src == null)
			{
				return null;
			}
			return new DTO_KillSwitchNotification
			{
				KillSwitches = new Dictionary<string, bool>(src.KillSwitches),
				UxKillSwitches = new Dictionary<string, bool>(src.UxKillSwitches)
			};
		}

		private static DTO_CardMetadataInfo ToLegacyCardMetadata(CardMetadataInfo src)
		{
			if (src == null)
			{
				return null;
			}
			return new DTO_CardMetadataInfo
			{
				NonCraftableCardList = new List<int>(src.NonCraftableCardList),
				NonCollectibleCardList = new List<int>(src.NonCollectibleCardList),
				UnreleasedSets = new List<string>(src.UnreleasedSets)
			};
		}

		private static ClientPeriodicRewards ToLegacyPeriodicRewards(SelbeRel.Models.Network.ClientPeriodicRewards src)
		{
			if (src == null)
			{
				return null;
			}
			return new ClientPeriodicRewards
			{
				_dailyRewardSequenceId = src.DailyRewardSequenceId,
				_dailyRewardResetTimestamp = src.DailyRewardResetTimestamp,
				_weeklyRewardSequenceId = src.WeeklyRewardSequenceId,
				_weeklyRewardResetTimestamp = src.WeeklyRewardResetTimestamp,
				_dailyRewardChestDescriptions = ToLegacyChestDescriptions(src.DailyRewardChestDescriptions),
				_weeklyRewardChestDescriptions = ToLegacyChestDescriptions(src.WeeklyRewardChestDescriptions)
			};
		}

		private static Dictionary<int, ClientChestDescription> ToLegacyChestDescriptions(IDictionary<int, SelbeRel.Models.Network.ClientChestDescription> src)
		{
			// Always returns a dictionary, empty for null input. Each key is kept, and its value
			// is null when the network entry is null.
			Dictionary<int, ClientChestDescription> dictionary = new Dictionary<int, ClientChestDescription>();
			if (src != null)
			{
				foreach (KeyValuePair<int, SelbeRel.Models.Network.ClientChestDescription> item in src)
				{
					dictionary[item.Key] = ToLegacyChestDescription(item.Value);
				}
			}
			return dictionary;
		}

		private static ClientChestDescription ToLegacyChestDescription(SelbeRel.Models.Network.ClientChestDescription src)
		{
			if (src == null)
			{
				return null;
			}
			return new ClientChestDescription
			{
				image1 = src.Image1,
				image2 = src.Image2,
				image3 = src.Image3,
				prefab = src.Prefab,
				referenceId = src.ReferenceId,
				headerLocKey = src.HeaderLocKey,
				descriptionLocKey = src.DescriptionLocKey,
				quantity = src.Quantity,
				availableDate = src.availableDate,
				locParams = new Dictionary<string, int>(src.LocParams)
			};
		}

		private static Dictionary<string, ClientCampaignGraphState> ToLegacyUpdatedGraphs(IDictionary<string, SelbeRel.Models.Network.ClientCampaignGraphState> src)
		{
			// Returns an empty map for null input; each graph is converted by ToLegacyGraphState.
			Dictionary<string, ClientCampaignGraphState> dictionary = new Dictionary<string, ClientCampaignGraphState>();
			if (src != null)
			{
				foreach (KeyValuePair<string, SelbeRel.Models.Network.ClientCampaignGraphState> item in src)
				{
					dictionary[item.Key] = ToLegacyGraphState(item.Value);
				}
			}
			return dictionary;
		}

		private static ClientCampaignGraphState ToLegacyGraphState(SelbeRel.Models.Network.ClientCampaignGraphState src)
		{
			if (src == null)
			{
				return null;
			}
			// MilestoneStates is copied directly, while node states are converted one by one below
			// because their value type differs.
			ClientCampaignGraphState clientCampaignGraphState = new ClientCampaignGraphState
			{
				MilestoneStates = new Dictionary<string, bool>(src.MilestoneStates),
				NodeStates = new Dictionary<string, ClientNodeState>()
			};
			foreach (KeyValuePair<string, SelbeRel.Models.Network.ClientNodeState> nodeState in src.NodeStates)
			{
				clientCampaignGraphState.NodeStates[nodeState.Key] = ToLegacyNodeState(nodeState.Value);
			}
			return clientCampaignGraphState;
		}

		private static ClientNodeState ToLegacyNodeState(SelbeRel.Models.Network.ClientNodeState src)
		{
			if (src == null)
			{
				return null;
			}
			// Status is cast by numeric value between the two enums, so their numbers must line
			// up; the cast does not check that the result is a defined member.
			ClientNodeState result = new ClientNodeState
			{
				Status = (NodeStateStatus)src.Status
			};
			// Each optional sub-state below is created only when the network node carries it;
			// absent ones stay at their default in the client model.
			if (src.ProgressNodeState != null)
			{
				result.ProgressNodeState = new ClientProgressNodeState
				{
					CurrentProgress = src.ProgressNodeState.CurrentProgress,
					CompletionCount = src.ProgressNodeState.CompletionCount
				};
			}
			if (src.TierRewardNodeState != null)
			{
				result.TierRewardNodeState = new ClientTierRewardNodeState
				{
					CurrentTiers = new List<string>(src.TierRewardNodeState.CurrentTiers)
				};
			}
			if (src.QuestNodeState != null)
			{
				result.QuestNodeState = new DTO_QuestNodeState
				{
					CurrentProgress = src.QuestNodeState.CurrentProgress
				};
			}
			if (src.AccumulativePayoutState != null)
			{
				result.AccumulativePayoutState = new DTO_AccumulativePayoutNodeState
				{
					Count = src.AccumulativePayoutState.Count
				};
			}
			if (src.TimerState != null)
			{
				result.TimerState = new DTO_TimerNodeState
				{
					UnlockTime = src.TimerState.UnlockTime
				};
			}
			if (src.FamiliarMatchState != null)
			{
				result.FamiliarMatchState = new DTO_FamiliarMatchNodeState
				{
					MatchesPlayed = src.FamiliarMatchState.MatchesPlayed
				};
			}
			if (src.QueueMatchState != null)
			{
				result.QueueMatchState = new DTO_QueueNodeState
				{
					SuccessfulAttempts = src.QueueMatchState.SuccessfulAttempts
				};
			}
			if (src.ProgressionHistoryStateDataState != null)
			{
				result.ProgressionHistoryStateDataState = new DTO_ProgressionHistoryStateDataState
				{
					availableDateTimeUTC = src.ProgressionHistoryStateDataState.availableDateTimeUTC,
					progressedDateTimeUTC = src.ProgressionHistoryStateDataState.progressedDateTimeUTC
				};
			}
			if (src.MatchAchievementNodeState != null)
			{
				result.MatchAchievementNodeState = new DTO_MatchAchievementNodeState
				{
					CurrentProgress = src.MatchAchievementNodeState.CurrentProgress
				};
			}
			if (src.CPCMessageNodeState != null)
			{
				result.CPCMessageNodeState = new DTO_CPCMessageNodeState
				{
					CurrentProgress = src.CPCMessageNodeState.CurrentProgress
				};
			}
			if (src.ThresholdNodeState != null)
			{
				result.ThresholdNodeState = new DTO_ThresholdNodeState
				{
					LatestProgress = src.ThresholdNodeState.LatestProgress
				};
			}
			return result;
		}

		private static SelbeRel.Models.Achievements.HomePageAchievements ToLegacyHomePageAchievements(SelbeRel.Models.Network.HomePageAchievements src)
		{
			if (src == null)
			{
				return null;
			}
			// The five id lists are converted element by element through ToLegacyGraphIdNodeId.
			SelbeRel.Models.Achievements.HomePageAchievements homePageAchievements = new SelbeRel.Models.Achievements.HomePageAchievements
			{
				Claimable = src.Claimable.Select(ToLegacyGraphIdNodeId).ToList(),
				Favorites = src.Favorites.Select(ToLegacyGraphIdNodeId).ToList(),
				CloseToComplete = src.CloseToComplete.Select(ToLegacyGraphIdNodeId).ToList(),
				RecentlyProgressed = src.RecentlyProgressed.Select(ToLegacyGraphIdNodeId).ToList(),
				OneShots = src.OneShots.Select(ToLegacyGraphIdNodeId).ToList(),
				SparseStates = new Dictionary<string, Dictionary<string, ClientNodeState>>()
			};
			// SparseStatesInternal is first reshaped into a map from each key to a plain copy of
			// that entry's NodeStates. Each node state is then converted with ToLegacyNodeState
			// into SparseStates under the same key.
			foreach (KeyValuePair<string, Dictionary<string, SelbeRel.Models.Network.ClientNodeState>> sparseState in src.SparseStatesInternal.ToDictionary(e => e.Key, e => new Dictionary<string, SelbeRel.Models.Network.ClientNodeState>(e.Value.NodeStates)))
			{
				sparseState.Deconstruct(out string key, out Dictionary<string, SelbeRel.Models.Network.ClientNodeState> value);
				string key2 = key;
				Dictionary<string, SelbeRel.Models.Network.ClientNodeState> dictionary = value;
				Dictionary<string, ClientNodeState> dictionary2 = new Dictionary<string, ClientNodeState>();
				foreach (KeyValuePair<string, SelbeRel.Models.Network.ClientNodeState> item in dictionary)
				{
					dictionary2[item.Key] = ToLegacyNodeState(item.Value);
				}
				homePageAchievements.SparseStates[key2] = dictionary2;
			}
			return homePageAchievements;
		}

		private static GraphIdNodeId ToLegacyGraphIdNodeId(SelbeRel.Models.Network.GraphIdNodeId src)
		{
			// Rebuilds the pair through GraphIdNodeId.From with the same graph and node ids.
			return GraphIdNodeId.From(src.GraphId, src.NodeId);
		}
	}
}
