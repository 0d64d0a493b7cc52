/*
 * Social mode values, serialized by Json.NET as strings through StringEnumConverter with
 * AllCapsNamingStrategy.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace CalriRix.Social.Models
{
    [JsonConverter(typeof(StringEnumConverter), typeof(AllCapsNamingStrategy))]
    public enum SocialMode
    {
        Public,
        Private,
        Stream
    }
}
