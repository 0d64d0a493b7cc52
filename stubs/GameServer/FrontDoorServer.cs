// Stand-in for the game's front door (the lobby server), which the client reaches through 018's
// FrontDoorConnectionAWS over 019's frames. On top of FrameServer (TLS 1.2, 127.0.0.1) it reads
// Cmd envelopes and answers each with a Response of the same TransId, computed from the account
// it keeps: authentication by the tokens it was told of, the start data (inventory, decks, kill
// switches, rewards, each part sent only when the client's cached version is stale), formats,
// precon decks, quests and their swap, daily and weekly rewards, rank, season details and the
// season payout, opening boosters, bot matches. It pushes notifications (kill switch, system
// message, inventory changed) as responses without TransId to every authenticated connection.
// JSON payloads over 1 KiB go out compressed. The certificate is made trusted for this user while
// the server runs, as a real server's would be.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Newtonsoft.Json;
using SelbeRel.Enums.Player;
using SelbeRel.Enums.Rank;
using SelbeRel.Enums.System;
using SelbeRel.MessageSerialization;
using SelbeRel.Protocol;
using Net = SelbeRel.Models.Network;
using Dto = Vellerel.Unification.Models.Player;
using Vellerel.Unification.Models.Deck;
using Vellerel.Unification.Models.FrontDoor;
using Vellerel.Unification.Models.Quest;
using Vellerel.Unification.Models.Rank;
using ClientPeriodicRewards = Vellerel.Unification.Models.Rewards.ClientPeriodicRewards;
using Cmd = SelbeRel.Protocol.Cmd;
using CmdType = SelbeRel.Models.Network.CmdType;
using RankType = SelbeRel.Enums.Rank.RankType;
using RankClass = SelbeRel.Enums.Rank.RankClass;
using RankInfo = Vellerel.Unification.Models.Rank.RankInfo;

namespace Stubs.GameServer
{
	/// <summary>The account the front door keeps, as read from an account file.</summary>
	public sealed partial class FrontDoorAccount
	{
		public string PersonaId;
		public string ScreenName;
		public int DeckLimit = 75;
		public int Gems;
		public int Gold;
		/// <summary>In tenths of a percent.</summary>
		public int VaultProgress;
		public int[] WildCards = new int[4];
		public Dictionary<int, int> Boosters = new Dictionary<int, int>();
		/// <summary>The cards one booster of each collation gives, in order.</summary>
		public Dictionary<int, List<int>> BoosterContents = new Dictionary<int, List<int>>();
		public Dictionary<int, int> Cards = new Dictionary<int, int>();
		public List<AccountDeck> Decks = new List<AccountDeck>();
		public List<AccountDeck> PreconDecks = new List<AccountDeck>();
		public List<AccountFormat> Formats = new List<AccountFormat>();
		public List<AccountQuest> Quests = new List<AccountQuest>();
		public List<AccountQuest> QuestPool = new List<AccountQuest>();
		public bool QuestSwapped;
		public int DailyWins;
		public int WeeklyWins;
		/// <summary>Gold given at each number of wins.</summary>
		public SortedDictionary<int, int> DailyRewards = new SortedDictionary<int, int>();
		public SortedDictionary<int, int> WeeklyRewards = new SortedDictionary<int, int>();
		public AccountRank Rank = new AccountRank();
		public Dictionary<string, bool> KillSwitches = new Dictionary<string, bool>();
		public List<Dto.SystemMessage> SystemMessages = new List<Dto.SystemMessage>();
	}

	public sealed class AccountDeck
	{
		public Guid Id;
		public string Name;
		public string Description = "";
		public string Format;
		public Dictionary<uint, uint> Main = new Dictionary<uint, uint>();
		public Dictionary<uint, uint> Sideboard = new Dictionary<uint, uint>();
	}

	public sealed class AccountFormat
	{
		public string Name;
		public string Group;
		public List<string> LegalSets = new List<string>();
		public List<uint> Banned = new List<uint>();
		public int MainDeckMin;
		public int MainDeckMax;
		public int SideboardMax;
	}

