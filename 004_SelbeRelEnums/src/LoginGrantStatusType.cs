/*
 * Login grant states serialized by name; Active is 0 and so is the default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum LoginGrantStatusType
    {
        Active,
        Inactive,
        Archived
    }
}
