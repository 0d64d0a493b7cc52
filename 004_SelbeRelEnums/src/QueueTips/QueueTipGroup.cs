/*
 * Bit flags for where queue tips apply; values combine with |, so Desktop | Handheld is 3 and
 * serializes as "Desktop, Handheld".
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.QueueTips;

[Flags]
[JsonConverter(typeof(StringEnumConverter))]
public enum QueueTipGroup
{
    None                = 0,
    Desktop             = 1 << 0,
    Handheld            = 1 << 1,
    NPE_Desktop         = 1 << 2,
    NPE_Handheld        = 1 << 3,
}