	public sealed class AccountQuest
	{
		public Guid Id;
		public string LocKey;
		public int Goal;
		public int Progress;
		public int Gold;
	}

	public sealed class AccountRank
	{
		public int Season;
		/// <summary>The last season whose payout was given.</summary>
		public int PaidSeason;
		public AccountLadder Constructed = new AccountLadder();
		public AccountLadder Limited = new AccountLadder();
	}

	public sealed class AccountLadder
	{
		public RankClass Class;
		public int Level = 4;
		public int Step;
		public int Won;
		public int Lost;
	}

	public sealed partial class FrontDoorServer : IDisposable
	{
		public const string Host = "127.0.0.1";
		private const int CompressAbove = 1024;
		/// <summary>Levels per class and steps per level of the ladder; Mythic has one level and no steps.</summary>
		private const int LevelsPerClass = 4, StepsPerLevel = 6;
		/// <summary>Season payout in gold by the class reached.</summary>
		private static readonly Dictionary<RankClass, int> SeasonGold = new Dictionary<RankClass, int>
		{
			[RankClass.Spark] = 0, [RankClass.Bronze] = 0, [RankClass.Silver] = 250, [RankClass.Gold] = 500,
			[RankClass.Platinum] = 750, [RankClass.Diamond] = 1000, [RankClass.Mythic] = 1500
		};

		private readonly FrameServer _frames;
		private readonly SemaphoreSlim _gate = new SemaphoreSlim(1, 1);
		private readonly Dictionary<string, string> _tokens = new Dictionary<string, string>();
		private readonly List<FrameConnection> _sessions = new List<FrameConnection>();
		private readonly Dictionary<int, Dto.InventoryInfo> _snapshots = new Dictionary<int, Dto.InventoryInfo>();
		private readonly JsonSerializerSettings _json = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
		private int _seqId;
		private int _decksVersion = 1;
		private int _preconVersion = 1;
		private int _killSwitchVersion = 1;
		private int _rewardsVersion = 1;

		public FrontDoorAccount Account { get; }
		public int Port => _frames.Port;
		public int InventorySeqId => _seqId;
		/// <summary>What the server received, in order: "persona: command".</summary>
		public ConcurrentQueue<string> Received { get; } = new ConcurrentQueue<string>();

		public FrontDoorServer(string accountJson, bool trustCertificate = true)
		{
			Account = JsonConvert.DeserializeObject<FrontDoorAccount>(accountJson);
			foreach (var deck in Account.Decks.Concat(Account.PreconDecks).Where(d => d.Id == Guid.Empty))
			{
				deck.Id = Guid.NewGuid();
			}
			foreach (var quest in Account.Quests.Concat(Account.QuestPool).Where(q => q.Id == Guid.Empty))
			{
				quest.Id = Guid.NewGuid();
			}
			Snapshot(null);
			_frames = new FrameServer(Serve, trustCertificate);
		}

		/// <summary>Tells the server of an access token the platform issued to the account.</summary>
		public void AcceptToken(string accessToken)
		{
			lock (_tokens)
			{
				_tokens[accessToken] = Account.PersonaId;
			}
		}

		/// <summary>Sets a kill switch and pushes the switches to every connection.</summary>
		public Task PushKillSwitch(string feature, bool killed) => Locked(() =>
		{
			Account.KillSwitches[feature] = killed;
			_killSwitchVersion++;
			return Push(new Dto.PushNotification(ENotificationType.KillSwitchNotification) { KillSwitchNotification = KillSwitchDto() });
		});

		public Task PushSystemMessage(string title, string message) => Locked(() =>
		{
			var systemMessage = new Dto.SystemMessage(title, message, false);
			Account.SystemMessages.Add(systemMessage);
			return Push(new Dto.PushNotification(ENotificationType.SystemMessage) { SystemMessages = new[] { systemMessage } });
		});

		/// <summary>Grants gold from the given source: a new inventory snapshot, pushed.</summary>
		public Task GrantGold(int gold, InventoryChangeSource source) => Locked(() =>
		{
			Account.Gold += gold;
			var change = new Dto.InventoryChange(source) { InventoryGold = gold };
			return Push(new Dto.PushNotification(ENotificationType.InventoryChanged) { InventoryInfo = Snapshot(change) });
		});

