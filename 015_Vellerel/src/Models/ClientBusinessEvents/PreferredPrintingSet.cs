/*
 * Records a preferred-printing change for TitleID, with the old and new GrpID values kept as
 * strings and an IsPreferring flag.
 */
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class PreferredPrintingSet : IClientBusinessEventReq
    {
        public string TitleID;
        public string NewGrpID;
        public string OldGrpID;
        public bool IsPreferring;

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.PreferredPrintingSet;
        public DateTime EventTime { get; set; }
    }
}
