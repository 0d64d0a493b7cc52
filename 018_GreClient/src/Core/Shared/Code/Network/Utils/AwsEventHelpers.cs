/*
 * Converts between event-service models and the client's event models. Two extension methods map
 * entry currencies in each direction, ToUILayoutInfo copies a layout with enum casts, and
 * ConvertToEventsList assembles the client event list. That list takes server events through
 * ServiceWrapperHelpers, adds one locally built challenge event when the response carries a
 * challenges entry, and builds an EventInfoV2 for each AI bot match, upgrading the locally built
 * ones with ConvertToV3. The order is server events first, then the challenge event, then bot
 * matches.
 */
using EventPage.Components.NetworkModels;
using System;
using System.Collections.Generic;
using SelbeRel.Enums.Store;
using SelbeRel.Enums.UILayout;
using Vellerel.Mtga.FrontDoorModels;
using Alvivik.Mtga.Cards.Database;
using EventInfoV3 = Vellerel.Unification.Models.Events.EventInfoV3;
using ServiceWrapperHelpers = Alvivik.Mtga.Network.ServiceWrappers.ServiceWrapperHelpers;

namespace Core.Shared.Code.Network.Utils
{
	public static class AwsEventHelpers
	{
		/// <summary>
		/// Free and None both become PurchaseCurrency.None, so this mapping is not one-to-one; any
		/// value without a case throws ArgumentOutOfRangeException.
		/// </summary>
		public static PurchaseCurrency ToPurchaseCurrency(this Vellerel.EVVAVEX.EventEntryCurrencyType eventCurrency)
		{
			switch (eventCurrency)
			{
				case Vellerel.EVVAVEX.EventEntryCurrencyType.Gold:
					return PurchaseCurrency.Gold;
				case Vellerel.EVVAVEX.EventEntryCurrencyType.Gem:
					return PurchaseCurrency.Gem;
				case Vellerel.EVVAVEX.EventEntryCurrencyType.SealedToken:
					return PurchaseCurrency.SealedToken;
				case Vellerel.EVVAVEX.EventEntryCurrencyType.DraftToken:
					return PurchaseCurrency.DraftToken;
				case Vellerel.EVVAVEX.EventEntryCurrencyType.Free:
					return PurchaseCurrency.None;
				case Vellerel.EVVAVEX.EventEntryCurrencyType.None:
					return PurchaseCurrency.None;
				case Vellerel.EVVAVEX.EventEntryCurrencyType.EventToken:
					return PurchaseCurrency.EventToken;
				default:
					throw new ArgumentOutOfRangeException(nameof(eventCurrency), eventCurrency, null);
			}
		}

		/// <summary>
		/// Inverse of ToPurchaseCurrency except that PurchaseCurrency.None becomes Free: converting
		/// EventEntryCurrencyType.None to PurchaseCurrency and back gives Free, not None. Values
		/// without a case throw with a message naming the value.
		/// </summary>
		public static Vellerel.EVVAVEX.EventEntryCurrencyType ToEventEntryCurrency(this PurchaseCurrency eventCurrency)
		{
			switch (eventCurrency)
			{
				case PurchaseCurrency.None:
					return Vellerel.EVVAVEX.EventEntryCurrencyType.Free;
				case PurchaseCurrency.Gold:
					return Vellerel.EVVAVEX.EventEntryCurrencyType.Gold;
				case PurchaseCurrency.Gem:
					return Vellerel.EVVAVEX.EventEntryCurrencyType.Gem;
				case PurchaseCurrency.SealedToken:
					return Vellerel.EVVAVEX.EventEntryCurrencyType.SealedToken;
				case PurchaseCurrency.DraftToken:
					return Vellerel.EVVAVEX.EventEntryCurrencyType.DraftToken;
				case PurchaseCurrency.EventToken:
					return Vellerel.EVVAVEX.EventEntryCurrencyType.EventToken;
				default:
					throw new ArgumentOutOfRangeException($"Can't convert PurchaseCurrency {eventCurrency} to EventEntryCurrencyType!");
			}
		}

