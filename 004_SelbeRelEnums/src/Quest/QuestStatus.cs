/*
 * Quest statuses 1 to 3; an unset value, 0, has no name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Quest;

[JsonConverter(typeof(StringEnumConverter))]
public enum QuestStatus
{
    Active = 1,
    InActive = 2,
    Archived = 3
}
