/*
 * Groups of achievement graph node references for the home page, plus sparse node states keyed by
 * two string levels. No field has an initializer, so each is null until assigned or deserialized.
 */
#pragma warning disable

using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using Vellerel.Unification.Models.Graph;

namespace SelbeRel.Models.Achievements
{
    public class HomePageAchievements
    {
        public List<GraphIdNodeId> Claimable;
        public List<GraphIdNodeId> Favorites;
        public List<GraphIdNodeId> CloseToComplete;
        public List<GraphIdNodeId> RecentlyProgressed;
        public List<GraphIdNodeId> OneShots;
        public Dictionary<string, Dictionary<string, ClientNodeState>> SparseStates;
    }
}
