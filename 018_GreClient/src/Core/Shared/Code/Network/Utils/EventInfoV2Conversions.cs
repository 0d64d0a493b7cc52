/*
 * Rebuilds an EventInfoV2 as an EventInfoV3. The boolean switches become a list of flags, past
 * entries are summed per purchase currency, entry fees are copied into the newer fee type, and
 * display fields move into EventUXInfo. Event tags always start empty, and a missing
 * ModuleGlobalData gives no fees, no deck-select format and a rank of None.
 */
using System.Collections.Generic;
using System.Linq;
using SelbeRel.Enums.Event;
using Vellerel.EVVAVEX;
using SelbeRel.Enums.Format;
using SelbeRel.Enums.Store;
using Vellerel.Unification.Models.Events;
using EventInfoFlag = Vellerel.Unification.Models.Events.EventInfoFlag;
using EventEntryFee = Vellerel.EVVAVEX.EventEntryFee;

namespace Core.Shared.Code.Network.Utils
{
	/// <summary>
	/// The older client event model in the form the event services use now. The enums of the two
	/// models match member for member (a format of Invalid is None); an undefined event blade is
	/// the event page.
	/// </summary>
	public static class EventInfoV2Conversions
	{
		public static EventInfoV3 ConvertToV3(this EventInfoV2 info)
		{
			// Flags are added in a fixed order, and only for switches that are true.
			var flags = new List<EventInfoFlag>();
			if (info.DoesUpdateQuests) flags.Add(EventInfoFlag.UpdateQuests);
			if (info.DoesUpdateDailyWeeklyRewards) flags.Add(EventInfoFlag.UpdateDailyWeeklyRewards);
			if (info.IsArenaPlayModeEvent) flags.Add(EventInfoFlag.IsArenaPlayModeEvent);
			if (info.SkipValidation) flags.Add(EventInfoFlag.SkipDeckValidation);
			if (info.AllowUncollectedCards) flags.Add(EventInfoFlag.AllowUncollectedCards);

			// Token types are not set; only quantities are kept.
			var pastEntries = new Dictionary<PurchaseCurrency, TokenTypeAndQuantity>();
			foreach (var entry in info.PastEntries ?? new Dictionary<EventEntryCurrencyType, int>())
			{
				var currency = entry.Key.ToPurchaseCurrency();
				// Two entry currencies that map to the same purchase currency are summed. For
				// example, 2 entries in one and 3 in another give a Quantity of 5.
				pastEntries[currency] = new TokenTypeAndQuantity { Quantity = (pastEntries.TryGetValue(currency, out var had) ? had.Quantity : 0) + entry.Value };
			}

			// Missing layout options count as Undefined.
			var blade = info.UILayoutOptions?.EventBladeBehavior ?? LayoutEventBladeBehavior.Undefined;
			// Apart from Undefined, blade values move down by one member, so layout value n
			// becomes event blade value n-1.
			return new EventInfoV3
			{
				InternalEventName = info.InternalEventName,
				EventState = (ActiveState)(int)info.EventState,
				FormatType = (EFormatType)(int)info.FormatType,
				StartTime = info.StartTime,
				LockedTime = info.LockedTime,
				ClosedTime = info.ClosedTime,
				Flags = flags,
				EventTags = new List<EventTag>(),
				PastEntries = pastEntries,
				EntryFees = (info.ModuleGlobalData?.EntryFees ?? new List<EventEntryFee>()).Select(fee => new Vellerel.Unification.Models.Event.EventEntryFee
				{
					CurrencyType = fee.CurrencyType.ToPurchaseCurrency(),
					Quantity = fee.Quantity,
					MaxUses = fee.MaxUses,
					ReferenceId = fee.ReferenceId
				}).ToList(),
				EventUXInfo = new EventUXInfo
				{
					PublicEventName = info.PublicEventName,
					DisplayPriority = info.DisplayPriority,
					Group = info.Group,
					Parameters = info.Parameters,
					EventBladeBehavior = blade == LayoutEventBladeBehavior.Undefined ? EventBladeBehavior.EventPage : (EventBladeBehavior)((int)blade - 1),
					DeckSelectFormat = info.ModuleGlobalData?.DeckSelect
				},
				MinimumRank = (SelbeRel.Enums.Event.ERankingClassType)(int)(info.ModuleGlobalData?.MinimumRank ?? Vellerel.Mtga.FrontDoorModels.RankingClassType.None)
			};
		}
	}
}