		/// <summary>Pushes again the snapshot of an earlier sequence id, as a late duplicate delivery.</summary>
		public Task ReplayInventory(int seqId) => Locked(() =>
			Push(new Dto.PushNotification(ENotificationType.InventoryChanged) { InventoryInfo = _snapshots[seqId] }));

		private async Task Locked(Func<Task> action)
		{
			await _gate.WaitAsync();
			try
			{
				await action();
			}
			finally
			{
				_gate.Release();
			}
		}

		private async Task Serve(FrameConnection link)
		{
			string persona = null;
			try
			{
				Frame frame;
				while ((frame = await link.ReadAsync()) != null)
				{
					var cmd = Cmd.Parser.ParseFrom(frame.Body);
					Received.Enqueue($"{persona ?? "?"}: {cmd.Type}");
					var response = new Response { TransId = cmd.TransId };
					await _gate.WaitAsync();
					try
					{
						if (cmd.Type == CmdType.Authenticate)
						{
							persona = Authenticate(Json<AuthenticateReq>(cmd), response);
							await Send(link, response);
							if (persona == null)
							{
								return;
							}
							lock (_sessions)
							{
								_sessions.Add(link);
							}
							continue;
						}
						if (persona == null)
						{
							Fail(response, ServerErrors.FD_ClientNotAuthenticated, "Authenticate first.");
						}
						else
						{
							try
							{
								Answer(cmd, response);
							}
							catch (Exception e) when (e is InvalidOperationException || e is JsonException || e is InvalidProtocolBufferException)
							{
								Fail(response, ServerErrors.InvalidRequest, e.Message);
							}
						}
						await Send(link, response);
					}
					finally
					{
						_gate.Release();
					}
				}
			}
			finally
			{
				lock (_sessions)
				{
					_sessions.Remove(link);
				}
			}
		}

		private string Authenticate(AuthenticateReq request, Response response)
		{
			string persona;
			lock (_tokens)
			{
				_tokens.TryGetValue(request.Token ?? "", out persona);
			}
			if (persona == null || (request.PersonaId != null && request.PersonaId != persona))
			{
				Fail(response, ServerErrors.FD_AuthFailed, "The token is not accepted for this account.");
				return null;
			}
			SetJson(response, new FrontDoorSessionResp { SessionId = Guid.NewGuid().ToString("N"), Attached = true });
			return persona;
		}

