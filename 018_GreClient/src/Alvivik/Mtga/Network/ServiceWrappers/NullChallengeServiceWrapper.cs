/*
 * Stands in for the challenge service: every request resolves at once with an empty response and
 * nothing is sent to a server. Only challenge notifications pass through. When a front door
 * wrapper is given, the constructor subscribes to its AWS connection's notification event and
 * re-raises each notification through OnChallengeNotification. Dispose undoes that subscription
 * and drops all listeners, so after Dispose no notification reaches old subscribers. With a null
 * wrapper nothing is subscribed and the event never fires.
 */
using System;
using Google.Protobuf.WellKnownTypes;
using SelbeRel.Enums.Carousel;
using SelbeRel.Enums.Match;
using SelbeRel.Models.Network;
using SelbeRel.Promises;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
    public class NullChallengeServiceWrapper : IChallengeServiceWrapper, IDisposable
    {
        /// <summary>
        /// Kept only so Dispose can unsubscribe from the same connection it subscribed to; null
        /// when no wrapper was given or after Dispose.
        /// </summary>
        private FrontDoorConnectionAWS _fdc;
        
        public NullChallengeServiceWrapper(IFrontDoorConnectionServiceWrapper fdc)
        {
            if (fdc != null)
            {
                // Uses the wrapper's FDCAWS connection, not the wrapper itself, as the source of
                // notifications.
                _fdc = fdc.FDCAWS;
                // This subscription keeps the handler alive on the connection until Dispose
                // removes it.
                _fdc.OnMsg_ChallengeNotification += FwdChallengeNotification;
            }
        }
        
        /// <summary>
        /// Unsubscribes before clearing _fdc, since after _fdc is null the handler could no longer
        /// be removed. A second call finds _fdc null and only clears the event again.
        /// </summary>
        public void Dispose()
        {
            if (_fdc != null)
            {
                _fdc.OnMsg_ChallengeNotification -= FwdChallengeNotification;
            }
            OnChallengeNotification = null;
            _fdc = null;
        }
        
        /// <summary>
        /// The null-conditional call lets notifications arrive with no subscribers without
        /// throwing.
        /// </summary>
        private void FwdChallengeNotification(ChallengeNotification challengeNotification)
        {
            OnChallengeNotification?.Invoke(challengeNotification);
        }
        
        public event Action<ChallengeNotification> OnChallengeNotification;

        /// <summary>
        /// The null service holds no challenges: every request answers at once with an empty response.
        /// </summary>
        public Promise<ChallengeStatusResp> ChallengeJoin(string challengeId) => new SimplePromise<ChallengeStatusResp>(new ChallengeStatusResp());

        public Promise<ChallengeStatusResp> ChallengeCreate(string challengeName, string challengePassword) => new SimplePromise<ChallengeStatusResp>(new ChallengeStatusResp());

        public Promise<ChallengeMessageResp> ChallengeSendMessage(string challengeId, string message) => new SimplePromise<ChallengeMessageResp>(new ChallengeMessageResp());

        public Promise<ChallengeStatusResp> ChallengeExit(string challengeId) => new SimplePromise<ChallengeStatusResp>(new ChallengeStatusResp());

        /// <summary>
        /// A new BoolValue holds false, so invites always report false.
        /// </summary>
        public Promise<BoolValue> ChallengeInvite(string challengeId, string playerId) => new SimplePromise<BoolValue>(new BoolValue());

        public Promise<ChallengeStatusResp> ChallengeClose(string challengeId) => new SimplePromise<ChallengeStatusResp>(new ChallengeStatusResp());

        public Promise<ChallengeStatusResp> ChallengeKick(string challengeId, string playerId) => new SimplePromise<ChallengeStatusResp>(new ChallengeStatusResp());

        public Promise<ChallengeStatusResp> ChallengeReady(string challengeId, Guid deckId) => new SimplePromise<ChallengeStatusResp>(new ChallengeStatusResp());

        public Promise<ChallengeStatusResp> ChallengeUnready(string challengeId) => new SimplePromise<ChallengeStatusResp>(new ChallengeStatusResp());

        public Promise<ChallengeStatusResp> ChallengeLaunch(string challengeId) => new SimplePromise<ChallengeStatusResp>(new ChallengeStatusResp());

        public Promise<ChallengeStatusResp> ChallengeIssue(string challengeId, string challengeName, string deckId) => new SimplePromise<ChallengeStatusResp>(new ChallengeStatusResp());

        /// <summary>
        /// The settings arguments, including the default challengeLimit of 2, are ignored like all
        /// other inputs.
        /// </summary>
        public Promise<ChallengeStatusResp> ChallengeSetSettings(string challengeId, string challengeName, PlayFirst playFirst, MatchWinCondition winCondition, int challengeLimit = 2) => new SimplePromise<ChallengeStatusResp>(new ChallengeStatusResp());

        public Promise<ChallengeStatusResp> ChallengeSetPlayerSettings(string challengeId, int teamId) => new SimplePromise<ChallengeStatusResp>(new ChallengeStatusResp());

        /// <summary>
        /// Reconnect finds nothing to restore and returns a response with no data set.
        /// </summary>
        public Promise<ChallengeReconnectAllResp> ChallengeReconnectAll() => new SimplePromise<ChallengeReconnectAllResp>(new ChallengeReconnectAllResp());
    }
}
