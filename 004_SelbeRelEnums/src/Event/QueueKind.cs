/*
 * Queue kinds; Invalid is 0, so an unset value reads as Invalid.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Event;

[JsonConverter(typeof(StringEnumConverter))]
public enum QueueKind
{
    Invalid,
    DraftQueue,
    PairQueue
}