		/// <summary>Computes the answer to one command of an authenticated connection.</summary>
		private void Answer(Cmd cmd, Response response)
		{
			switch (cmd.Type)
			{
				case CmdType.CosmeticsGetPlayerOwnedCosmetics:
				case CmdType.CosmeticsGetPreferredCosmetics:
				case CmdType.CosmeticsSetPreferredAvatar:
				case CmdType.CosmeticsSetPreferredSleeve:
				case CmdType.CosmeticsSetPreferredPet:
				case CmdType.CosmeticsSetPreferredTitle:
				case CmdType.CosmeticsSetPreferredEmotes:
				case CmdType.GetPlayerInbox:
				case CmdType.MarkLetterRead:
				case CmdType.ClaimAttachment:
				case CmdType.StaticContent:
					AnswerSocial(cmd, response);
					break;
				case CmdType.StartHook:
					var startHook = Proto<Net.StartHookReq>(cmd);
					Received.Enqueue($"  versions held: {startHook}");
					SetProtobuf(response, StartHook(startHook));
					break;
				case CmdType.GetFormats:
					SetProtobuf(response, Formats());
					break;
				case CmdType.DeckGetAllPreconDecksV3:
					SetJson(response, PreconDecks(Json<CacheableRequest>(cmd)));
					break;
				case CmdType.QuestGetQuests:
					SetJson(response, Quests());
					break;
				case CmdType.QuestSwapQuest:
					SwapQuest(Json<SwapQuestReq>(cmd), response);
					break;
				case CmdType.PeriodicRewardsGetStatus:
					SetJson(response, PeriodicRewards());
					break;
				case CmdType.RankGetCombinedRankInfo:
					SetJson(response, RankInfo());
					break;
				case CmdType.RankGetSeasonAndRankDetails:
					SetJson(response, SeasonDetails());
					break;
				case CmdType.RankEvaluatePayoutsV2:
					SetJson(response, EvaluatePayouts());
					break;
				case CmdType.BoosterOpenBoosters:
					OpenBoosters(Proto<Net.OpenBoostersReq>(cmd), response);
					break;
				case CmdType.EventAiBotMatch:
					var bot = Json<IssueAiBotMatchReq>(cmd);
					if (Account.Decks.All(d => d.Id != bot.deckId))
					{
						Fail(response, ServerErrors.NotFound, $"No deck {bot.deckId}.");
						break;
					}
					SetJson(response, $"{bot.botMatchType}-{Guid.NewGuid():N}");
					break;
				case Net.CmdType.TournamentCreate:
				case Net.CmdType.TournamentGetState:
				case Net.CmdType.TournamentPlayerReadyStart:
				case Net.CmdType.TournamentPlayerReadyRound:
				case Net.CmdType.TournamentDropPlayer:
					AnswerTournament(cmd, response);
					break;
				case CmdType.MercGetSkusAndListings:
				case CmdType.MercGetStoreStatusV2:
				case CmdType.MercPurchaseV2:
					AnswerStore(cmd, response);
					break;
				case CmdType.GraphGetGraphDefinitions:
				case CmdType.GraphGetGraphState:
				case CmdType.GraphProcessV2:
				case CmdType.GetConflictingAccountsData:
					AnswerGraphs(cmd, response);
					break;
				default:
					Fail(response, ServerErrors.MethodNotFound, $"Unsupported command {cmd.Type}.");
					break;
			}
		}

		private Net.StartHookResponseV2 StartHook(Net.StartHookReq request)
		{
			var response = new Net.StartHookResponseV2
			{
				InventoryInfo = ProtoInventory(null),
				DeckLimit = Account.DeckLimit,
				DeckSummariesCacheVersion = _decksVersion,
				DecksCacheVersion = _decksVersion,
				KillSwitchNotificationCacheVersion = _killSwitchVersion,
				ClientPeriodicRewardsCacheVersion = _rewardsVersion,
				ServerTime = DateTimeOffset.UtcNow
			};
			if (request.DeckSummariesCacheVersion != _decksVersion)
			{
				response.DeckSummaries.AddRange(Account.Decks.Select(ProtoSummary));
			}
			if (request.DecksCacheVersion != _decksVersion)
			{
				response.Decks = Account.Decks.ToDictionary(d => d.Id, ProtoDeck);
			}
			if (request.KillSwitchNotificationCacheVersion != _killSwitchVersion)
			{
				response.KillSwitchNotification = new Net.KillSwitchNotification();
				response.KillSwitchNotification.KillSwitches.Add(Account.KillSwitches);
			}
			if (request.ClientPeriodicRewardsCacheVersion != _rewardsVersion)
			{
				var rewards = PeriodicRewards();
				response.ClientPeriodicRewards = new Net.ClientPeriodicRewards
				{
					DailyRewardSequenceId = rewards._dailyRewardSequenceId,
					DailyRewardResetTimestamp = rewards._dailyRewardResetTimestamp,
					WeeklyRewardSequenceId = rewards._weeklyRewardSequenceId,
					WeeklyRewardResetTimestamp = rewards._weeklyRewardResetTimestamp
				};
				foreach (var reward in Account.DailyRewards)
				{
					response.ClientPeriodicRewards.DailyRewardChestDescriptions[reward.Key] = new Net.ClientChestDescription { ReferenceId = "Gold", Quantity = reward.Value.ToString() };
				}
				foreach (var reward in Account.WeeklyRewards)
				{
					response.ClientPeriodicRewards.WeeklyRewardChestDescriptions[reward.Key] = new Net.ClientChestDescription { ReferenceId = "Gold", Quantity = reward.Value.ToString() };
				}
			}
			response.SystemMessages.AddRange(Account.SystemMessages.Select(m => new Net.SystemMessage { Title = m.Title, Message = m.Message }));
			AddSocialStartData(response);
			return response;
		}

