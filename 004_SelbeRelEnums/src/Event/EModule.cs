/*
 * Event modules numbered by position, Join = 0 through FactionSealed = 21, while Unknown stays
 * pinned at 999.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelbeRel.Enums.Event;

[JsonConverter(typeof(StringEnumConverter))]
public enum EModule
{
	Join,
	Sealed,
	GrantCardPool,
	DeckSelect,
	CreateMatch,
	MatchResults,
	RankUpdate,
	Complete,
	ClaimPrize,
	Momir,
	Choice,
    EntryReward,
	WinLossGate,
    WinNoGate,
	BotDraft,
	JumpStart,
	PlayerDraft,
	DefaultGate,
	CosmeticSelection,
	ClaimPrizeV2,
	WinNoGateV2,
	FactionSealed,
	/// <summary>
	/// Inserting members above shifts every later number, but not this one.
	/// </summary>
	Unknown = 999,
}
