/*
 * Describes a draft pick in which the intended and actual picked ids, IntendedPickGrpId and
 * ActualPickGrpId, are reported side by side with pack, pick and timing context. EventType is
 * fixed by a get-only initializer, and EventTime is left for the sender to set.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class ClientPlayerDraftMismatchedPick : IClientBusinessEventReq
    {
        public string PlayerId;
        public string ClientPlatform;
        public string DraftId;
        public string EventId;
        /// <summary>
        /// Nullable, so the seat can be sent as null instead of a number.
        /// </summary>
        public int? SeatNumber;
        public int PackNumber;
        public int PickNumber;
        public uint IntendedPickGrpId;
        public uint ActualPickGrpId;
        public int[] CardsInPack;
        public bool AutoPick;
        public float TimeRemainingOnPick;

        public DateTime EventTime { get; set; }
        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.PlayerDraftMismatchedPick;
    }
}
