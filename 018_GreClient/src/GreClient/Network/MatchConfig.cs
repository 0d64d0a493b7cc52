/*
 * Immutable value types that describe a match before it is created. MatchConfig holds the
 * match-wide rules, an RNG seed and a list of TeamConfig, and each TeamConfig holds PlayerConfig
 * entries with deck, cosmetics and a RankConfig. Nothing is changed in place: the copy
 * constructors and ModifyDeck build a new struct with some fields replaced. Both MatchConfig
 * constructors end by scanning Teams for the player whose PlayerType is You, and they cache that
 * team and player index so MyPlayer can read it directly. Seat ids are worked out by walking teams
 * and then players in list order, counting from 1.
 */
using System;
using System.Collections.Generic;

using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Network
{
	public readonly struct MatchConfig
	{
		public readonly string Name;
		/// <summary>
		/// Increments with each change to the structure of this match config
		/// </summary>
		public readonly uint Version;
		public readonly string BattlefieldSelection;
		public readonly GameType GameType;
		public readonly GameVariant GameVariant;
		public readonly MatchWinCondition WinCondition;
		public readonly MulliganType MulliganType;
		public readonly bool UseSpecifiedSeed;
		/// <summary>
		/// A fixed-size key generated at random.
		/// The number of u32 elements is arbitrary, but expected to remain constant
		/// </summary>
		public readonly IReadOnlyList<uint> RngSeed;
		/// <summary>
		/// Free mulligans for each player this match. Typically zero or one.
		/// </summary>
		public readonly uint FreeMulligans;
		public readonly uint MaxHandSize;
		public readonly ShuffleRestriction ShuffleRestriction;
		public readonly TimerPackage Timers;
		public readonly uint LandsPerTurn;
		public readonly IReadOnlyList<TeamConfig> Teams;

		//
		// Only use state for setting the MyPlayer & MyTeam
		//
		public readonly int MyTeamIdx;
		public readonly int MyPlayerIdx;
		/// <summary>
		/// Returns null unless both cached indices were found. Because the struct is readonly, the
		/// indices always match the Teams list they were computed from.
		/// </summary>
		public PlayerConfig? MyPlayer => MyTeamIdx != -1 && MyPlayerIdx != -1 ? Teams[MyTeamIdx].Players[MyPlayerIdx] : default(PlayerConfig?);

		public bool IsDebugMatch => true;


		/// <summary>
		/// Teams must be non-null, because FindThisPlayer reads its Count before the constructor
		/// returns.
		/// </summary>
		public MatchConfig(string name,
			uint version,
			string battlefieldSelection,
			GameType gameType,
			GameVariant gameVariant,
			MatchWinCondition winCondition,
			MulliganType mulliganType,
			bool useSpecifiedSeed,
			IReadOnlyList<uint> rngSeed,
			uint freeMulligans,
			uint maxHandSize,
			ShuffleRestriction shuffleRestriction,
			TimerPackage timers,
			uint landsPerTurn,
			IReadOnlyList<TeamConfig> teams)
		{
			Name = name;
			Version = version;
			BattlefieldSelection = battlefieldSelection;
			GameType = gameType;
			GameVariant = gameVariant;
			WinCondition = winCondition;
			MulliganType = mulliganType;
			UseSpecifiedSeed = useSpecifiedSeed;
			RngSeed = rngSeed;
			FreeMulligans = freeMulligans;
			MaxHandSize = maxHandSize;
			ShuffleRestriction = shuffleRestriction;
			Timers = timers;
			LandsPerTurn = landsPerTurn;
			Teams = teams;
			(MyTeamIdx, MyPlayerIdx) = FindThisPlayer(Teams);
		}
		/// <summary>
		/// Builds a copy of baseConfig with only the non-null arguments replaced. A null argument
		/// means "keep the base value", so a field can't be cleared to null this way. The player
		/// indices are recomputed from whichever Teams list results.
		/// </summary>
		public MatchConfig(MatchConfig baseConfig,
			uint? version = default,
			string name = default,
			string battlefieldSelection = default,
			GameType? gameType = default,
			GameVariant? gameVariant = default,
			MatchWinCondition? winCondition = default,
			MulliganType? mulliganType = default,
			bool? useSpecifiedSeed = default,
			IReadOnlyList<uint> rngSeed = default,
			uint? freeMulligans = default,
			uint? maxHandSize = default,
			ShuffleRestriction? shuffleRestriction = default,
			TimerPackage? timers = default,
			uint? landsPerTurn = default,
			IReadOnlyList<TeamConfig> teams = default)
		{
			Name = name ?? baseConfig.Name;
			Version = version ?? baseConfig.Version;
			BattlefieldSelection = battlefieldSelection ?? baseConfig.BattlefieldSelection;
			GameType = gameType ?? baseConfig.GameType;
			GameVariant = gameVariant ?? baseConfig.GameVariant;
			WinCondition = winCondition ?? baseConfig.WinCondition;
			MulliganType = mulliganType ?? baseConfig.MulliganType;
			UseSpecifiedSeed = useSpecifiedSeed ?? baseConfig.UseSpecifiedSeed;
			RngSeed = rngSeed ?? baseConfig.RngSeed;
			FreeMulligans = freeMulligans ?? baseConfig.FreeMulligans;
			MaxHandSize = maxHandSize ?? baseConfig.MaxHandSize;
			ShuffleRestriction = shuffleRestriction ?? baseConfig.ShuffleRestriction;
			Timers = timers ?? baseConfig.Timers;
			LandsPerTurn = landsPerTurn ?? baseConfig.LandsPerTurn;
			Teams = teams ?? baseConfig.Teams;
			(MyTeamIdx, MyPlayerIdx) = FindThisPlayer(Teams);
		}
		/// <summary>
		/// Scans every player without stopping early, so if several players have PlayerType You,
		/// the last one found wins. For example, teams [[Human],[You],[You]] give (2, 0). The
		/// result is (-1, -1) when there is no such player.
		/// </summary>
		private static (int MyTeamIdx, int MyPlayerIdx) FindThisPlayer(IReadOnlyList<TeamConfig> teams)
		{
			int myTeamIdx = -1;
			int myPlayerIdx = -1;
			for (int tIdx = 0; tIdx < teams.Count; tIdx++)
			{
				var teamConfig = teams[tIdx];
				for (int pIdx = 0; pIdx < teamConfig.Players.Count; pIdx++)
					if (teamConfig.Players[pIdx].PlayerType == PlayerType.You)
					{
						myTeamIdx = tIdx;
						myPlayerIdx = pIdx;
					}
			}
			return (myTeamIdx, myPlayerIdx);
		}
		/// <summary>
		/// Seats are numbered from 1 in team order and then player order, and the first player
		/// marked StartingPlayer wins. For teams [[A],[B starting]], A is seat 1 and B is seat 2,
		/// so the result is 2. The result is 0 when no player is marked.
		/// </summary>
		public uint StartingSeatId()
		{
			uint seatId = 0u;
			foreach (TeamConfig team in Teams)
			{
				foreach (PlayerConfig player in team.Players)
				{
					seatId++;
					if (player.StartingPlayer)
					{
						return seatId;
					}
				}
			}
			return 0;
		}
		/// <summary>
		/// Uses the same seat numbering as StartingSeatId but looks for PlayerType You, and it
		/// returns the first match. It returns 0 when there is none.
		/// </summary>
		public uint CreatorSeatId()
		{
			uint seatId = 0u;
			foreach (TeamConfig team in Teams)
			{
				foreach (PlayerConfig player in team.Players)
				{
					seatId++;
					if (player.PlayerType == PlayerType.You)
					{
						return seatId;
					}
				}
			}
			return 0;
		}

		/// <summary>
		/// Produces eight uint values, each built from four bytes of the shared _rng by
		/// BitConverter, which uses the machine's byte order. Every call returns a new list.
		/// </summary>
		public static IReadOnlyList<uint> CreateNewRNGSeed()
		{
			var seed = new List<uint>();
			byte[] rngbytes = new byte[4];
			for (int i = 0; i < 8; ++i)
			{
				_rng.NextBytes(rngbytes);
				seed.Add(BitConverter.ToUInt32(rngbytes, 0));
			}
			return seed;
		}

		public const uint CURRENT_VERSION = 1;

		/// <summary>
		/// A null defaultBattlefield falls back to "LGS", and null defaultTeams falls back to
		/// TeamConfig.Default. Those default teams hold only Human players, so MyPlayer is null and
		/// CreatorSeatId is 0 for them. A fresh seed is drawn on every call, but UseSpecifiedSeed
		/// is false.
		/// </summary>
		public static MatchConfig Default(IReadOnlyList<TeamConfig> defaultTeams, string defaultBattlefield)
		{
			return new MatchConfig(
						name: "Default Config",
						version: CURRENT_VERSION,
						battlefieldSelection: defaultBattlefield ?? "LGS",
						gameType: GameType.Duel,
						gameVariant: GameVariant.Normal,
						winCondition: MatchWinCondition.SingleElimination,
						mulliganType: MulliganType.London,
						useSpecifiedSeed: false,
						rngSeed: CreateNewRNGSeed(),
						freeMulligans: 1,
						maxHandSize: 7,
						shuffleRestriction: ShuffleRestriction.None,
						timers: TimerPackage.Default,
						landsPerTurn: 1,
						teams: defaultTeams ?? TeamConfig.Default()
			);
		}
		/// <summary>
		/// One Random instance shared by every CreateNewRNGSeed call, across all MatchConfig
		/// values.
		/// </summary>
		static readonly Random _rng = new Random();
	}

	public readonly struct PlayerConfig
	{
		public const string AVATAR_DEFAULT = "Avatar_Basic_AjaniGoldmane";
		public readonly string Name;
		public readonly PlayerType PlayerType;
		public readonly string PlayerId;
		public readonly DeckConfig Deck; 
		public readonly IReadOnlyList<(uint seatId, string cardId)> CardStyles;
		public readonly FamiliarStrategyType FamiliarStrategy;
		public readonly ShuffleRestriction ShuffleRestriction;
		public readonly uint StartingLife;
		public readonly uint StartingHandSize;
		public readonly bool TreeOfCongress;
		public readonly bool StartingPlayer;

		public readonly IReadOnlyList<uint> Emblems;
		public readonly string DeckDirectory;
		public readonly string Avatar;
		public readonly string Sleeve;
		public readonly (string PetCardID, string PetStyle) Pet;
		public readonly string Title;
		public readonly RankConfig Rank;

		public PlayerConfig(
			string name,
			PlayerType playerType,
			string playerId,
			DeckConfig deck,
			IReadOnlyList<(uint seatId, string cardId)> cardStyles,
			FamiliarStrategyType familiarStrategy,
			ShuffleRestriction shuffleRestriction,
			uint startingLife,
			uint startingHandSize,
			bool treeOfCongress,
			bool startingPlayer,
			IReadOnlyList<uint> emblems,
			string deckDirectory,
			string avatar,
			string sleeve,
			(string, string) pet,
			string title,
			RankConfig rank)
		{
			Name = name;
			PlayerType = playerType;
			PlayerId = playerId;
			Deck = deck;
			CardStyles = cardStyles;
			FamiliarStrategy = familiarStrategy;
			ShuffleRestriction = shuffleRestriction;
			StartingLife = startingLife;
			StartingHandSize = startingHandSize;
			TreeOfCongress = treeOfCongress;
			StartingPlayer = startingPlayer;
			// Emblems is never null after construction, because a null argument becomes an empty
			// array.
			Emblems = emblems ?? Array.Empty<uint>();
			DeckDirectory = deckDirectory;
			Avatar = avatar;
			Sleeve = sleeve;
			Pet = pet;
			Title = title;
			Rank = rank;
		}
		/// <summary>
		/// Copies every field of baseConfig and replaces only PlayerId, and only when playerId is
		/// non-null. A null Emblems is normalised to an empty array here as well.
		/// </summary>
		public PlayerConfig(
			PlayerConfig baseConfig,
			string playerId = default)
		{
			Name = baseConfig.Name;
			PlayerType = baseConfig.PlayerType;
			PlayerId = playerId ?? baseConfig.PlayerId;
			Deck = baseConfig.Deck;
			CardStyles = baseConfig.CardStyles;
			FamiliarStrategy = baseConfig.FamiliarStrategy;
			ShuffleRestriction = baseConfig.ShuffleRestriction;
			StartingLife = baseConfig.StartingLife;
			StartingHandSize = baseConfig.StartingHandSize;
			TreeOfCongress = baseConfig.TreeOfCongress;
			StartingPlayer = baseConfig.StartingPlayer;
			Emblems = baseConfig.Emblems ?? Array.Empty<uint>();
			DeckDirectory = baseConfig.DeckDirectory;
			Avatar = baseConfig.Avatar;
			Sleeve = baseConfig.Sleeve;
			Pet = baseConfig.Pet;
			Title = baseConfig.Title;
			Rank = baseConfig.Rank;
		}
		/// <summary>
		/// Returns a new PlayerConfig that differs only in Deck. The instance it is called on is
		/// unchanged.
		/// </summary>
		public PlayerConfig ModifyDeck(DeckConfig newDeck)
		{
			return new PlayerConfig(
				Name,
				PlayerType,
				PlayerId,
				newDeck,
				CardStyles,
				FamiliarStrategy,
				ShuffleRestriction,
				StartingLife,
				StartingHandSize,
				TreeOfCongress,
				StartingPlayer,
				Emblems,
				DeckDirectory,
				Avatar,
				Sleeve,
				Pet,
				Title,
				Rank
			);
		}
		//
		// Build common configs ad-hoc
		//
		public static string BotUserId(string playerId, uint seatId) => (seatId == 0 ? $"{playerId}_Familiar" : $"{playerId}_Familiar{seatId}");
		/// <summary>
		/// Any argument left null takes a default: a Human player type, an empty player id and
		/// DeckConfig.Default. The player is not the starting player, so StartingSeatId ignores it.
		/// </summary>
		public static PlayerConfig Default(PlayerType? playerType = default, string playerId = default, DeckConfig? deck = default)
		=> new PlayerConfig(
				name: "Player",
				playerType: playerType ?? PlayerType.Human,
				playerId: playerId ?? string.Empty,
				deck: deck ?? DeckConfig.Default(default),
				cardStyles: Array.Empty<(uint, string)>(),
				familiarStrategy: FamiliarStrategyType.None,
				shuffleRestriction: ShuffleRestriction.None,
				startingLife: 20,
				startingHandSize: 7,
				treeOfCongress: false,
				startingPlayer: false,
				emblems: Array.Empty<uint>(),
				deckDirectory: string.Empty,
				avatar: AVATAR_DEFAULT,
				sleeve: string.Empty,
				pet: (string.Empty, string.Empty),
				title: "NoTitle",
				rank: RankConfig.Default
				);
	}

	public readonly struct RankConfig
	{
		public readonly int Class;
		public readonly int Tier;
		public readonly float MythicPercent;
		public readonly int MythicPlacement;
		public RankConfig(int rankClass, int rankTier, float mythicPercent, int mythicPlacement)
		{
			Class = rankClass;
			Tier = rankTier;
			MythicPercent = mythicPercent;
			MythicPlacement = mythicPlacement;
		}
		/// <summary>
		/// All fields are zero except Class, which is -1.
		/// </summary>
		public static RankConfig Default => new RankConfig(-1, 0, 0f, 0);
	}

	public readonly struct TeamConfig
	{
		public readonly IReadOnlyList<PlayerConfig> Players;
		public TeamConfig(IReadOnlyList<PlayerConfig> players)
		{
			Players = players;
		}
		/// <summary>
		/// Builds two teams with one PlayerConfig.Default each. A new list is allocated on every
		/// call, so callers can't share or change the same instance.
		/// </summary>
		public static IReadOnlyList<TeamConfig> Default()
		{
			return new List<TeamConfig> {
				new TeamConfig(new List<PlayerConfig>{ PlayerConfig.Default() }),
				new TeamConfig(new List<PlayerConfig>{ PlayerConfig.Default() })
			};
		}
	}
}
