/*
 * Reports experiment assignments as a string-to-bool map under RegistrationExperimentAssignment.
 */
using System;
using System.Collections.Generic;

namespace Vellerel.Models.ClientBusinessEvents
{
    public class RegistrationExperimentAssignment : IClientBusinessEventReq
    {
        public DateTime EventTime { get; set; }

        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.RegistrationExperimentAssignment;

        /// <summary>
        /// A property rather than a field, and it starts null until the sender assigns a map.
        /// </summary>
        public Dictionary<string, bool> Assignments { get; set; }
    }
}
