/*
 * Notification kinds with explicit, widely spaced numbers grouped in blocks, so each value stays
 * fixed whatever members are added or reordered; JSON still writes the names.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace SelbeRel.Enums.Player;

[JsonConverter(typeof(StringEnumConverter))]
public enum ENotificationType
{
	Invalid = 0,
	ConfigMismatch = 1,
	ForceDropped = 2,
	InventoryChanged = 3,
	SystemMessage = 4,
	FriendRequestNotification = 100,
	MatchCreated = 600,
	ErrMatchCreate = 9000,
	TencentSecurity = 10000,
	DraftNotification = 11000,
	PodNotification = 12000,
	KillSwitchNotification = 13000,
	/// <summary>
	/// TournamentState sits at 13001 beside KillSwitchNotification, not in the 17000 block of
	/// TournamentNotification.
	/// </summary>
	TournamentState = 13001,
	StaticContentNotification = 14000,
	CampaignGraphDeltaNotification = 15000,
	[Obsolete("Use LobbyNotification and its sub type instead")]LobbyStatus = 16000,
	[Obsolete("Use LobbyNotification and its sub type instead")]LobbyMessage = 16001,
	/// <summary>
	/// Follows the two obsolete lobby values at 16002, so their numbers stay reserved.
	/// </summary>
	LobbyNotification = 16002,
	TournamentNotification = 17000,
	GatheringNotification = 18000,
	ChallengeNotification = 19000
}
