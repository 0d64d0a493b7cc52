/*
 * Quest pools numbered from 1; no member is 0, the default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Quest;

[JsonConverter(typeof(StringEnumConverter))]
public enum QuestPool
{
    Default = 1,
    Promotional = 2,
    EpicQuests = 3,
}
