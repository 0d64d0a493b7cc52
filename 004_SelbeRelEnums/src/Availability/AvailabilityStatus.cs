/*
 * Three-way availability switch serialized by name; NotSet is 0 and so is the default value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Availability
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum AvailabilityStatus
	{
		NotSet,
		Enabled,
		Disabled
	}
}
