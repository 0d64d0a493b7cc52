#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

#region Enums
/// <summary>Holder for enum SubZoneType.</summary>
public enum SubZoneType {
  /// <summary>
  /// Zero is the proto3 default, so a field that is never set reads back as None. Only the numbers
  /// go on the binary wire, so existing members must keep their values.
  /// </summary>
  [pbr::OriginalName("SubZoneType_None")] None = 0,
  [pbr::OriginalName("SubZoneType_Top")] Top = 1,
  [pbr::OriginalName("SubZoneType_Bottom")] Bottom = 2,
}

/// <summary>Holder for enum SuperFormat.</summary>
public enum SuperFormat {
  /// <summary>
  /// A peer built with more members may send a number that has no name here. The library keeps it
  /// as that raw int cast to this enum, so switches over it need a default case.
  /// </summary>
  [pbr::OriginalName("SuperFormat_None")] None = 0,
  [pbr::OriginalName("SuperFormat_Limited")] Limited = 1,
  [pbr::OriginalName("SuperFormat_Constructed")] Constructed = 2,
}

/// <summary>Holder for enum SuperType.</summary>
public enum SuperType {
  /// <summary>
  /// None reads back for an unset field, so a card with no supertype and a missing field look the
  /// same.
  /// </summary>
  [pbr::OriginalName("SuperType_None")] None = 0,
  [pbr::OriginalName("SuperType_Basic")] Basic = 1,
  [pbr::OriginalName("SuperType_Legendary")] Legendary = 2,
  [pbr::OriginalName("SuperType_Ongoing")] Ongoing = 3,
  [pbr::OriginalName("SuperType_Snow")] Snow = 4,
  [pbr::OriginalName("SuperType_World")] World = 5,
}

/// <summary>Holder for enum SyntheticEventType.</summary>
public enum SyntheticEventType {
  /// <summary>
  /// None is the unset default; only values 1 to 3 name an event.
  /// </summary>
  [pbr::OriginalName("SyntheticEventType_None")] None = 0,
  [pbr::OriginalName("SyntheticEventType_PlayerLostLifeFirstTimeThisTurn")] PlayerLostLifeFirstTimeThisTurn = 1,
  [pbr::OriginalName("SyntheticEventType_PlaneswalkerControlConditionMet")] PlaneswalkerControlConditionMet = 2,
  /// <summary>
  ///A spell spliced onto another spell escaped somewhere else
  /// </summary>
  [pbr::OriginalName("SyntheticEventType_Escaped")] Escaped = 3,
}

/// <summary>Holder for enum TargetType.</summary>
public enum TargetType {
  /// <summary>
  /// None means no target kind was given. A target is either a player or a game object.
  /// </summary>
  [pbr::OriginalName("TargetType_None")] None = 0,
  [pbr::OriginalName("TargetType_Player")] Player = 1,
  [pbr::OriginalName("TargetType_GameObject")] GameObject = 2,
}

/// <summary>Holder for enum TeamStatus.</summary>
public enum TeamStatus {
  /// <summary>
  /// None is what an unset status reads as. It is distinct from Removed, which is an explicit
  /// value.
  /// </summary>
  [pbr::OriginalName("TeamStatus_None")] None = 0,
  /// <summary>
  ///Player is currently in the game
  /// </summary>
  [pbr::OriginalName("TeamStatus_InGame")] InGame = 1,
  /// <summary>
  ///Player intentionally left their team or was kicked from their team
  /// </summary>
  [pbr::OriginalName("TeamStatus_Removed")] Removed = 2,
  /// <summary>
  ///Player will (might have already) lost the game for their team
  /// </summary>
  [pbr::OriginalName("TeamStatus_PendingLoss")] PendingLoss = 3,
}

/// <summary>Holder for enum TeamType.</summary>
public enum TeamType {
  /// <summary>
  /// None is the unset default, not a third team arrangement beside Individual and SharedTeam.
  /// </summary>
  [pbr::OriginalName("TeamType_None")] None = 0,
  /// <summary>
  ///Each player is their own team and does not share their game state with other players and wins or loses on their own
  /// </summary>
  [pbr::OriginalName("TeamType_Individual")] Individual = 1,
  /// <summary>
  ///Players on the same team share a game state and representation of other players and win or lose together
  /// </summary>
  [pbr::OriginalName("TeamType_SharedTeam")] SharedTeam = 2,
}

