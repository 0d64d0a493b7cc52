/*
 * Small payload classes for event UI components, several of them serializing enums as member names
 * through StringEnumConverter. Many have the same fields as the *DisplayData and *WidgetData
 * classes in the Events namespace, for example AvgQueueTimeData and AvgQueueTimeDisplayData.
 * EventComponentData uses LocalizedTextData, ChestWidgetData and ObjectiveTrackData from here.
 * ObjectiveTrackData lists EventChestDescription entries, each pairing a ChestDescription with a
 * win count.
 */
using System;
using Vellerel.Unification.Models.Event;
using Vellerel.Unification.Models.Events;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using SelbeRel.Enums.Event;

namespace Vellerel.Unification.Models.Events.Components
{
	public class AvgQueueTimeData
	{
		public int Seconds;
	}
	public class BoosterPacksData
	{
		[JsonConverter(typeof(StringEnumConverter))]
		public CardGrantTime CardGrantTime;
		public List<uint> CollationIds;
	}
	public class CardsData
	{
		public List<uint> GrpIds;
		public string HeaderLocKey;
		public string DescriptionLocKey;
	}
	public class CashTournamentData
	{
		public string LocKey;
		public string LinkedEventName;
	}
	public class ChestWidgetData
	{
		public string CardSkin;
	}
	public class DirectGameData
	{
		public Dictionary<string, string> DirectGameFormats = new Dictionary<string, string>();
	}
	public class DraftData
	{
		public int TimeoutWarnSec;
		public int TimeoutDiscoSec;
	}
	public class EmblemData
	{
		public List<uint> EmblemIDs;

	}
	/// <summary>
	/// Wins is unsigned, so it can never be negative.
	/// </summary>
	public class EventChestDescription
	{
		public ChestDescription ChestDescription;
		public uint Wins;
	}
	public class InspectPreconDecksData
	{
		public List<Guid> DeckIds;
	}

	/// <summary>
	/// Has no fields, unlike InspectSingleDeckWidgetData, which holds a DeckInfo.
	/// </summary>
	public class InspectSingleDeckData
	{
	}
	public class LocalizedTextData
	{
		public string LocKey;
	}
	public class LossDetailsData
	{
		public int Games;
		[JsonConverter(typeof(StringEnumConverter))]
		public LossDetailsType LossDetailsType;
	}
	public class ObjectiveTrackData
	{
		public List<EventChestDescription> ChestDescriptions;
	}
	public class SelectedDeckData
	{
		[JsonConverter(typeof(StringEnumConverter))]
		public DeckButtonBehavior DeckButtonBehavior;
		public bool ShowCopyDeckButton;
	}
	public class SpotlightData
	{
		public uint GrpID;
	}
	public class ViewCardPoolData
	{
		public List<uint> CardPool;
	}
}