		private Net.GetFormatsResponse Formats()
		{
			var response = new Net.GetFormatsResponse();
			foreach (var format in Account.Formats)
			{
				var info = new Net.FormatConfigInfo
				{
					Name = format.Name,
					FormatType = SelbeRel.Enums.Format.EFormatType.Constructed,
					MainDeckQuota = new Net.Quota { Min = format.MainDeckMin, Max = format.MainDeckMax },
					SideBoardQuota = new Net.Quota { Min = 0, Max = format.SideboardMax }
				};
				info.LegalSets.AddRange(format.LegalSets);
				info.BannedTitleIds.AddRange(format.Banned);
				response.Formats.Add(info);
			}
			foreach (var group in Account.Formats.Where(f => f.Group != null).GroupBy(f => f.Group))
			{
				var formatGroup = new Net.FormatGroup { GroupName = group.Key };
				formatGroup.FormatNames.AddRange(group.Select(f => f.Name));
				response.FormatGroups.Add(formatGroup);
			}
			return response;
		}

		/// <summary>A client holding the current version gets the version and no decks.</summary>
		private GetAllPreconDecksResponseV2 PreconDecks(CacheableRequest request)
		{
			return new GetAllPreconDecksResponseV2
			{
				CacheVersion = _preconVersion,
				PreconDecks = request.CacheVersion == _preconVersion ? new List<DTO_PreconDeckV3>() : Account.PreconDecks.Select(d => new DTO_PreconDeckV3
				{
					Summary = new DTO_DeckSummaryV3 { DeckId = d.Id, Name = d.Name, Description = d.Description, Attributes = { new DeckAttribute("Format", d.Format) } },
					Deck = new Deck
					{
						MainDeck = d.Main.Select(c => new DeckCard(c.Key, c.Value)).ToList(),
						Sideboard = d.Sideboard.Select(c => new DeckCard(c.Key, c.Value)).ToList()
					}
				}).ToList()
			};
		}

		private ClientQuestCollection Quests()
		{
			bool canSwap = !Account.QuestSwapped && Account.QuestPool.Count > 0;
			return new ClientQuestCollection
			{
				canSwap = canSwap,
				// A player with no quests gets no quest list.
				quests = Account.Quests.Count == 0 ? null : Account.Quests.Select(q => new ClientQuestDescription
				{
					questId = q.Id,
					goal = q.Goal,
					locKey = q.LocKey,
					startingProgress = q.Progress,
					endingProgress = q.Progress,
					canSwap = canSwap && q.Progress < q.Goal,
					chestDescription = new Dto.ClientChestDescription { referenceId = "Gold", quantity = q.Gold.ToString() }
				}).ToList()
			};
		}

		/// <summary>One unfinished quest a day may be swapped for the first quest of the pool.</summary>
		private void SwapQuest(SwapQuestReq request, Response response)
		{
			var quest = Account.Quests.FirstOrDefault(q => q.Id == request.QuestId);
			if (quest == null || Account.QuestSwapped || quest.Progress >= quest.Goal || Account.QuestPool.Count == 0)
			{
				Fail(response, ServerErrors.InvalidRequest, $"Quest {request.QuestId} cannot be swapped.");
				return;
			}
			Account.Quests[Account.Quests.IndexOf(quest)] = Account.QuestPool[0];
			Account.QuestPool.RemoveAt(0);
			Account.QuestPool.Add(quest);
			Account.QuestSwapped = true;
			SetJson(response, Quests());
		}

