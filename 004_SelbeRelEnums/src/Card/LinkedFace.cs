/*
 * How a card face links to another, serialized by name; None is 0, and the rest come in pairs such
 * as DfcFront and DfcBack, valued by position up to OmenChild at 18.
 */
namespace SelbeRel.Enums.Card
{
	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;

	[JsonConverter(typeof(StringEnumConverter))]
	public enum LinkedFace
	{
		None,
		DfcFront,
		DfcBack,
		MeldCard,
		MeldedPermanent,
		SplitCard,
		SplitHalf,
		AdventureParent,
		AdventureChild,
		MdfcFront,
		MdfcBack,
		SpecializeParent,
		SpecializeChild,
		PrototypeParent,
		PrototypeChild,
		RoomCard,
		RoomHalf,
		OmenParent,
		OmenChild
	}
}
