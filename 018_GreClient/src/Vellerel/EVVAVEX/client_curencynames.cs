/*
 * Data models for the event service: a card id and count pair, an entry fee whose currency is
 * serialized as its enum name through Newtonsoft's StringEnumConverter, and EventInfoV2.
 * EventInfoV2 describes an event's names, state, format, module data, timing, layout and flags,
 * and its ToString prints four identifying fields on separate lines.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Text;
using Vellerel.EVVAVEX.Objectives;
using Vellerel.Mtga.FrontDoorModels;
using Vellerel.Unification.Models.Currency;

namespace Vellerel.EVVAVEX
{
	public struct CardAndQuantity
	{
		public CardAndQuantity(int id, int q)
		{
			grpId = id;
			quantity = q;
		}

		/// <summary>
		/// Unsigned inputs are cast without a range check, so in the default unchecked context a
		/// value above int.MaxValue becomes negative.
		/// </summary>
		public CardAndQuantity(uint id, uint q)
		{
			grpId = (int)id;
			quantity = (int)q;
		}

		public int grpId;
		public int quantity;
	}

	public class EventEntryFee
	{
		public int Quantity;
		[JsonConverter(typeof(StringEnumConverter))]
		public EventEntryCurrencyType CurrencyType = EventEntryCurrencyType.None;
		public int? MaxUses = null;
		public string ReferenceId = null;
	}

	public class EventInfoV2
	{
		public string PublicEventName;
		public string InternalEventName;
		/// <summary>
		/// Both reward flags default to true, so builders that want them off must clear them; Group
		/// defaults to an empty string rather than null.
		/// </summary>
		public bool DoesUpdateQuests = true;
		public bool DoesUpdateDailyWeeklyRewards = true;
		public EVVAVEXEventState EventState;
		public MDNEFormatType FormatType;
		public ModuleInfo ModuleGlobalData;
		public DateTime StartTime;
		public DateTime LockedTime;
		public DateTime ClosedTime;
		public Dictionary<EventEntryCurrencyType, int> PastEntries;
		public int DisplayPriority;
		public bool IsArenaPlayModeEvent;
		public List<uint> Emblems;
		public UILayoutInfo UILayoutOptions;
		public bool SkipValidation;
		public bool AllowUncollectedCards;
		public string Group = "";
		public Dictionary<string,string> Parameters;

		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.AppendLine("InternalEventName = " + InternalEventName);
			sb.AppendLine("EventState        = " + EventState.ToString());
			// FormatType is printed under the label EventType.
			sb.AppendLine("EventType         = " + FormatType.ToString());
			sb.AppendLine("PublicEventName   = " + PublicEventName);
			return sb.ToString();
		}
	}
}