/// <summary>Holder for enum TimeoutType.</summary>
public enum TimeoutType {
  /// <summary>
  /// None reads back when no timeout mode is set. ChessClock and Inactivity are the only modes
  /// named here.
  /// </summary>
  [pbr::OriginalName("TimeoutType_None")] None = 0,
  /// <summary>
  ///Each player starts with a pool of time to use for the entire match. Time in the pool is used up by actions that count against a player's time
  /// </summary>
  [pbr::OriginalName("TimeoutType_ChessClock")] ChessClock = 1,
  /// <summary>
  ///Each player is forced to respond before a timer expires. The timer is reset every time the player has an action available
  /// </summary>
  [pbr::OriginalName("TimeoutType_Inactivity")] Inactivity = 2,
}

/// <summary>Holder for enum TimerBehavior.</summary>
public enum TimerBehavior {
  /// <summary>
  /// JSON formatting writes and parses the OriginalName strings. Changing one breaks JSON exchanged
  /// with other peers even if the number is unchanged. Renaming only the C# member leaves the wire
  /// format alone.
  /// </summary>
  [pbr::OriginalName("TimerBehavior_None")] None = 0,
  [pbr::OriginalName("TbUnknown", PreferredAlias = false)] TbUnknown = 0,
  [pbr::OriginalName("TimerBehavior_Timeout")] Timeout = 1,
  [pbr::OriginalName("TimerBehavior_AutoRespond")] AutoRespond = 2,
  [pbr::OriginalName("TimerBehavior_TakeControl")] TakeControl = 3,
  /// <summary>
  ///hand control back to the human player
  /// </summary>
  [pbr::OriginalName("TimerBehavior_ReleaseControl")] ReleaseControl = 4,
  [pbr::OriginalName("TimerBehavior_Start")] Start = 5,
  [pbr::OriginalName("TimerBehavior_Restart")] Restart = 6,
  [pbr::OriginalName("TimerBehavior_Stop")] Stop = 7,
  /// <summary>
  ///stop and start with the same behavior as before the stop
  /// </summary>
  [pbr::OriginalName("TimerBehavior_Reset")] Reset = 8,
  [pbr::OriginalName("TimerBehavior_Activate")] Activate = 9,
  [pbr::OriginalName("TimerBehavior_Deactivate")] Deactivate = 10,
  /// <summary>
  ///starts a timer with the given type which is dependent on some other condition. Durations will match the player current timer, but allow them to start.
  /// </summary>
  [pbr::OriginalName("TimerBehavior_StartDelayedTimer")] StartDelayedTimer = 11,
}

/// <summary>Holder for enum TimerEvent.</summary>
public enum TimerEvent {
  /// <summary>
  /// The numeric order is not turn order. Step events start at 21, after OnTurnOver.
  /// FirstStrikeDamage (30) comes after Cleanup (29), although first-strike damage happens before
  /// CombatDamage (26) in a turn. Compare by name rather than by value when ordering steps.
  /// </summary>
  [pbr::OriginalName("TimerEvent_None")] None = 0,
  [pbr::OriginalName("TimerEvent_OnRequestSent")] OnRequestSent = 1,
  [pbr::OriginalName("TimerEvent_OnResponseReceived")] OnResponseReceived = 2,
  [pbr::OriginalName("TimerEvent_OnExpiration")] OnExpiration = 3,
  [pbr::OriginalName("TimerEvent_OnMatchStart")] OnMatchStart = 4,
  [pbr::OriginalName("TimerEvent_OnGameStart")] OnGameStart = 5,
  [pbr::OriginalName("TimerEvent_OnPlayStart")] OnPlayStart = 6,
  [pbr::OriginalName("TimerEvent_OnTurnChanged")] OnTurnChanged = 7,
  [pbr::OriginalName("TimerEvent_OnActivePlayer")] OnActivePlayer = 8,
  [pbr::OriginalName("TimerEvent_OnNonActivePlayer")] OnNonActivePlayer = 9,
  /// <summary>
  /// These five values name whole phases. The steps inside Beginning, Combat and Ending have their
  /// own values from 21 on.
  /// </summary>
  [pbr::OriginalName("TimerEvent_Beginning")] Beginning = 10,
  [pbr::OriginalName("TimerEvent_Main1")] Main1 = 11,
  [pbr::OriginalName("TimerEvent_Combat")] Combat = 12,
  [pbr::OriginalName("TimerEvent_Main2")] Main2 = 13,
  [pbr::OriginalName("TimerEvent_Ending")] Ending = 14,
  [pbr::OriginalName("TimerEvent_OnWin")] OnWin = 15,
  [pbr::OriginalName("TimerEvent_OnLoss")] OnLoss = 16,
  [pbr::OriginalName("TimerEvent_OnDraw")] OnDraw = 17,
  [pbr::OriginalName("TimerEvent_OnGameOver")] OnGameOver = 18,
  [pbr::OriginalName("TimerEvent_OnMatchOver")] OnMatchOver = 19,
  [pbr::OriginalName("TimerEvent_OnTurnOver")] OnTurnOver = 20,
  /// <summary>
  /// Upkeep and Draw belong to the Beginning phase (10), but their values are not adjacent to it.
  /// </summary>
  [pbr::OriginalName("TimerEvent_Upkeep")] Upkeep = 21,
  [pbr::OriginalName("TimerEvent_Draw")] Draw = 22,
  [pbr::OriginalName("TimerEvent_BeginCombat")] BeginCombat = 23,
  [pbr::OriginalName("TimerEvent_DeclareAttack")] DeclareAttack = 24,
  [pbr::OriginalName("TimerEvent_DeclareBlock")] DeclareBlock = 25,
  [pbr::OriginalName("TimerEvent_CombatDamage")] CombatDamage = 26,
  [pbr::OriginalName("TimerEvent_EndCombat")] EndCombat = 27,
  [pbr::OriginalName("TimerEvent_End")] End = 28,
  [pbr::OriginalName("TimerEvent_Cleanup")] Cleanup = 29,
  [pbr::OriginalName("TimerEvent_FirstStrikeDamage")] FirstStrikeDamage = 30,
}