		/// <summary>
		/// Copies a layout field by field; the three behavior enums are cast, which keeps the
		/// underlying number, so each member must have the same number in both enum types or the
		/// cast lands on a different or undefined member.
		/// </summary>
		public static Vellerel.EVVAVEX.UILayoutInfo ToUILayoutInfo(this Vellerel.Unification.Models.Event.UILayout layout)
		{
			var layoutInfo = new Vellerel.EVVAVEX.UILayoutInfo();
			layoutInfo.DeckButtonBehavior = layout.DeckButtonBehavior;
			layoutInfo.EventBladeBehavior = (Vellerel.EVVAVEX.LayoutEventBladeBehavior)layout.EventBladeBehavior;
			layoutInfo.ResignBehavior = (Vellerel.EVVAVEX.LayoutResignBehavior)layout.ResignBehavior;
			layoutInfo.TemplateName = layout.TemplateName;
			layoutInfo.WinTrackBehavior = (Vellerel.EVVAVEX.LayoutWinTrackBehavior)layout.WinTrackBehavior;

			return layoutInfo;
		}

		/// <summary>
		/// Builds an active constructed event for an AI bot match; only the names, deck format and
		/// display priority come from the match, and every other field is fixed here.
		/// </summary>
		private static Vellerel.EVVAVEX.EventInfoV2 ConvertToEventInfoV2(Vellerel.Unification.Models.Event.ActiveAiBotMatch activeEvent)
		{
			var eventInfo = new Vellerel.EVVAVEX.EventInfoV2();
			eventInfo.PublicEventName = activeEvent.PublicEventName;
			eventInfo.InternalEventName = activeEvent.InternalEventName;
			eventInfo.EventState = EVVAVEXEventState.Active;
			eventInfo.FormatType = MDNEFormatType.Constructed;

			var module = new Vellerel.EVVAVEX.ModuleInfo();
			module.MinimumRank = RankingClassType.None;
			module.EntryFees = new List<Vellerel.EVVAVEX.EventEntryFee>();
			// One default-constructed fee, which by EventEntryFee's initializers has Quantity 0,
			// CurrencyType None and null MaxUses and ReferenceId.
			module.EntryFees.Add(new Vellerel.EVVAVEX.EventEntryFee());
			module.DeckSelect = activeEvent.Format;
			module.RankUpdateType = null;
			module.CollationIds = new List<uint>();
			module.CardPool = new List<uint>();
			module.Prizes = new List<Guid>();
			module.Items = new List<System.Guid>();
			eventInfo.ModuleGlobalData = module;

			// Start time is DateTime.MinValue and lock and close times are DateTime.MaxValue, so
			// the times never bound the event.
			eventInfo.StartTime = DateTime.MinValue;
			eventInfo.LockedTime = DateTime.MaxValue;
			eventInfo.ClosedTime = DateTime.MaxValue;

			eventInfo.PastEntries = new Dictionary<Vellerel.EVVAVEX.EventEntryCurrencyType, int>();

			eventInfo.DisplayPriority = activeEvent.DisplayPriority;
			eventInfo.IsArenaPlayModeEvent = true;
			eventInfo.Emblems = new List<uint>();

			var layoutInfo = new Vellerel.EVVAVEX.UILayoutInfo();
			// The layout template name reuses the internal event name; the blade shows a queue and
			// the deck button opens the collection.
			layoutInfo.TemplateName = activeEvent.InternalEventName;
			layoutInfo.ResignBehavior = Vellerel.EVVAVEX.LayoutResignBehavior.Undefined;
			layoutInfo.WinTrackBehavior = Vellerel.EVVAVEX.LayoutWinTrackBehavior.Undefined;
			layoutInfo.EventBladeBehavior = Vellerel.EVVAVEX.LayoutEventBladeBehavior.Queue;
			layoutInfo.DeckButtonBehavior = LayoutDeckButtonBehavior.Collection;
			eventInfo.UILayoutOptions = layoutInfo;

			eventInfo.SkipValidation = false;
			// Unlike the challenge event, bot matches update quests, while daily and weekly
			// rewards stay off for both.
			eventInfo.DoesUpdateQuests = true;
			eventInfo.DoesUpdateDailyWeeklyRewards = false;
			eventInfo.AllowUncollectedCards = false;

			eventInfo.Parameters = new Dictionary<string, string>();

			return eventInfo;
		}

