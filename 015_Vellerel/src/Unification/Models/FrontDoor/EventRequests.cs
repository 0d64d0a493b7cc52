/*
 * Request bodies for event actions, nearly all keyed by event name. JoinEventReq also carries
 * entry currency type and amount paid, a custom token id and an event choice. The three SetDeckReq
 * versions share event name and deck and differ only in their summary type. GetActiveEventsReq and
 * GetCoursesReq have no fields.
 */
using System;
using SelbeRel.Enums.Store;
using Vellerel.Unification.Models.Deck;

namespace Vellerel.Unification.Models.FrontDoor;

public class GetActiveEventsReqV2
{
	public int CacheVersion;

	public bool ShowAllEvents;
}
public class JoinEventReq
{
	public string EventName;

	public PurchaseCurrency EntryCurrencyType;

	public int EntryCurrencyPaid;

	public string CustomTokenId;

	public string EventChoice;

	public bool DebugIgnoreEntryLimits;
}
public class DropEventReq
{
	public string EventName;
}
public class ResignEventReq
{
	public string EventName;
}
/// <summary>
/// Obsolete only as a warning, so callers still compile; SetDeckReqV2 and SetDeckReqV3 carry the
/// same fields with newer summary types.
/// </summary>
[Obsolete("https://tracker.example/browse/EVVAVEX-105648", false)]
public class SetDeckReq
{
	public string EventName;

	public DTO_DeckSummary Summary;

	public Vellerel.Unification.Models.Deck.Deck Deck;
}
public class SetDeckReqV2
{
	public string EventName;

	public DTO_DeckSummaryV2 Summary;

	public Vellerel.Unification.Models.Deck.Deck Deck;
}
public class SetDeckReqV3
{
	public string EventName;

	public DTO_DeckSummaryV3 Summary;

	public Vellerel.Unification.Models.Deck.Deck Deck;
}
public class GetChoicesReq
{
	public string EventName;
}
public class SetChoiceReq
{
	public string EventName;

	public string ChoiceSelection;
}
public class SetJumpStartPacketReq
{
	public string EventName;

	public string ChoiceSelection;
}
public class EnterPairingReq
{
	public string EventName;

	public string EventCode;
}
public class LeavePairingReq
{
	public string EventName;
}
public class ClaimPrizeReq
{
	public string EventName;
}
public class GetActiveEventsReq
{
}
public class GetCoursesReq
{
}