/// <summary>Holder for enum TimerPackage.</summary>
public enum TimerPackage {
  /// <summary>
  /// These are plain identifiers with no ordering. A higher value is not a superset or successor of
  /// a lower one in the shown code.
  /// </summary>
  [pbr::OriginalName("TimerPackage_None")] None = 0,
  [pbr::OriginalName("TimerPackage_V1")] V1 = 1,
  [pbr::OriginalName("TimerPackage_V2")] V2 = 2,
  [pbr::OriginalName("TimerPackage_V3")] V3 = 3,
  [pbr::OriginalName("TimerPackage_V4")] V4 = 4,
  [pbr::OriginalName("TimerPackage_V5")] V5 = 5,
  [pbr::OriginalName("TimerPackage_DirectChallenge")] DirectChallenge = 6,
  [pbr::OriginalName("TimerPackage_Default")] Default = 7,
  [pbr::OriginalName("TimerPackage_BestOfThree")] BestOfThree = 8,
  [pbr::OriginalName("TimerPackage_BestOfOneMatchClock")] BestOfOneMatchClock = 9,
  [pbr::OriginalName("TimerPackage_BestOfThreeAdditionalTimeouts")] BestOfThreeAdditionalTimeouts = 10,
  [pbr::OriginalName("TimerPackage_BestOfOnePoweredCube")] BestOfOnePoweredCube = 11,
  [pbr::OriginalName("TimerPackage_BestOfThreePoweredCube")] BestOfThreePoweredCube = 12,
}

/// <summary>Holder for enum TimerType.</summary>
public enum TimerType {
  /// <summary>
  /// Both this enum and TimeoutType have Inactivity = 2, but a cast between them matches by number
  /// only. Value 1 is Decision here and ChessClock there.
  /// </summary>
  [pbr::OriginalName("TimerType_None")] None = 0,
  [pbr::OriginalName("Unspecified", PreferredAlias = false)] Unspecified = 0,
  [pbr::OriginalName("TimerType_Decision")] Decision = 1,
  [pbr::OriginalName("TimerType_Inactivity")] Inactivity = 2,
  [pbr::OriginalName("TimerType_ActivePlayer")] ActivePlayer = 3,
  [pbr::OriginalName("TimerType_NonActivePlayer")] NonActivePlayer = 4,
  [pbr::OriginalName("TimerType_Prologue")] Prologue = 5,
  [pbr::OriginalName("TimerType_Epilogue")] Epilogue = 6,
  [pbr::OriginalName("TimerType_Delay")] Delay = 7,
  [pbr::OriginalName("TimerType_MatchClock")] MatchClock = 8,
}

/// <summary>Holder for enum TypeCategory.</summary>
public enum TypeCategory {
  /// <summary>
  /// Numbers 1, 2 and 4 have no member, so the values are not contiguous. Code must not index
  /// arrays by this value or treat it as running from 1.
  /// </summary>
  [pbr::OriginalName("TypeCategory_None")] None = 0,
  [pbr::OriginalName("TypeCategory_Color")] Color = 3,
  [pbr::OriginalName("TypeCategory_CardType")] CardType = 5,
  [pbr::OriginalName("TypeCategory_SubType")] SubType = 6,
  [pbr::OriginalName("TypeCategory_SuperType")] SuperType = 7,
}

