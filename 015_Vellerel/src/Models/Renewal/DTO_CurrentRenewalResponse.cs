/*
 * Describes the current renewal: its ids, initial payout window and a ready flag.
 */
using System;
using System.Collections.Generic;

namespace Vellerel.Models.Renewal
{
    public sealed class DTO_CurrentRenewalResponse
    {
        public string currentId;
        public string definitionId;
        public DateTime initialPayoutsStartTime;
        public DateTime initialPayoutsEndTime;
        [Obsolete("This is no longer used. Instead please refer to the Availabilty member of the Set Metadata", false)]
        public List<string> rotatingSets;
        public bool ready;
        
        /// <summary>
        /// Invariant is one shared instance with null ids, default dates and ready false; its
        /// fields stay public and writable, so any change is seen through every reference to it.
        /// </summary>
        public static readonly DTO_CurrentRenewalResponse Invariant =
            new DTO_CurrentRenewalResponse();
    }
}
