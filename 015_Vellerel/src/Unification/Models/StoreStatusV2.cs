/*
 * Lists disabled product tags and listing ids, plus on/off flags for the store and for code
 * redemption.
 */
using System.Collections.Generic;
using Vellerel.Unification.Models.Mercantile;

namespace Vellerel.Unification.Models
{
    public class StoreStatusV2
    {
        public List<EProductTag> DisabledTags;
        public List<string> DisabledListings;
        public bool CodeRedemptionEnabled;
        public bool StoreEnabled;
    }
}
