using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace SelbeRel.Enums.Event;

// Should mirror/be usable by backend/cms/eventsetups intag
[JsonConverter(typeof(StringEnumConverter))]
public enum EventTag
{
	/// <summary>
	/// Members up to PhysicalPrize count up from 0; the grouped ones below are pinned at 1000 and
	/// 2000 so new low members do not shift them.
	/// </summary>
	Competitive,
	AiBotMatch,
	QuickDraft,
	Sealed,
	Timeless,
	JumpIn,
	PlayerDraft,
	Limited,
	Constructed,
	Standard,
	Alchemy,
	Explorer,
	Historic,
	Brawl,
	Traditional,
	MidweekMagic,
	Misc,
	PhysicalPrize, //Used to d/flag weekend arena events which can award physical cards
	AchievementConstructedEvent = 1000,
	AchievementRareDrafter = 1001,
	ArenaDirect = 2000,
	ArenaOpenDay1 = 2001,
	ArenaOpenDay2 = 2002,
	QualifierPlayIn = 2003,
	QualifierDay1 = 2004,
	QualifierDay2 = 2005,
	// Below properties are deprecated, 
    [Obsolete("Prefer QuickDraft")]QuickDraftEvent = QuickDraft,
    [Obsolete("Prefer Sealed")]SealedEvent = Sealed,
    [Obsolete("Prefer PlayerDraft")]PremierDraft = PlayerDraft
}
