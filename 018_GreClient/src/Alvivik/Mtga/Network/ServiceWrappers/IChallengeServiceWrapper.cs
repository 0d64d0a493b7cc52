/*
 * Challenge operations (create, join, invite, kick, ready a deck, configure, launch and close),
 * each returning a promise. Most resolve to a ChallengeStatusResp; Invite resolves to a protobuf
 * BoolValue, SendMessage and ReconnectAll to their own response types. Notifications arrive
 * separately through OnChallengeNotification rather than through these promises.
 */
using System;
using Google.Protobuf.WellKnownTypes;
using SelbeRel.Enums.Match;
using SelbeRel.Models.Network;
using SelbeRel.Promises;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface IChallengeServiceWrapper
	{
		event Action<ChallengeNotification> OnChallengeNotification;
		Promise<ChallengeStatusResp> ChallengeJoin(string challengeId);
		Promise<ChallengeStatusResp> ChallengeCreate(string challengeName, string challengePassword);
		Promise<ChallengeMessageResp> ChallengeSendMessage(string challengeId, string message);
		Promise<ChallengeStatusResp> ChallengeExit(string challengeId);
		Promise<BoolValue> ChallengeInvite(string challengeId, string playerId);
		Promise<ChallengeStatusResp> ChallengeClose(string challengeId);
		Promise<ChallengeStatusResp> ChallengeKick(string challengeId, string playerId);
		Promise<ChallengeStatusResp> ChallengeReady(string challengeId, Guid deckId);
		Promise<ChallengeStatusResp> ChallengeUnready(string challengeId);
		Promise<ChallengeStatusResp> ChallengeLaunch(string challengeId);
		Promise<ChallengeStatusResp> ChallengeIssue(string challengeId, string challengeName, string deckId);
		/// <summary>
		/// challengeLimit defaults to 2, so callers who pass only the first four arguments get that
		/// limit.
		/// </summary>
		Promise<ChallengeStatusResp> ChallengeSetSettings(string challengeId, string challengeName, PlayFirst playFirst, MatchWinCondition winCondition, int challengeLimit = 2);
		Promise<ChallengeStatusResp> ChallengeSetPlayerSettings(string challengeId, int teamId);
		Promise<ChallengeReconnectAllResp> ChallengeReconnectAll();
	}
}