		/// <summary>The sequence ids count the rewards reached; resets fall at the next UTC midnight and Monday.</summary>
		private ClientPeriodicRewards PeriodicRewards()
		{
			DateTime today = DateTime.UtcNow.Date;
			int toMonday = ((int)DayOfWeek.Monday - (int)today.DayOfWeek + 7) % 7;
			var rewards = new ClientPeriodicRewards
			{
				_dailyRewardSequenceId = Account.DailyRewards.Keys.Count(w => w <= Account.DailyWins),
				_dailyRewardResetTimestamp = today.AddDays(1),
				_weeklyRewardSequenceId = Account.WeeklyRewards.Keys.Count(w => w <= Account.WeeklyWins),
				_weeklyRewardResetTimestamp = today.AddDays(toMonday == 0 ? 7 : toMonday)
			};
			foreach (var reward in Account.DailyRewards)
			{
				rewards._dailyRewardChestDescriptions[reward.Key] = new Dto.ClientChestDescription { referenceId = "Gold", quantity = reward.Value.ToString() };
			}
			foreach (var reward in Account.WeeklyRewards)
			{
				rewards._weeklyRewardChestDescriptions[reward.Key] = new Dto.ClientChestDescription { referenceId = "Gold", quantity = reward.Value.ToString() };
			}
			return rewards;
		}

		private PlayerRankingInfo RankInfo(FrontDoorAccount account = null)
		{
			var rank = (account ?? Account).Rank;
			return new PlayerRankingInfo
			{
				constructedSeasonOrdinal = rank.Season,
				constructedClass = rank.Constructed.Class,
				constructedLevel = rank.Constructed.Level,
				constructedStep = rank.Constructed.Step,
				constructedMatchesWon = rank.Constructed.Won,
				constructedMatchesLost = rank.Constructed.Lost,
				limitedSeasonOrdinal = rank.Season,
				limitedClass = rank.Limited.Class,
				limitedLevel = rank.Limited.Level,
				limitedStep = rank.Limited.Step,
				limitedMatchesWon = rank.Limited.Won,
				limitedMatchesLost = rank.Limited.Lost
			};
		}

		/// <summary>The season runs over the calendar month; the ladder lists every level below Mythic.</summary>
		private SeasonAndRankInfo SeasonDetails()
		{
			DateTime month = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, 1, 0, 0, 0, DateTimeKind.Utc);
			var ladder = new List<RankInfo>();
			foreach (RankClass rankClass in new[] { RankClass.Bronze, RankClass.Silver, RankClass.Gold, RankClass.Platinum, RankClass.Diamond })
			{
				for (int level = LevelsPerClass; level >= 1; level--)
				{
					ladder.Add(new RankInfo { rankClass = rankClass, level = level, steps = StepsPerLevel });
				}
			}
			ladder.Add(new RankInfo { rankClass = RankClass.Mythic, level = 1, steps = 0 });
			return new SeasonAndRankInfo
			{
				currentSeason = new Vellerel.Unification.Models.Rank.SeasonInfo
				{
					seasonOrdinal = Account.Rank.Season,
					seasonStartTime = month,
					seasonEndTime = month.AddMonths(1),
					minMatches = 1,
					seasonConstructedRewards = SeasonGold.Where(g => g.Value > 0).ToDictionary(g => g.Key.ToString(), g => new Dto.ClientChestDescription { referenceId = "Gold", quantity = g.Value.ToString() })
				},
				constructedRankInfo = ladder,
				limitedRankInfo = ladder
			};
		}

		/// <summary>
		/// Pays the seasons ended since the last payout, once: gold by the constructed class reached,
		/// and the rank drops one class to its lowest level. Nothing is due otherwise.
		/// </summary>
		private SeasonPayoutResponseV2 EvaluatePayouts()
		{
			var rank = Account.Rank;
			var response = new SeasonPayoutResponseV2 { currentSeasonOrdinal = rank.Season, oldConstructedOrdinal = rank.PaidSeason, oldLimitedOrdinal = rank.PaidSeason };
			if (rank.PaidSeason >= rank.Season - 1)
			{
				return response;
			}
			var ladder = rank.Constructed;
			var progress = new PlayerRankProgress { seasonOrdinal = rank.Season, oldClass = ladder.Class, oldLevel = ladder.Level, oldStep = ladder.Step, rankUpdateType = RankType.Constructed };
			int gold = SeasonGold[ladder.Class];
			ladder.Class = ladder.Class > RankClass.Bronze ? ladder.Class - 1 : RankClass.Bronze;
			ladder.Level = LevelsPerClass;
			ladder.Step = 0;
			progress.newClass = ladder.Class;
			progress.newLevel = ladder.Level;
			rank.PaidSeason = rank.Season - 1;
			Account.Gold += gold;
			response.oldConstructedOrdinal = rank.PaidSeason;
			response.constructedReset = progress;
			response.constructedPayout = new Dto.InventoryChange(InventoryChangeSource.RankedSeasonReward, $"season-{rank.PaidSeason}") { InventoryGold = gold };
			response.inventoryInfoWithNoDeltas = Snapshot(null);
			return response;
		}

