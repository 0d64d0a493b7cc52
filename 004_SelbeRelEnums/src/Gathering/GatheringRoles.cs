/*
 * Two gathering roles; Member is 0, the default of an unset value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Gathering;

[JsonConverter(typeof(StringEnumConverter))]
public enum GatheringRoles
{
    Member,
    Admin
}
