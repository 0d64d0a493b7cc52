/*
 * Challenge request carrying a challenge name, the opponent's display name, a play-first choice, a
 * match win condition and the deck Guid to use.
 */
using System;
using SelbeRel.Enums.Match;
using Vellerel.Unification.Models.DirectChallenge;

namespace Vellerel.Unification.Models.FrontDoor;

public class IssueChallengeReq
{
	public string ChallengeName;

	public string OpponentDisplayName;

	public EPlayFirst PlayFirst;

	public MatchWinCondition WinCondition;

	public Guid DeckId;
}
