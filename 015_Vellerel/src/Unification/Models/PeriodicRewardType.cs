/*
 * Reward period by position: None 0, Daily 1, Weekly 2.
 */
#pragma warning disable 

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models
{
    public enum PeriodicRewardType
    {
        None,
        Daily,
        Weekly,
    }
}
