/*
 * Builds an AI bot match request from the player's deck and an optional bot deck id string, then
 * sends it over the front door connection. The caller gets a promise of the string reply.
 */
using System;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using Vellerel.Mtga.FrontDoorModels;
using Vellerel.Unification.Models.Events;
using Vellerel.Unification.Models.FrontDoor;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
    public class AwsBotMatchServiceWrapper : IBotMatchServiceWrapper
    {
        private FrontDoorConnectionAWS _fdc;

        public AwsBotMatchServiceWrapper(FrontDoorConnectionAWS frontDoorConnection)
        {
            _fdc = frontDoorConnection;
        }

        public Promise<string> AIBotMatch(DeckInfoV3 deckInfo, string deckHeuristicGuid, EAiBotMatchType botMatchType)
        {
            // A null, empty or unparsable bot deck id leaves botDeckId null rather than failing.
            // Only a string that parses as a Guid is forwarded.
            Guid? deckIdGuid = null;
            if (!string.IsNullOrEmpty(deckHeuristicGuid) && Guid.TryParse(deckHeuristicGuid, out Guid parsedGuid))
            {
                deckIdGuid = parsedGuid;
            }

            var req = new IssueAiBotMatchReq()
            {
                deckId = deckInfo.id,
                botDeckId = deckIdGuid,
                botMatchType = botMatchType
            };

            return _fdc.SendMessage<string>(CmdType.EventAiBotMatch, req);
        }
    }
}
