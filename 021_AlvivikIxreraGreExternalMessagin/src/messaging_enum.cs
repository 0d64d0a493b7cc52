/*
 * Declares two protocol-buffer enums for turn structure: StopType names points where play can
 * pause, and Step names the steps of a turn. Each member's OriginalName gives its name in the
 * message schema, while its integer is what goes on the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  /// <summary>
  /// StopType is numbered differently from Step (DrawStep is 2 here but Draw is 3 there), so
  /// casting one enum to the other by its integer gives the wrong member.
  /// </summary>
  public enum StopType {
    /// <summary>
    /// Value 0 is what a message field reads as when it is left unset.
    /// </summary>
    [pbr::OriginalName("StopType_None")] None = 0,
    [pbr::OriginalName("StopType_UpkeepStep")] UpkeepStep = 1,
    [pbr::OriginalName("StopType_DrawStep")] DrawStep = 2,
    [pbr::OriginalName("StopType_PrecombatMainPhase")] PrecombatMainPhase = 3,
    [pbr::OriginalName("StopType_BeginCombatStep")] BeginCombatStep = 4,
    [pbr::OriginalName("StopType_DeclareAttackersStep")] DeclareAttackersStep = 5,
    [pbr::OriginalName("StopType_DeclareBlockersStep")] DeclareBlockersStep = 6,
    [pbr::OriginalName("StopType_CombatDamageStep")] CombatDamageStep = 7,
    [pbr::OriginalName("StopType_EndCombatStep")] EndCombatStep = 8,
    [pbr::OriginalName("StopType_PostcombatMainPhase")] PostcombatMainPhase = 9,
    [pbr::OriginalName("StopType_EndStep")] EndStep = 10,
    /// <summary>
    /// Numbered 11, after EndStep, though it falls within combat, so numeric order does not follow
    /// turn order.
    /// </summary>
    [pbr::OriginalName("StopType_FirstStrikeDamageStep")] FirstStrikeDamageStep = 11,
  }

  /// <summary>
  /// Common steps and phases
  /// </summary>
  public enum Step {
    [pbr::OriginalName("Step_None")] None = 0,
    /// <summary>
    /// Step has Untap and Cleanup but no main phases, unlike StopType.
    /// </summary>
    [pbr::OriginalName("Step_Untap")] Untap = 1,
    [pbr::OriginalName("Step_Upkeep")] Upkeep = 2,
    [pbr::OriginalName("Step_Draw")] Draw = 3,
    [pbr::OriginalName("Step_BeginCombat")] BeginCombat = 4,
    [pbr::OriginalName("Step_DeclareAttack")] DeclareAttack = 5,
    [pbr::OriginalName("Step_DeclareBlock")] DeclareBlock = 6,
    [pbr::OriginalName("Step_CombatDamage")] CombatDamage = 7,
    [pbr::OriginalName("Step_EndCombat")] EndCombat = 8,
    [pbr::OriginalName("Step_End")] End = 9,
    [pbr::OriginalName("Step_Cleanup")] Cleanup = 10,
    [pbr::OriginalName("Step_FirstStrikeDamage")] FirstStrikeDamage = 11,
  }

}

#endregion Designer generated code
