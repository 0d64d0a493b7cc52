/*
 * Carries exactly the same pick fields as the pick-made event but is tagged
 * PlayerDraftPickUnsuccessful, so EventType is what separates the two shapes.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class ClientPlayerDraftPickUnsuccessful : IClientBusinessEventReq
    {
        public string PlayerId;
        public string ClientPlatform;
        public string DraftId;
        public string EventId;
        public int? SeatNumber;
        public int PackNumber;
        public int PickNumber;
        public uint PickGrpId;
        /// <summary>
        /// Pack contents are plain ints while PickGrpId is a uint, so the two id forms do not share
        /// a type.
        /// </summary>
        public int[] CardsInPack;
        public bool AutoPick;
        public float TimeRemainingOnPick;

        public DateTime EventTime { get; set; }
        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.PlayerDraftPickUnsuccessful;
    }
}
