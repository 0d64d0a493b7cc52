/*
 * Holds a list of achievement set names; the field is null until assigned.
 */
#pragma warning disable
using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Models.Achievements
{
    public class AchievementsMetadata
    {
        public List<string> AchievementSets;
    }
}
