using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.System;

[JsonConverter(typeof(StringEnumConverter))]
public enum GreFlavor
{
	/// <summary>
	/// Internal is 0 and so the default.
	/// </summary>
	Internal,			// GRE originating from MTGA client/server.
	External			// GRE originating from an external consumer.
}
