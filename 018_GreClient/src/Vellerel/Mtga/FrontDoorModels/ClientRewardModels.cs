using System;
using System.Collections.Generic;
using System.Linq;
using Vellerel.EVVAVEX.Objectives;
using Vellerel.Unification.Models.Event;
using Vellerel.Unification.Models.Events;

namespace Vellerel.Mtga.FrontDoorModels
{
	/// <summary>When the daily and weekly rewards reset and what each number of wins earns.</summary>
	public class DailyWeeklyRewardSchedule
	{
		public DateTime dailyReset;
		public DateTime weeklyReset;
		public List<DailyWeeklyReward> dailyRewards;
		public List<DailyWeeklyReward> weeklyRewards;
	}

	public class DailyWeeklyReward
	{
		public int wins;
		public Client_ChestData awardDescription;
	}

	/// <summary>The reward schedule as the start data hands it on.</summary>
	public class RewardScheduleIntermediate
	{
		public DailyWeeklyRewardSchedule Schedule;

		public RewardScheduleIntermediate(DailyWeeklyRewardSchedule schedule)
		{
			Schedule = schedule;
		}
	}

	/// <summary>A quest in the older shape, whose track is a number.</summary>
	public class QuestData
	{
		public Guid questId;
		public int goal;
		public string locKey;
		public int startingProgress;
		public int endingProgress;
		public bool canSwap;
		public int questTrack;
		public ChestDescription chestDescription;
		public ClientInventoryUpdateReportItem inventoryUpdate;
	}

	/// <summary>Cards a reward adds to and removes from one of the player's decks.</summary>
	public class UpgradePacket
	{
		public Guid targetDeckId;
		public List<uint> cardsAdded;
		public List<uint> cardsRemoved;
	}

	/// <summary>A deck as the events of the third deck model send it.</summary>
	public class DeckInfoV3
	{
		public Guid id;
		public string name;
		public string format;
		public string description = "";
		public List<CardInDeck> mainDeck;
		public List<CardInDeck> sideboard;
		public List<CardInDeck> commandZone;
		public CardInDeck companion;

		/// <summary>Absent lists become empty; the result counts as loaded.</summary>
		public DeckInfo ToDeckInfo()
		{
			return new DeckInfo
			{
				id = id,
				name = name,
				format = format,
				description = description,
				mainDeck = mainDeck?.ToList() ?? new List<CardInDeck>(),
				sideboard = sideboard?.ToList() ?? new List<CardInDeck>(),
				commandZone = commandZone?.ToList() ?? new List<CardInDeck>(),
				cardSkins = new List<Vellerel.Unification.Models.Deck.CardSkin>(),
				companion = companion,
				isLoaded = true
			};
		}
	}
}
