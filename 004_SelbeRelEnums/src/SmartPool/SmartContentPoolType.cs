/*
 * Content pool kinds; StoreCollation is 0 and CardSetCode is 3.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.SmartPool;

[JsonConverter(typeof(StringEnumConverter))]
public enum SmartContentPoolType
{
	StoreCollation,
	TreasureChest,
	SetsInFormat,
	CardSetCode,
}