/// <summary>Holder for enum TypeKind.</summary>
public enum TypeKind {
  /// <summary>
  /// This is not a [Flags] enum, even though NonlandPermanent = 3 equals Land | Nonland bitwise.
  /// Test it by equality, not by masking bits. A check for Nonland alone does not match a
  /// NonlandPermanent value.
  /// </summary>
  [pbr::OriginalName("TypeKind_None")] None = 0,
  [pbr::OriginalName("TypeKind_Land")] Land = 1,
  [pbr::OriginalName("TypeKind_Nonland")] Nonland = 2,
  [pbr::OriginalName("TypeKind_NonlandPermanent")] NonlandPermanent = 3,
}

/// <summary>Holder for enum Visibility.</summary>
public enum Visibility {
  /// <summary>
  ///Game object should not exist in the current game state and cannot be obtained by any team
  /// </summary>
  [pbr::OriginalName("Visibility_None")] None = 0,
  /// <summary>
  ///Game object exists and is visible to all players. This includes game objects which may be on the battlefield facedown.
  /// </summary>
  [pbr::OriginalName("Visibility_Public")] Public = 1,
  /// <summary>
  ///Game object exists and is only visible to its controller. This includes private zones such as hand and sideboard.
  /// </summary>
  [pbr::OriginalName("Visibility_Private")] Private = 2,
  /// <summary>
  ///Game object exists but is not visible to any player. This includes secret cards in face-down zones or in a library.
  /// </summary>
  [pbr::OriginalName("Visibility_Hidden")] Hidden = 3,
  /// <summary>
  ///The game object exists but is pretending to be another game object. This is used for Ugin illusions, Nicol Bolas Disentomb, Necropotence, etc.
  /// </summary>
  [pbr::OriginalName("Visibility_Deceptive")] Deceptive = 4,
}

/// <summary>Holder for enum WellKnownCatalogId.</summary>
public enum WellKnownCatalogId {
  /// <summary>
  ///invalid
  /// </summary>
  [pbr::OriginalName("WellKnownCatalogId_None")] None = 0,
  /// <summary>
  ///uses the token art from the current set
  /// </summary>
  [pbr::OriginalName("WellKnownCatalogId_Token")] Token = 1,
  /// <summary>
  ///uses the emblem art from the current set
  /// </summary>
  [pbr::OriginalName("WellKnownCatalogId_Emblem")] Emblem = 2,
  /// <summary>
  ///standard card back for the play mat
  /// </summary>
  [pbr::OriginalName("WellKnownCatalogId_StandardCardBack")] StandardCardBack = 3,
  /// <summary>
  ///first catalog id to use to obscure a card. Used for Ojer committee card display. Cards are not re-obscured after this. Title is
  ///"Secret Card", "Unknown Card", or "Entering the battlefield". "Entering the battlefield" is intended for face down permanents
  ///but not currently used in that way. Thoughtseize for example should always use "Unknown Card"
  /// </summary>
  [pbr::OriginalName("WellKnownCatalogId_Obscured")] Obscured = 4,
  /// <summary>
  /// Like the members above, 5 and 6 are ids shared with the peer, so their numbers must stay
  /// fixed.
  /// </summary>
  [pbr::OriginalName("WellKnownCatalogId_DelayedTriggerAbilityHolder")] DelayedTriggerAbilityHolder = 5,
  [pbr::OriginalName("WellKnownCatalogId_Boon")] Boon = 6,
}

/// <summary>Holder for enum ZoneType.</summary>
public enum ZoneType {
  /// <summary>
  /// An unset zone field reads as None, so zero means "no zone given". It never stands for the
  /// library.
  /// </summary>
  [pbr::OriginalName("ZoneType_None")] None = 0,
  [pbr::OriginalName("ZoneType_Library")] Library = 1,
  [pbr::OriginalName("ZoneType_Hand")] Hand = 2,
  [pbr::OriginalName("ZoneType_Battlefield")] Battlefield = 3,
  [pbr::OriginalName("ZoneType_Stack")] Stack = 4,
  [pbr::OriginalName("ZoneType_Graveyard")] Graveyard = 5,
  [pbr::OriginalName("ZoneType_Exile")] Exile = 6,
  [pbr::OriginalName("ZoneType_Command")] Command = 7,
  [pbr::OriginalName("ZoneType_Revealed")] Revealed = 8,
  [pbr::OriginalName("ZoneType_Limbo")] Limbo = 9,
  [pbr::OriginalName("ZoneType_Sideboard")] Sideboard = 10,
  [pbr::OriginalName("ZoneType_Pending")] Pending = 11,
  [pbr::OriginalName("ZoneType_PhasedOut")] PhasedOut = 12,
  [pbr::OriginalName("ZoneType_Suppressed")] Suppressed = 13,
}

#endregion

}

#endregion Designer generated code
