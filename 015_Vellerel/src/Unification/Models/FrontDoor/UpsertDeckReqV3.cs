/*
 * Same shape as UpsertDeckReqV2 except that the summary uses the V3 type.
 */
using SelbeRel.Enums.Deck;
using Vellerel.Unification.Models.Deck;

namespace Vellerel.Unification.Models.FrontDoor;

public class UpsertDeckReqV3
{
	public DTO_DeckSummaryV3 Summary;

	public Vellerel.Unification.Models.Deck.Deck Deck;

	public DeckActionType ActionType;
}
