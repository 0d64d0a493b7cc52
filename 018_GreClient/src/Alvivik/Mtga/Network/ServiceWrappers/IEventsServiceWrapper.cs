/*
 * Event participation on the client: joining and paying, submitting decks and choices, claiming
 * prizes, dropping or resigning, queuing for matches and pods, and running human and bot drafts.
 * Most course-changing calls resolve to an ICourseInfoWrapper. Draft picks resolve to PickResponse
 * or ClientBotDraftResponse. Draft and pod-queue notifications are delivered through callbacks
 * that callers add and remove with matching method pairs.
 */
using System;
using System.Collections.Generic;
using EventPage.Components.NetworkModels;
using SelbeRel.Promises;
using Vellerel.EVVAVEX;
using Vellerel.Mtga.Decks;
using Vellerel.Mtga.FrontDoorModels;
using Vellerel.Unification.Models.Draft;
using Vellerel.Unification.Models.Event;
using Vellerel.Unification.Models.Events;
using Alvivik.Mtga.Cards.Database;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface IEventsServiceWrapper
	{
		List<ClientDynamicFilterTag> DynamicFilterTags { get; }

		Promise<ICourseInfoWrapper> JoinAndPay(string internalEventName, EventEntryCurrencyType currency, int currencyAmount, string tokenId, string eventChoice, bool debugIgnoreEntryLimits);

		Promise<ICourseInfoWrapper> SubmitEventDeck(string internalEventName, Client_Deck deck);

		Promise<ICourseInfoWrapper> SetChoice(string internalEventName, string choice);

		Promise<ICourseInfoWrapper> SubmitEventChoice(string internalEventName, string choice, ChoiceType type);

		Promise<ICourseInfoWrapper> SubmitEventDeckFromChoices(string internalEventName, string deckId);

		Promise<ICourseInfoWrapper> ResignFromEvent(string internalEventName);

		Promise<ICourseInfoWrapper> DropFromEvent(string internalEventName);

		Promise<ICourseInfoWrapper> GetEventCourse(string internalEventName);

		Promise<ICourseInfoWrapper> ClaimNoGatePrize(string internalEventName);

		Promise<ICourseInfoWrapper> ClaimPrize(string internalEventName);

		Promise<string> JoinNewMatchQueue(string internalEventName);

		Promise<ActiveEventsResponseV2> GetEvents();

		/// <summary>
		/// Unlike GetEvents, which resolves to an ActiveEventsResponseV2, this call takes a card
		/// data provider and a showAllEvents flag and resolves to a list of EventInfoV3.
		/// </summary>
		Promise<List<EventInfoV3>> GetAllEvents(ICardDataProvider cardDatabase, bool showAllEvents);

		Promise<List<ICourseInfoWrapper>> GetEventCourses();

		Promise<ICourseInfoWrapper> TryRejoinHumanDraft(string internalEventName);

		Promise<ICourseInfoWrapper> CompleteDraft(string internalEventName, bool botDraft);

		Promise<ICourseInfoWrapper> ReadyDraft(string internalEventName, string draftId);

		/// <summary>
		/// Human draft calls are addressed by draftId, while the bot draft calls below use
		/// internalEventName; both give the pick position as packNumber and pickNumber.
		/// </summary>
		Promise<PickResponse> MakeHumanDraftPick(string draftId, List<int> cardIds, int packNumber, int pickNumber);

		Promise<PickResponse> PlayerDraftReserveCard(string draftId, List<int> cardIds, int packNumber, int pickNumber);

		Promise<PickResponse> PlayerDraftClearReservedCards(string draftId);

		Promise<TablePacksResponse> GetHumanDraftTablePacks(string draftId);

		/// <summary>
		/// Resolves to Unit, which carries no data beyond completion.
		/// </summary>
		Promise<Unit> JoinNewPodQueue(string internalEventName);

		Promise<ModuleResponse> DropFromAllPodQueues();

		Promise<ICourseInfoWrapper> CreateBotDraft(string internalEventName);

		Promise<ClientBotDraftResponse> GetBotDraftStatus(string internalEventName);

		Promise<ClientBotDraftResponse> MakeBotDraftPick(string internalEventName, List<int> cardIds, int packNumber, int pickNumber);

		void AddDraftNotificationCallback(Action<DraftNotification> callback);

		void RemoveDraftNotificationCallback(Action<DraftNotification> callback);

		void AddPodQueueNotificationCallback(Action<PodQueueNotification> callback);

		void RemovePodQueueNotificationCallback(Action<PodQueueNotification> callback);

		/// <summary>
		/// Synchronous, unlike the other data calls: returns a course list from the supplied
		/// courses and events rather than a promise.
		/// </summary>
		List<ICourseInfoWrapper> CreateCoursesForJoinState(List<ICourseInfoWrapper> courseInfoList, List<EventInfoV3> events);

		Promise<bool> GetJoinEventQueueStatus();
	}
}
