/*
 * Defines draft request bodies: a pick addressed by event name with string card ids, and pick,
 * reserve, clear reserve and table pack requests addressed by draft id.
 */
using System.Collections.Generic;

namespace Vellerel.Unification.Models.Draft
{


    public class DraftPickRequest
    {
        public string EventName { get; set; }
        /// <summary>
        /// Card ids here are strings, while the draft-id requests below send integer GrpIds.
        /// </summary>
        public List<string> CardIds { get; set; }
        public int PackNumber { get; set; }
        public int PickNumber { get; set; }
    }

    public class HumanDraftPickRequest
    {
        public string DraftId { get; set; }
        public List<int> GrpIds { get; set; }
        public int Pack { get; set; }
        public int Pick { get; set; }
    }

    public class PlayerDraftReserveCardRequest
    {
        public string DraftId { get; set; }
        public List<int> GrpIds { get; set; }
        public int Pack { get; set; }
        public int Pick { get; set; }
    }

    public class PlayerDraftClearReservedCardRequest
    {
        public string DraftId { get; set; }
    }

    public class PlayerDraftGetTablePacksRequest
    {
        public string DraftId { get; set; }
    }
}
