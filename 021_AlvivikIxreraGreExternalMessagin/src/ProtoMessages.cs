#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {
#region Enums
/// <summary>
/// Values run from 0 to 36 in declaration order with no gaps, so comparing two members as integers
/// gives the same answer as comparing their positions in this list, e.g. Timers (3) &lt; Control
/// (12).
/// </summary>
public enum ProtoVersion {
  [pbr::OriginalName("ProtoVersion_None")] None = 0,
  [pbr::OriginalName("ProtoVersion_HiFiGameStates")] HiFiGameStates = 1,
  [pbr::OriginalName("ProtoVersion_PreviousGameStateId")] PreviousGameStateId = 2,
  [pbr::OriginalName("ProtoVersion_Timers")] Timers = 3,
  [pbr::OriginalName("ProtoVersion_ManaRequirement")] ManaRequirement = 4,
  [pbr::OriginalName("ProtoVersion_AutoTapActions")] AutoTapActions = 5,
  /// <summary>
  /// The C# name Uimessages differs in casing from the protocol name ProtoVersion_UIMessages, so
  /// any code that matches members by string, such as JSON text, has to use the attribute's
  /// spelling rather than the member name.
  /// </summary>
  [pbr::OriginalName("ProtoVersion_UIMessages")] Uimessages = 6,
  [pbr::OriginalName("ProtoVersion_AutoTapStopsSetting")] AutoTapStopsSetting = 7,
  [pbr::OriginalName("ProtoVersion_Sideboarding")] Sideboarding = 8,
  [pbr::OriginalName("ProtoVersion_AutoOptionalPaymentCancellationSetting")] AutoOptionalPaymentCancellationSetting = 9,
  [pbr::OriginalName("ProtoVersion_CostCategory")] CostCategory = 10,
  /// <summary>
  /// The timer entries are not one block: TimersV2 through TimersV8 sit at 11, 13, 15, 16, 18, 19
  /// and 20, with other members between them, so a range check over the timer entries cannot be a
  /// single numeric interval.
  /// </summary>
  [pbr::OriginalName("ProtoVersion_TimersV2")] TimersV2 = 11,
  [pbr::OriginalName("ProtoVersion_Control")] Control = 12,
  [pbr::OriginalName("ProtoVersion_TimersV3")] TimersV3 = 13,
  [pbr::OriginalName("ProtoVersion_AutoAcceptHand")] AutoAcceptHand = 14,
  [pbr::OriginalName("ProtoVersion_TimersV4")] TimersV4 = 15,
  [pbr::OriginalName("ProtoVersion_TimersV5")] TimersV5 = 16,
  /// <summary>
  /// ManaPaymentStrategyType
  /// </summary>
  [pbr::OriginalName("ProtoVersion_ManaPaymentStrategyType")] ManaPaymentStrategyType = 17,
  [pbr::OriginalName("ProtoVersion_TimersV6")] TimersV6 = 18,
  [pbr::OriginalName("ProtoVersion_TimersV7")] TimersV7 = 19,
  /// <summary>
  /// TSS as a status
  /// Clean up sideboard timer
  /// Clean up turn, priority, and reasonforturn timers
  /// First turn sideboarding fixes
  /// </summary>
  [pbr::OriginalName("ProtoVersion_TimersV8")] TimersV8 = 20,
  [pbr::OriginalName("ProtoVersion_TransientStops")] TransientStops = 21,
  [pbr::OriginalName("ProtoVersion_Cosmetics")] Cosmetics = 22,
  [pbr::OriginalName("ProtoVersion_ResultSpec")] ResultSpec = 23,
  [pbr::OriginalName("ProtoVersion_ResultReason")] ResultReason = 24,
  [pbr::OriginalName("ProtoVersion_SuperFormat")] SuperFormat = 25,
  [pbr::OriginalName("ProtoVersion_AutoSelectReplacementSetting")] AutoSelectReplacementSetting = 26,
  [pbr::OriginalName("ProtoVersion_MulliganType")] MulliganType = 27,
  [pbr::OriginalName("ProtoVersion_PendingMessageType")] PendingMessageType = 28,
  [pbr::OriginalName("ProtoVersion_AutoDeclareAttackersThatMustAttackSetting")] AutoDeclareAttackersThatMustAttackSetting = 29,
  [pbr::OriginalName("ProtoVersion_DeceptiveActions")] DeceptiveActions = 30,
  [pbr::OriginalName("ProtoVersion_PerformAutoTapActions")] PerformAutoTapActions = 31,
  [pbr::OriginalName("ProtoVersion_MulliganReq")] MulliganReq = 32,
  [pbr::OriginalName("ProtoVersion_AutoTapSolution")] AutoTapSolution = 33,
  /// <summary>
  /// Each member here states its number explicitly, so deleting this line would leave 34 without a
  /// name while SelectFromGroupRespGroups and PersistentAnnotations keep 35 and 36.
  /// </summary>
  [pbr::OriginalName("ProtoVersion_ManaPaymentDeprecated")] ManaPaymentDeprecated = 34,
  [pbr::OriginalName("ProtoVersion_SelectFromGroupRespGroups")] SelectFromGroupRespGroups = 35,
  /// <summary>
  /// 36 is the highest value. A member appended after it needs a number no other member uses,
  /// because C# accepts duplicate values in an enum without error and the two members would
  /// silently become aliases of one integer.
  /// </summary>
  [pbr::OriginalName("ProtoVersion_PersistentAnnotations")] PersistentAnnotations = 36,
}
/// <summary>
/// Subtypes - these are not stackable.
/// </summary>
public enum QualificationSubtype {
  /// <summary>
  /// Values 0 to 6 are contiguous; a field of this type that was never set reads as None.
  /// </summary>
  [pbr::OriginalName("QualificationSubtype_None")] None = 0,
  [pbr::OriginalName("QualificationSubtype_CantActivateAny")] CantActivateAny = 1,
  [pbr::OriginalName("QualificationSubtype_CantActivateLoyalty")] CantActivateLoyalty = 2,
  [pbr::OriginalName("QualificationSubtype_CantActivateNonMana")] CantActivateNonMana = 3,
  [pbr::OriginalName("QualificationSubtype_CantPreventAny")] CantPreventAny = 4,
  [pbr::OriginalName("QualificationSubtype_CantPreventCombatDamage")] CantPreventCombatDamage = 5,
  [pbr::OriginalName("QualificationSubtype_MayPlayTopItem")] MayPlayTopItem = 6,
}
/// <summary>
/// Numbering has gaps: 2 to 9, 18, 29, 35 to 38, 45, 46 and 51 have no member, so a value such as
/// 18 read from data matches none of the names below and Enum.IsDefined returns false for it.
/// </summary>
public enum QualificationType {
  /// <summary>
  /// Two C# names lowercase the letter after N, MayActivateLoyaltyAbilitiesNtimes and
  /// MayActivateAbilityNmoreTimesThisTurn, while their OriginalName strings keep NTimes and
  /// NMoreTimes; string matching must use the attribute text.
  /// </summary>
  [pbr::OriginalName("QualificationType_None")] None = 0,
  [pbr::OriginalName("QualificationType_CostToCast")] CostToCast = 1,
  [pbr::OriginalName("QualificationType_CantBeCountered")] CantBeCountered = 10,
  [pbr::OriginalName("QualificationType_CantBeActivated")] CantBeActivated = 11,
  [pbr::OriginalName("QualificationType_CantBeRegenerated")] CantBeRegenerated = 12,
  [pbr::OriginalName("QualificationType_CantBeEnchanted")] CantBeEnchanted = 13,
  [pbr::OriginalName("QualificationType_CantBeEquipped")] CantBeEquipped = 14,
  [pbr::OriginalName("QualificationType_CantBeDestroyed")] CantBeDestroyed = 15,
  [pbr::OriginalName("QualificationType_CantBePrevented")] CantBePrevented = 16,
  [pbr::OriginalName("QualificationType_CantBeTheTargetOf")] CantBeTheTargetOf = 17,
  /// <summary>
  /// Because every member states its number, reordering these lines leaves all values unchanged; a
  /// member added here without a number would take the previous value plus one, which after
  /// CantBeTheTargetOf (17) is 18.
  /// </summary>
  [pbr::OriginalName("QualificationType_CantBeSacrificed")] CantBeSacrificed = 19,
  [pbr::OriginalName("QualificationType_CantGenericEffect")] CantGenericEffect = 20,
  [pbr::OriginalName("QualificationType_CantUntap")] CantUntap = 21,
  [pbr::OriginalName("QualificationType_CantDraw")] CantDraw = 22,
  [pbr::OriginalName("QualificationType_CantPlay")] CantPlay = 23,
  [pbr::OriginalName("QualificationType_CantCycle")] CantCycle = 24,
  [pbr::OriginalName("QualificationType_CantCast")] CantCast = 25,
  [pbr::OriginalName("QualificationType_CantSearch")] CantSearch = 26,
  [pbr::OriginalName("QualificationType_CantHave")] CantHave = 27,
  [pbr::OriginalName("QualificationType_CantEnter")] CantEnter = 28,
  [pbr::OriginalName("QualificationType_CantAttack")] CantAttack = 30,
  [pbr::OriginalName("QualificationType_CantBlock")] CantBlock = 31,
  [pbr::OriginalName("QualificationType_CantBeBlocked")] CantBeBlocked = 32,
  [pbr::OriginalName("QualificationType_MustBlockAttacker")] MustBlockAttacker = 33,
  [pbr::OriginalName("QualificationType_MustAttack")] MustAttack = 34,
  [pbr::OriginalName("QualificationType_BlockedByMaxCount")] BlockedByMaxCount = 39,
  [pbr::OriginalName("QualificationType_BlockedByMinCount")] BlockedByMinCount = 40,
  [pbr::OriginalName("QualificationType_MustAttackSpecific")] MustAttackSpecific = 41,
  [pbr::OriginalName("QualificationType_BlockIfAble")] BlockIfAble = 42,
  [pbr::OriginalName("QualificationType_AbleToAttack")] AbleToAttack = 43,
  [pbr::OriginalName("QualificationType_AttackThatCombatIfAble")] AttackThatCombatIfAble = 44,
  [pbr::OriginalName("QualificationType_MayPlay")] MayPlay = 47,
  [pbr::OriginalName("QualificationType_CantTransform")] CantTransform = 48,
  [pbr::OriginalName("QualificationType_CanAttack")] CanAttack = 49,
  [pbr::OriginalName("QualificationType_CantCrew")] CantCrew = 50,
  [pbr::OriginalName("QualificationType_CantBlockUnlessAlso")] CantBlockUnlessAlso = 52,
  /// <summary>
  /// check this with subtype permitted
  /// </summary>
  [pbr::OriginalName("QualificationType_CantActivate")] CantActivate = 53,
  [pbr::OriginalName("QualificationType_MaxAttackers")] MaxAttackers = 54,
  [pbr::OriginalName("QualificationType_MaxBlockers")] MaxBlockers = 55,
  [pbr::OriginalName("QualificationType_CantAttackUnlessAlso")] CantAttackUnlessAlso = 56,
  [pbr::OriginalName("QualificationType_CanOnlyAttackAlone")] CanOnlyAttackAlone = 57,
  [pbr::OriginalName("QualificationType_IfAttacks")] IfAttacks = 58,
  [pbr::OriginalName("QualificationType_AttackCost")] AttackCost = 59,
  [pbr::OriginalName("QualificationType_BlockCost")] BlockCost = 60,
  [pbr::OriginalName("QualificationType_CantCauseAbilitiesToTrigger")] CantCauseAbilitiesToTrigger = 61,
  [pbr::OriginalName("QualificationType_AssignCombatDamageWithToughness")] AssignCombatDamageWithToughness = 62,
  [pbr::OriginalName("QualificationType_PlayerMustAttackElementsOfList")] PlayerMustAttackElementsOfList = 63,
  [pbr::OriginalName("QualificationType_CantLoseTheGame")] CantLoseTheGame = 64,
  [pbr::OriginalName("QualificationType_CantLoseMana")] CantLoseMana = 65,
  [pbr::OriginalName("QualificationType_MayPlayAdditionalLands")] MayPlayAdditionalLands = 66,
  [pbr::OriginalName("QualificationType_AssignCombatDamageAsThoughWerentBlocked")] AssignCombatDamageAsThoughWerentBlocked = 67,
  [pbr::OriginalName("QualificationType_MayPlayValidItems")] MayPlayValidItems = 68,
  [pbr::OriginalName("QualificationType_CanBeTheTargetOf")] CanBeTheTargetOf = 69,
  [pbr::OriginalName("QualificationType_AdaptAsThoughNoCounters")] AdaptAsThoughNoCounters = 70,
  /// <summary>
  /// player may play subject at instant speed
  /// </summary>
  [pbr::OriginalName("QualificationType_MayPlayAtInstantSpeed")] MayPlayAtInstantSpeed = 71,
  [pbr::OriginalName("QualificationType_LethalDeterminedByPower")] LethalDeterminedByPower = 72,
  [pbr::OriginalName("QualificationType_CantPhaseIn")] CantPhaseIn = 73,
  [pbr::OriginalName("QualificationType_CantGainLife")] CantGainLife = 74,
  [pbr::OriginalName("QualificationType_CantPayEffectCost")] CantPayEffectCost = 75,
  [pbr::OriginalName("QualificationType_PaysCrewlikeCostWithModifiedWeight")] PaysCrewlikeCostWithModifiedWeight = 76,
  /// <summary>
  /// subtype = card category to foretell
  /// </summary>
  [pbr::OriginalName("QualificationType_CanForetell")] CanForetell = 77,
  [pbr::OriginalName("QualificationType_IgnoreBoastActivationLimit")] IgnoreBoastActivationLimit = 78,
  [pbr::OriginalName("QualificationType_SpecialActionPermission")] SpecialActionPermission = 79,
  /// <summary>
  /// subtype = ActivationWindow
  /// </summary>
  [pbr::OriginalName("QualificationType_UntapDuringOpponentsTurn")] UntapDuringOpponentsTurn = 80,
  /// <summary>
  /// Subtype = ActivationWindow
  /// </summary>
  [pbr::OriginalName("QualificationType_DrawDuringOpponentsTurn")] DrawDuringOpponentsTurn = 81,
  [pbr::OriginalName("QualificationType_DontApplyLegendRule")] DontApplyLegendRule = 82,
  /// <summary>
  /// Param1 = number of times allowed to activate x = infinite
  /// </summary>
  [pbr::OriginalName("QualificationType_MayActivateLoyaltyAbilitiesNTimes")] MayActivateLoyaltyAbilitiesNtimes = 83,
  [pbr::OriginalName("QualificationType_CantBeCopied")] CantBeCopied = 84,
  /// <summary>
  /// Subtype = CardIdToCopyAbility
  /// Param1 = AbilityInstanceId of ability to copy
  /// </summary>
  [pbr::OriginalName("QualificationType_DealDamageAsThoughHadAbility")] DealDamageAsThoughHadAbility = 85,
  [pbr::OriginalName("QualificationType_MayLookAtFacedownCards")] MayLookAtFacedownCards = 86,
  [pbr::OriginalName("QualificationType_CantTurnFaceUp")] CantTurnFaceUp = 87,
  [pbr::OriginalName("QualificationType_NextSpellCastGainsAbility")] NextSpellCastGainsAbility = 88,
  [pbr::OriginalName("QualificationType_CantGetCountersOnObject")] CantGetCountersOnObject = 89,
  [pbr::OriginalName("QualificationType_Detained")] Detained = 90,
  /// <summary>
  /// This qualificationtype is checked in functions that enumerate activatable or unactivatable non-mana abilities
  /// It indicates whether, for example, AIs or the client should show the user activatable loyalty abilities
  /// </summary>
  [pbr::OriginalName("QualificationType_MayActivateLoyaltyAbilitiesAsThoughNotActivated")] MayActivateLoyaltyAbilitiesAsThoughNotActivated = 91,
  /// <summary>
  /// This qualificationtype is checked in TryActivateNonManaAbility
  /// An ability that parses with this qualificationtype is applied for any activation attempt, such as target vs. payment for an activation
  /// </summary>
  [pbr::OriginalName("QualificationType_MayActivateAbilitiesAsThoughNotActivated")] MayActivateAbilitiesAsThoughNotActivated = 92,
  /// <summary>
  /// This QT is checked in a function that determines if a NonManaActivated ability is legal to activate if TryActivateNonManaAbility is called with the manapaymentallowedoverride flag.
  /// These abilities are counted against the QT_MayActivateAbilitiesNMoreTimesThisTurn ability.
  /// </summary>
  [pbr::OriginalName("QualificationType_MayActivateAbilityNMoreTimesThisTurn")] MayActivateAbilityNmoreTimesThisTurn = 93,
  [pbr::OriginalName("QualificationType_CantBeAttacked")] CantBeAttacked = 94,
  /// <summary>
  /// if PositivePower is null, use current power. If power+qualIncr is null (haven't set an incr qual) use current power
  /// </summary>
  [pbr::OriginalName("QualificationType_AssignCombatDamageAsThoughPositive")] AssignCombatDamageAsThoughPositive = 95,
}
/// <summary>
/// Zero is named Invalid rather than None, so an unset queue field reads as Invalid; only
/// MatchQueue (1) and DraftQueue (2) name actual queues.
/// </summary>
public enum QueueType {
  [pbr::OriginalName("QueueType_Invalid")] Invalid = 0,
  [pbr::OriginalName("QueueType_MatchQueue")] MatchQueue = 1,
  [pbr::OriginalName("QueueType_DraftQueue")] DraftQueue = 2,
}
/// <summary>
/// Reason that a card is face down
/// </summary>
public enum ReasonFaceDown {
  /// <summary>
  /// Values 0 to 8 are contiguous. Since None is zero and zero is also the value of an unset field,
  /// None cannot tell an explicit 'no reason' apart from a field that was never written.
  /// </summary>
  [pbr::OriginalName("ReasonFaceDown_None")] None = 0,
  [pbr::OriginalName("ReasonFaceDown_MovedFaceDown")] MovedFaceDown = 1,
  [pbr::OriginalName("ReasonFaceDown_Morph")] Morph = 2,
  [pbr::OriginalName("ReasonFaceDown_Manifest")] Manifest = 3,
  [pbr::OriginalName("ReasonFaceDown_TurnedFaceDown")] TurnedFaceDown = 4,
  [pbr::OriginalName("ReasonFaceDown_Foretell")] Foretell = 5,
  [pbr::OriginalName("ReasonFaceDown_Disguise")] Disguise = 6,
  [pbr::OriginalName("ReasonFaceDown_Cloak")] Cloak = 7,
  [pbr::OriginalName("ReasonFaceDown_ManifestDread")] ManifestDread = 8,
}
/// <summary>
/// Each member names only a kind of identifier; the identifier value itself is not part of this
/// type and has to be carried separately.
/// </summary>
public enum ReferenceType {
  [pbr::OriginalName("ReferenceType_None")] None = 0,
  [pbr::OriginalName("ReferenceType_InstanceId")] InstanceId = 1,
  [pbr::OriginalName("ReferenceType_CatalogId")] CatalogId = 2,
  [pbr::OriginalName("ReferenceType_LocalizationId")] LocalizationId = 3,
  [pbr::OriginalName("ReferenceType_PlayerSeatId")] PlayerSeatId = 4,
}
/// <summary>
/// Values 0 to 3 are contiguous, with None at zero as the default for an unset field.
/// </summary>
public enum ReplacementEffectSpawnerType {
  [pbr::OriginalName("ReplacementEffectSpawnerType_None")] None = 0,
  [pbr::OriginalName("ReplacementEffectSpawnerType_PreventDamage")] PreventDamage = 1,
  [pbr::OriginalName("ReplacementEffectSpawnerType_ExileOnDeath")] ExileOnDeath = 2,
  [pbr::OriginalName("ReplacementEffectSpawnerType_DamageRedirection")] DamageRedirection = 3,
}
/// <summary>
/// A enum so we can add more types later if necessary.
/// </summary>
public enum RequiresConfirmation {
  /// <summary>
  /// Members are plain values, not bit flags: they are numbered 0 to 8 consecutively and the enum
  /// has no Flags attribute, so combining two with bitwise OR gives another member, e.g. Sacrifice
  /// (1) | PayLife (2) is 3, which is Discard.
  /// </summary>
  [pbr::OriginalName("RequiresConfirmation_None")] None = 0,
  [pbr::OriginalName("RequiresConfirmation_Sacrifice")] Sacrifice = 1,
  [pbr::OriginalName("RequiresConfirmation_PayLife")] PayLife = 2,
  [pbr::OriginalName("RequiresConfirmation_Discard")] Discard = 3,
  [pbr::OriginalName("RequiresConfirmation_Exile")] Exile = 4,
  [pbr::OriginalName("RequiresConfirmation_Target")] Target = 5,
  [pbr::OriginalName("RequiresConfirmation_Selection")] Selection = 6,
  [pbr::OriginalName("RequiresConfirmation_ForOpponent")] ForOpponent = 7,
  [pbr::OriginalName("RequiresConfirmation_Misclick")] Misclick = 8,
}
/// <summary>
/// ResultReason and ResultType reuse the same small numbers with different meanings, e.g. 3 is
/// Timeout here and WinLoss in ResultType, so a raw integer has to be read with the type of the
/// field it came from.
/// </summary>
public enum ResultReason {
  [pbr::OriginalName("ResultReason_None")] None = 0,
  [pbr::OriginalName("ResultReason_Game")] Game = 1,
  [pbr::OriginalName("ResultReason_Concede")] Concede = 2,
  [pbr::OriginalName("ResultReason_Timeout")] Timeout = 3,
  [pbr::OriginalName("ResultReason_Loop")] Loop = 4,
  [pbr::OriginalName("ResultReason_Force")] Force = 5,
}
/// <summary>
/// ResultSpec contains the result type and ResultReason is in ResultSpec
/// </summary>
public enum ResultType {
  /// <summary>
  /// Suspended, Draw and WinLoss are 1, 2 and 3; a result that was never filled in reads as None at
  /// zero.
  /// </summary>
  [pbr::OriginalName("ResultType_None")] None = 0,
  [pbr::OriginalName("ResultType_Suspended")] Suspended = 1,
  [pbr::OriginalName("ResultType_Draw")] Draw = 2,
  [pbr::OriginalName("ResultType_WinLoss")] WinLoss = 3,
}
/// <summary>
/// Select (1) and Unselect (2) are opposites, and None (0) is neither, so a test written as 'not
/// Select' also matches an unset field.
/// </summary>
public enum SelectAction {
  [pbr::OriginalName("SelectAction_None")] None = 0,
  [pbr::OriginalName("SelectAction_Select")] Select = 1,
  [pbr::OriginalName("SelectAction_Unselect")] Unselect = 2,
}
/// <summary>
/// Zero has two names here, None and the alias below, and only 1 and 2 name distinct behaviours.
/// </summary>
public enum SelectReplacementsType {
  [pbr::OriginalName("SelectReplacementsType_None")] None = 0,
  /// <summary>
  /// SelectReplacementsType_Unknown is an alias of None, both 0. PreferredAlias = false makes the
  /// Google.Protobuf JSON formatter write the None protocol name for zero. In C# a switch cannot
  /// list both names as case labels because they are the same constant, and ToString on 0 may
  /// return either name.
  /// </summary>
  [pbr::OriginalName("SelectReplacementsType_Unknown", PreferredAlias = false)] SelectReplacementsType_Unknown = 0,
  [pbr::OriginalName("SelectReplacementsType_AllDredge")] AllDredge = 1,
  [pbr::OriginalName("SelectReplacementsType_ApplyLast")] ApplyLast = 2,
}
/// <summary>
/// Used to set the SelectNContext, which gets passed in the UserActionTaken or as a parameter when calling CanSelectN to determine if a given card can legally be selected  
/// The SelectionContext may cause an object to be selecteable that normally wouldn't be. For example, Battlecry of the Lifelink has a Discardable alternate payment type when used to cast a card for which it is adjacent, e.g., Healing Salve.  
/// A card in hand is normally not selectable when selectn is called with just numbercards and no context, but will be selectable when sent with the discardability context.
/// </summary>
public enum SelectionContext {
  /// <summary>
  /// Values 0 to 9 are contiguous, with None at zero meaning no context was supplied or the field
  /// was unset.
  /// </summary>
  [pbr::OriginalName("SelectionContext_None")] None = 0,
  [pbr::OriginalName("SelectionContext_Discard")] Discard = 1,
  [pbr::OriginalName("SelectionContext_ManaPool")] ManaPool = 2,
  [pbr::OriginalName("SelectionContext_Resolution")] Resolution = 3,
  [pbr::OriginalName("SelectionContext_TriggeredAbility")] TriggeredAbility = 4,
  [pbr::OriginalName("SelectionContext_Modal")] Modal = 5,
  [pbr::OriginalName("SelectionContext_Replacement")] Replacement = 6,
  /// <summary>
  /// The protocol name SelectionContext_NonMana_Payment contains an underscore that the C# name
  /// NonManaPayment drops, so text lookups must use the attribute's form.
  /// </summary>
  [pbr::OriginalName("SelectionContext_NonMana_Payment")] NonManaPayment = 7,
  [pbr::OriginalName("SelectionContext_ManaFromAbility")] ManaFromAbility = 8,
  [pbr::OriginalName("SelectionContext_Voting")] Voting = 9,
}
/// <summary>
/// StaticSubset (3) is a value separate from Static (1), so a test for Static alone does not match
/// it.
/// </summary>
public enum SelectionListType {
  [pbr::OriginalName("SelectionListType_None")] None = 0,
  [pbr::OriginalName("SelectionListType_Static")] Static = 1,
  [pbr::OriginalName("SelectionListType_Dynamic")] Dynamic = 2,
  [pbr::OriginalName("SelectionListType_StaticSubset")] StaticSubset = 3,
}
/// <summary>
/// NonRepeatable=selectn, ArbitraryRepeats=MaxN&gt;1(?),ConstrainedRepeats=scry/surveil/attack might be client fake MinN=x &amp;MaxN=x are also constrainedrepeat
/// </summary>
public enum SelectionValidationType {
  /// <summary>
  /// Values 0 to 3 are contiguous; None at zero names no validation kind and is also the unset
  /// value.
  /// </summary>
  [pbr::OriginalName("SelectionValidationType_None")] None = 0,
  [pbr::OriginalName("SelectionValidationType_NonRepeatable")] NonRepeatable = 1,
  [pbr::OriginalName("SelectionValidationType_ArbitraryRepeats")] ArbitraryRepeats = 2,
  [pbr::OriginalName("SelectionValidationType_ConstrainedRepeats")] ConstrainedRepeats = 3,
}
/// <summary>
/// Three states exist: Enable (1), Disable (2) and None (0), and None also covers a field that was
/// never set, so it is distinct from an explicit Disable.
/// </summary>
public enum Setting {
  [pbr::OriginalName("Setting_None")] None = 0,
  [pbr::OriginalName("Setting_Enable")] Enable = 1,
  [pbr::OriginalName("Setting_Disable")] Disable = 2,
}
/// <summary>
/// Values 0 to 2; ByAbility and ByCardTitle are exclusive choices, not flags.
/// </summary>
public enum SettingKey {
  [pbr::OriginalName("SettingKey_None")] None = 0,
  [pbr::OriginalName("SettingKey_ByAbility")] ByAbility = 1,
  [pbr::OriginalName("SettingKey_ByCardTitle")] ByCardTitle = 2,
}
/// <summary>
/// Zero has two names here, None and the alias below; AnyPlayer, Opponents and Team are 1 to 3.
/// </summary>
public enum SettingScope {
  [pbr::OriginalName("SettingScope_None")] None = 0,
  /// <summary>
  /// Unknown_SettingScope is an alias of None, both 0; with PreferredAlias = false the JSON
  /// formatter writes the None protocol name. Unlike the alias in SelectReplacementsType, this
  /// protocol name puts Unknown before the type name.
  /// </summary>
  [pbr::OriginalName("Unknown_SettingScope", PreferredAlias = false)] Unknown_SettingScope = 0,
  [pbr::OriginalName("SettingScope_AnyPlayer")] AnyPlayer = 1,
  [pbr::OriginalName("SettingScope_Opponents")] Opponents = 2,
  [pbr::OriginalName("SettingScope_Team")] Team = 3,
}
public enum SettingStatus {
  [pbr::OriginalName("SettingStatus_None")] None = 0,
  /// <summary>
  /// Same zero alias arrangement as in SettingScope: this name and None are both 0, a switch can
  /// list only one of them, and the JSON formatter prefers the None name.
  /// </summary>
  [pbr::OriginalName("Unknown_SettingStatus", PreferredAlias = false)] Unknown_SettingStatus = 0,
  [pbr::OriginalName("SettingStatus_Set")] Set = 1,
  [pbr::OriginalName("SettingStatus_Clear")] Clear = 2,
}
/// <summary>
/// Is shuffling restricted
/// </summary>
public enum ShuffleRestriction {
  /// <summary>
  /// OpeningHand (1) and All (2) share no bits, so a mask test such as (value &amp; OpeningHand) is
  /// false for All; only comparison by equality tells the three values apart.
  /// </summary>
  [pbr::OriginalName("ShuffleRestriction_None")] None = 0,
  [pbr::OriginalName("ShuffleRestriction_OpeningHand")] OpeningHand = 1,
  [pbr::OriginalName("ShuffleRestriction_All")] All = 2,
}
/// <summary>
/// Uses the same numbers as Setting for None, Enable and Disable, but as a distinct type;
/// converting between the two needs an explicit cast, which copies the integer without checking
/// names.
/// </summary>
public enum SmartStopsSetting {
  [pbr::OriginalName("SmartStopsSetting_None")] None = 0,
  [pbr::OriginalName("SmartStopsSetting_Enable")] Enable = 1,
  [pbr::OriginalName("SmartStopsSetting_Disable")] Disable = 2,
}
/// <summary>
/// This is used to send static lists. Clients have these lists that are immutable except for new sets coming out.
/// </summary>
public enum StaticList {
  /// <summary>
  /// Values 0 to 15 are contiguous; each member names a kind of list only, and the entries of that
  /// list are not part of this type.
  /// </summary>
  [pbr::OriginalName("StaticList_None")] None = 0,
  [pbr::OriginalName("StaticList_CardColors")] CardColors = 1,
  [pbr::OriginalName("StaticList_ManaColors")] ManaColors = 2,
  [pbr::OriginalName("StaticList_SuperTypes")] SuperTypes = 3,
  [pbr::OriginalName("StaticList_CardTypes")] CardTypes = 4,
  [pbr::OriginalName("StaticList_SubTypes")] SubTypes = 5,
  [pbr::OriginalName("StaticList_Colors")] Colors = 6,
  [pbr::OriginalName("StaticList_CoinFaces")] CoinFaces = 7,
  [pbr::OriginalName("StaticList_WishCards")] WishCards = 8,
  [pbr::OriginalName("StaticList_BasicLandTypes")] BasicLandTypes = 9,
  [pbr::OriginalName("StaticList_CreatureTypes")] CreatureTypes = 10,
  [pbr::OriginalName("StaticList_CounterTypes")] CounterTypes = 11,
  [pbr::OriginalName("StaticList_Keywords")] Keywords = 12,
  [pbr::OriginalName("StaticList_CardNames")] CardNames = 13,
  [pbr::OriginalName("StaticList_Parities")] Parities = 14,
  [pbr::OriginalName("StaticList_TypeKinds")] TypeKinds = 15,
}
#endregion
}
#endregion Designer generated code