		/// <summary>
		/// Opens boosters of a collation the player holds: each gives its collation's cards in
		/// order. A fifth copy of a card is not added but gives vault progress; a wildcard adds to
		/// the wildcards of its rarity.
		/// </summary>
		private void OpenBoosters(Net.OpenBoostersReq request, Response response)
		{
			Account.Boosters.TryGetValue(request.BoosterCollationId, out int held);
			if (request.BoosterCount <= 0 || held < request.BoosterCount || !Account.BoosterContents.TryGetValue(request.BoosterCollationId, out var contents))
			{
				Fail(response, ServerErrors.InvalidRequest, $"Cannot open {request.BoosterCount} of booster {request.BoosterCollationId}.");
				return;
			}
			Account.Boosters[request.BoosterCollationId] = held - request.BoosterCount;
			var change = new Dto.InventoryChange(InventoryChangeSource.BoosterOpen, request.BoosterCollationId.ToString());
			change.Boosters.Add(new Vellerel.Unification.Models.Booster.BoosterStack { CollationId = request.BoosterCollationId, Count = -request.BoosterCount });
			for (int i = 0; i < request.BoosterCount; i++)
			{
				foreach (int grpId in contents)
				{
					var granted = new Dto.GrantedCard { GrpId = grpId, SetCode = "" };
					if (grpId >= 6 && grpId <= 9)
					{
						Account.WildCards[9 - grpId]++;
						granted.CardAdded = true;
					}
					else if (Account.Cards.TryGetValue(grpId, out int copies) && copies >= 4)
					{
						granted.VaultProgress = 3;
						Account.VaultProgress += 3;
					}
					else
					{
						Account.Cards[grpId] = copies + 1;
						granted.CardAdded = true;
					}
					change.GrantedCards.Add(granted);
				}
			}
			Snapshot(change);
			var info = ProtoInventory(change);
			SetProtobuf(response, info);
		}

		/// <summary>Records a new inventory snapshot with its change under the next sequence id.</summary>
		private Dto.InventoryInfo Snapshot(Dto.InventoryChange change)
		{
			var info = new Dto.InventoryInfo
			{
				SeqId = ++_seqId,
				Gems = Account.Gems,
				Gold = Account.Gold,
				TotalVaultProgress = Account.VaultProgress,
				WildCardCommons = Account.WildCards[0],
				WildCardUnCommons = Account.WildCards[1],
				WildCardRares = Account.WildCards[2],
				WildCardMythics = Account.WildCards[3],
				CustomTokens = new Dictionary<string, int>(),
				Boosters = Account.Boosters.Where(b => b.Value > 0).Select(b => new Vellerel.Unification.Models.Booster.BoosterStack { CollationId = b.Key, Count = b.Value }).ToList(),
				Vouchers = new Dictionary<Guid, int>(),
				PrizeWallsUnlocked = new HashSet<string>()
			};
			if (change != null)
			{
				info.AddChange(change);
			}
			_snapshots[info.SeqId] = info;
			return info;
		}

