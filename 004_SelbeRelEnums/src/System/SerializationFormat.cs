/*
 * One-byte format tag: Json is 1 and Protobuf is 2, and 0 has no name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.System;

[JsonConverter(typeof(StringEnumConverter))]
public enum SerializationFormat : byte
{
    Json = 1,
    Protobuf = 2
}
