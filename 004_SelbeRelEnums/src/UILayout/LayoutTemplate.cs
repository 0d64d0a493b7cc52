/*
 * Lists the layout templates, kept in JSON by member name; Constructed is zero.
 */
using Newtonsoft.Json;

namespace SelbeRel.Enums.UILayout
{

	[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
	public enum LayoutTemplate
	{
		Constructed = 0,
		Limited,
		PlayAnything,
		Preconstructed,
	};
}