		/// <summary>The latest snapshot as protobuf, with the given change.</summary>
		private Net.InventoryInfo ProtoInventory(Dto.InventoryChange change)
		{
			var snapshot = _snapshots[_seqId];
			var info = new Net.InventoryInfo
			{
				SeqId = snapshot.SeqId,
				Gems = snapshot.Gems,
				Gold = snapshot.Gold,
				TotalVaultProgress = snapshot.TotalVaultProgress,
				WildCardCommons = snapshot.WildCardCommons,
				WildCardUnCommons = snapshot.WildCardUnCommons,
				WildCardRares = snapshot.WildCardRares,
				WildCardMythics = snapshot.WildCardMythics
			};
			info.Boosters.AddRange(snapshot.Boosters.Select(b => new Net.BoosterStack { CollationId = b.CollationId, Count = b.Count }));
			if (change != null)
			{
				var protoChange = new Net.InventoryChange { Source = change.Source, SourceId = change.SourceId, InventoryGold = change.InventoryGold };
				protoChange.Boosters.AddRange(change.Boosters.Select(b => new Net.BoosterStack { CollationId = b.CollationId, Count = b.Count }));
				protoChange.GrantedCards.AddRange(change.GrantedCards.Select(g => new Net.GrantedCard { GrpId = g.GrpId, CardAdded = g.CardAdded, SetCode = g.SetCode, VaultProgress = g.VaultProgress }));
				info.Changes.Add(protoChange);
			}
			return info;
		}

		private static Net.DeckSummaryV3 ProtoSummary(AccountDeck deck)
		{
			var summary = new Net.DeckSummaryV3 { DeckId = deck.Id, Name = deck.Name, Description = deck.Description };
			summary.Attributes.Add(new Net.DeckAttribute { Name = "Format", Value = deck.Format });
			return summary;
		}

		private static Net.Deck ProtoDeck(AccountDeck deck)
		{
			var proto = new Net.Deck();
			proto.MainDeck.AddRange(deck.Main.Select(c => new Net.DeckCard { CardId = c.Key, Quantity = c.Value }));
			proto.Sideboard.AddRange(deck.Sideboard.Select(c => new Net.DeckCard { CardId = c.Key, Quantity = c.Value }));
			return proto;
		}

		private Dto.DTO_KillSwitchNotification KillSwitchDto()
		{
			return new Dto.DTO_KillSwitchNotification { KillSwitches = new Dictionary<string, bool>(Account.KillSwitches), UxKillSwitches = new Dictionary<string, bool>() };
		}

		private async Task Push(Dto.PushNotification notification)
		{
			var response = new Response();
			SetJson(response, notification);
			List<FrameConnection> sessions;
			lock (_sessions)
			{
				sessions = _sessions.ToList();
			}
			foreach (var session in sessions)
			{
				await Send(session, response);
			}
		}

		private static T Json<T>(Cmd cmd)
		{
			return JsonConvert.DeserializeObject<T>(cmd.JsonPayload.ToStringUtf8());
		}

		/// <summary>A protobuf request must be packed under the name of the type the command takes.</summary>
		private static T Proto<T>(Cmd cmd) where T : IMessage<T>, new()
		{
			string typeName = Any.GetTypeName(cmd.ProtobufPayload?.TypeUrl ?? "");
			if (typeName != typeof(T).FullName)
			{
				throw new InvalidOperationException($"{cmd.Type} takes a {typeof(T).FullName}, not a {typeName}");
			}
			var message = new T();
			message.MergeFrom(cmd.ProtobufPayload.Value);
			return message;
		}

		private void SetJson(Response response, object payload)
		{
			response.JsonPayload = ByteString.CopyFromUtf8(JsonConvert.SerializeObject(payload, _json));
			if (response.JsonPayload.Length > CompressAbove)
			{
				response.Compress();
			}
		}

		private static void SetProtobuf(Response response, IMessage payload)
		{
			response.ProtobufPayload = new Any { TypeUrl = "type.googleapis.com/" + payload.GetType().FullName, Value = payload.ToByteString() };
		}

		private static void Fail(Response response, ServerErrors code, string message)
		{
			response.Error = new ServerError { Code = code, Message = message };
		}

		private static Task Send(FrameConnection link, Response response)
		{
			return link.WriteAsync(4, Frame.Msg, (byte)SerializationFormat.Protobuf, response.ToByteArray());
		}

		public void Dispose()
		{
			_frames.Dispose();
		}
	}
}
