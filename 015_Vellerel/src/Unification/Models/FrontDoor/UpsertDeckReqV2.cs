/*
 * Deck upsert request pairing a V2 deck summary and a deck with a deck action type.
 */
using SelbeRel.Enums.Deck;
using Vellerel.Unification.Models.Deck;

namespace Vellerel.Unification.Models.FrontDoor;

public class UpsertDeckReqV2
{
	public DTO_DeckSummaryV2 Summary;

	public Vellerel.Unification.Models.Deck.Deck Deck;

	public DeckActionType ActionType;
}
