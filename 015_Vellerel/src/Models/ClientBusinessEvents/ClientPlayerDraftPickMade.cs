/*
 * Carries a completed draft pick: the chosen PickGrpId, the ints in CardsInPack, whether the pick
 * was automatic, and the time left; EventType is fixed at PlayerDraftPickMade.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class ClientPlayerDraftPickMade : IClientBusinessEventReq
    {
        public string PlayerId;
        public string ClientPlatform;
        public string DraftId;
        public string EventId;
        /// <summary>
        /// Nullable, so the seat can go out as null rather than zero.
        /// </summary>
        public int? SeatNumber;
        public int PackNumber;
        public int PickNumber;
        public uint PickGrpId;
        public int[] CardsInPack;
        public bool AutoPick;
        public float TimeRemainingOnPick;

        public DateTime EventTime { get; set; }
        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.PlayerDraftPickMade;
    }
}