		/// <summary>
		/// Builds the single challenge event from constants only, under the internal name
		/// "DirectGame"; compared with a bot match it has no public name, an empty deck selection,
		/// quests off, a hidden blade and deck button, and is not marked as an Arena play mode
		/// event.
		/// </summary>
		private static Vellerel.EVVAVEX.EventInfoV2 GetChallengeEvent()
		{
			var challengeEvent = new Vellerel.EVVAVEX.EventInfoV2();
			challengeEvent.InternalEventName = "DirectGame";
			challengeEvent.EventState = EVVAVEXEventState.Active;
			challengeEvent.FormatType = MDNEFormatType.Constructed;

			var module = new Vellerel.EVVAVEX.ModuleInfo();
			module.MinimumRank = RankingClassType.None;
			module.EntryFees = new List<Vellerel.EVVAVEX.EventEntryFee>();
			module.EntryFees.Add(new Vellerel.EVVAVEX.EventEntryFee());
			module.DeckSelect = "";
			module.RankUpdateType = null;
			module.CollationIds = new List<uint>();
			module.CardPool = new List<uint>();
			module.Prizes = new List<Guid>();
			module.Items = new List<System.Guid>();
			challengeEvent.ModuleGlobalData = module;

			challengeEvent.StartTime = DateTime.MinValue;
			challengeEvent.LockedTime = DateTime.MaxValue;
			challengeEvent.ClosedTime = DateTime.MaxValue;

			challengeEvent.PastEntries = new Dictionary<Vellerel.EVVAVEX.EventEntryCurrencyType, int>();

			// Fixed priority here, whereas bot matches take theirs from the server.
			challengeEvent.DisplayPriority = 99999;
			challengeEvent.IsArenaPlayModeEvent = false;
			challengeEvent.Emblems = new List<uint>();

			var layoutInfo = new Vellerel.EVVAVEX.UILayoutInfo();
			layoutInfo.TemplateName = challengeEvent.InternalEventName;
			layoutInfo.ResignBehavior = Vellerel.EVVAVEX.LayoutResignBehavior.Undefined;
			layoutInfo.WinTrackBehavior = Vellerel.EVVAVEX.LayoutWinTrackBehavior.Undefined;
			layoutInfo.EventBladeBehavior = Vellerel.EVVAVEX.LayoutEventBladeBehavior.Hidden;
			layoutInfo.DeckButtonBehavior = LayoutDeckButtonBehavior.Hidden;
			challengeEvent.UILayoutOptions = layoutInfo;

			challengeEvent.SkipValidation = false;
			challengeEvent.DoesUpdateQuests = false;
			challengeEvent.DoesUpdateDailyWeeklyRewards = false;
			challengeEvent.AllowUncollectedCards = false;

			challengeEvent.Parameters = new Dictionary<string, string>();

			return challengeEvent;
		}

		/// <summary>
		/// Each of the three sections is checked for null on its own, so a null response yields an
		/// empty list and a partial response yields only the parts present.
		/// </summary>
		public static List<EventInfoV3> ConvertToEventsList(ICardDataProvider cardDatabase, Vellerel.Unification.Models.Event.ActiveEventsResponseV2 response)
		{
			var modelEvents = new List<EventInfoV3>();


			if (response?.Events != null)
			{
				foreach (var item in response.Events)
				{
					modelEvents.Add(ServiceWrapperHelpers.ConvertToClientEventModelV3(item, cardDatabase));
				}
			}

			// Only the presence of Challenges matters; its contents are never read, so even an
			// empty list adds exactly one challenge event.
			if (response?.Challenges != null)
			{
				// Here we are handling Challenges, which is a hard-coded,
				// client-only Event, so we  add it manually
				var challengeEvent = GetChallengeEvent();
				modelEvents.Add(challengeEvent.ConvertToV3());
			}

			if (response?.AiBotMatches != null)
			{
				foreach (var item in response.AiBotMatches)
				{
					// Each bot match becomes its own event, appended in response order after the
					// challenge event.
					var convertedEvent = ConvertToEventInfoV2(item);
					modelEvents.Add(convertedEvent.ConvertToV3());
				}
			}


			return modelEvents;
		}
	}
}
