/*
 * Lists how the resign control shows, kept in JSON by name.
 */
using Newtonsoft.Json;

namespace SelbeRel.Enums.UILayout
{

	[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
	public enum LayoutResignBehavior
	{
		Undefined = 0,
		Visible,
		Hidden,
	};
}
