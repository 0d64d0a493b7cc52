#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  #region Enums
  /// <summary>
  /// Type of ability word without any parameters or extra type information
  /// </summary>
  public enum AbilityWord {
    /// <summary>
    /// Zero is the protobuf default, so an ability-word field that was never set, or was sent as 0,
    /// reads back as None rather than as a named word. The numbers that follow are wire values, so
    /// renumbering one would make two peers read the same number as different words.
    /// </summary>
    [pbr::OriginalName("AbilityWord_None")] None = 0,
    /// <summary>
    /// Battalion
    /// </summary>
    [pbr::OriginalName("AbilityWord_Battalion")] Battalion = 1,
    /// <summary>
    /// Bloodrush
    /// </summary>
    [pbr::OriginalName("AbilityWord_Bloodrush")] Bloodrush = 2,
    /// <summary>
    /// Channel
    /// </summary>
    [pbr::OriginalName("AbilityWord_Channel")] Channel = 3,
    /// <summary>
    /// Chroma
    /// </summary>
    [pbr::OriginalName("AbilityWord_Chroma")] Chroma = 4,
    /// <summary>
    /// Cohort
    /// </summary>
    [pbr::OriginalName("AbilityWord_Cohort")] Cohort = 5,
    /// <summary>
    /// Constellation
    /// </summary>
    [pbr::OriginalName("AbilityWord_Constellation")] Constellation = 6,
    /// <summary>
    /// Converge
    /// </summary>
    [pbr::OriginalName("AbilityWord_Converge")] Converge = 7,
    /// <summary>
    /// Council's dilemma
    /// </summary>
    [pbr::OriginalName("AbilityWord_CouncilsDilemma")] CouncilsDilemma = 8,
    /// <summary>
    /// Delirium
    /// </summary>
    [pbr::OriginalName("AbilityWord_Delirium")] Delirium = 9,
    /// <summary>
    /// Domain
    /// </summary>
    [pbr::OriginalName("AbilityWord_Domain")] Domain = 10,
    /// <summary>
    /// Fateful hour
    /// </summary>
    [pbr::OriginalName("AbilityWord_FatefulHour")] FatefulHour = 11,
    /// <summary>
    /// Ferocious
    /// </summary>
    [pbr::OriginalName("AbilityWord_Ferocious")] Ferocious = 12,
    /// <summary>
    /// Formidable
    /// </summary>
    [pbr::OriginalName("AbilityWord_Formidable")] Formidable = 13,
    /// <summary>
    /// Grandeur
    /// </summary>
    [pbr::OriginalName("AbilityWord_Grandeur")] Grandeur = 14,
    /// <summary>
    /// Hellbent
    /// </summary>
    [pbr::OriginalName("AbilityWord_Hellbent")] Hellbent = 15,
    /// <summary>
    /// Heroic
    /// </summary>
    [pbr::OriginalName("AbilityWord_Heroic")] Heroic = 16,
    /// <summary>
    /// Imprint
    /// </summary>
    [pbr::OriginalName("AbilityWord_Imprint")] Imprint = 17,
    /// <summary>
    /// Inspired
    /// </summary>
    [pbr::OriginalName("AbilityWord_Inspired")] Inspired = 18,
    /// <summary>
    /// Join forces
    /// </summary>
    [pbr::OriginalName("AbilityWord_JoinForces")] JoinForces = 19,
    /// <summary>
    /// Kinship
    /// </summary>
    [pbr::OriginalName("AbilityWord_Kinship")] Kinship = 20,
    /// <summary>
    /// Landfall
    /// </summary>
    [pbr::OriginalName("AbilityWord_Landfall")] Landfall = 21,
    /// <summary>
    /// Lieutenant
    /// </summary>
    [pbr::OriginalName("AbilityWord_Lieutenant")] Lieutenant = 22,
    /// <summary>
    /// Metalcraft
    /// </summary>
    [pbr::OriginalName("AbilityWord_Metalcraft")] Metalcraft = 23,
    /// <summary>
    /// Morbid
    /// </summary>
    [pbr::OriginalName("AbilityWord_Morbid")] Morbid = 24,
    /// <summary>
    /// Parley
    /// </summary>
    [pbr::OriginalName("AbilityWord_Parley")] Parley = 25,
    /// <summary>
    /// Radiance
    /// </summary>
    [pbr::OriginalName("AbilityWord_Radiance")] Radiance = 26,
    /// <summary>
    /// Raid
    /// </summary>
    [pbr::OriginalName("AbilityWord_Raid")] Raid = 27,
    /// <summary>
    /// Rally
    /// </summary>
    [pbr::OriginalName("AbilityWord_Rally")] Rally = 28,
    /// <summary>
    /// Spell mastery
    /// </summary>
    [pbr::OriginalName("AbilityWord_SpellMastery")] SpellMastery = 29,
    /// <summary>
    /// Strive
    /// </summary>
    [pbr::OriginalName("AbilityWord_Strive")] Strive = 30,
    /// <summary>
    /// Sweep
    /// </summary>
    [pbr::OriginalName("AbilityWord_Sweep")] Sweep = 31,
    /// <summary>
    /// Tempting offer
    /// </summary>
    [pbr::OriginalName("AbilityWord_TemptingOffer")] TemptingOffer = 32,
    /// <summary>
    /// Threshold
    /// </summary>
    [pbr::OriginalName("AbilityWord_Threshold")] Threshold = 33,
    /// <summary>
    /// Will of the council
    /// </summary>
    [pbr::OriginalName("AbilityWord_WillOfTheCouncil")] WillOfTheCouncil = 34,
    /// <summary>
    /// Revolt
    /// </summary>
    [pbr::OriginalName("AbilityWord_Revolt")] Revolt = 35,
    /// <summary>
    /// Enrage
    /// </summary>
    [pbr::OriginalName("AbilityWord_Enrage")] Enrage = 36,
    /// <summary>
    /// Historic
    /// </summary>
    [pbr::OriginalName("AbilityWord_Historic")] Historic = 37,
    /// <summary>
    /// Undergrowth
    /// </summary>
    [pbr::OriginalName("AbilityWord_Undergrowth")] Undergrowth = 38,
    /// <summary>
    /// Addendum
    /// </summary>
    [pbr::OriginalName("AbilityWord_Addendum")] Addendum = 39,
    /// <summary>
    /// Adamant
    /// </summary>
    [pbr::OriginalName("AbilityWord_Adamant")] Adamant = 40,
    /// <summary>
    /// Magecraft
    /// </summary>
    [pbr::OriginalName("AbilityWord_Magecraft")] Magecraft = 41,
    /// <summary>
    /// Coven
    /// </summary>
    [pbr::OriginalName("AbilityWord_Coven")] Coven = 42,
    /// <summary>
    /// Alliance
    /// </summary>
    [pbr::OriginalName("AbilityWord_Alliance")] Alliance = 43,
    /// <summary>
    /// Corrupted
    /// </summary>
    [pbr::OriginalName("AbilityWord_Corrupted")] Corrupted = 44,
    /// <summary>
    /// Celebration
    /// </summary>
    [pbr::OriginalName("AbilityWord_Celebration")] Celebration = 45,
    /// <summary>
    /// Descend
    /// </summary>
    [pbr::OriginalName("AbilityWord_Descend")] Descend = 46,
    /// <summary>
    /// Valiant
    /// </summary>
    [pbr::OriginalName("AbilityWord_Valiant")] Valiant = 47,
    /// <summary>
    /// Eerie
    /// </summary>
    [pbr::OriginalName("AbilityWord_Eerie")] Eerie = 48,
    /// <summary>
    /// Survival
    /// </summary>
    [pbr::OriginalName("AbilityWord_Survival")] Survival = 49,
    /// <summary>
    /// Flurry
    /// </summary>
    [pbr::OriginalName("AbilityWord_Flurry")] Flurry = 50,
    /// <summary>
    /// Renew
    /// </summary>
    [pbr::OriginalName("AbilityWord_Renew")] Renew = 51,
    /// <summary>
    /// Void
    /// </summary>
    [pbr::OriginalName("AbilityWord_Void")] Void = 52,
    /// <summary>
    /// Disappear
    /// </summary>
    [pbr::OriginalName("AbilityWord_Disappear")] Disappear = 53,
    /// <summary>
    /// Vivid
    /// </summary>
    [pbr::OriginalName("AbilityWord_Vivid")] Vivid = 54,
    /// <summary>
    /// Repartee
    /// </summary>
    [pbr::OriginalName("AbilityWord_Repartee")] Repartee = 55,
    /// <summary>
    /// Opus
    /// </summary>
    [pbr::OriginalName("AbilityWord_Opus")] Opus = 56,
    /// <summary>
    /// Infusion
    /// </summary>
    [pbr::OriginalName("AbilityWord_Infusion")] Infusion = 57,
  }

  /// <summary>
  /// Parameter type for achievements represented in DataMessage
  /// </summary>
  public enum AchievementParameterType {
    /// <summary>
    /// An unset parameter-type field holds 0, so it compares equal to None.
    /// </summary>
    [pbr::OriginalName("AchievementParameterType_None")] None = 0,
    [pbr::OriginalName("AchievementParameterType_CardName")] CardName = 1,
    /// <summary>
    /// The C# member keeps the AbilityGrpId spelling exactly as it appears after the
    /// AchievementParameterType_ prefix. JSON output and reflection report the full prefixed name
    /// from the attribute instead.
    /// </summary>
    [pbr::OriginalName("AchievementParameterType_AbilityGrpId")] AbilityGrpId = 2,
    [pbr::OriginalName("AchievementParameterType_Color")] Color = 3,
    [pbr::OriginalName("AchievementParameterType_CardType")] CardType = 4,
    [pbr::OriginalName("AchievementParameterType_Subtype")] Subtype = 5,
    [pbr::OriginalName("AchievementParameterType_Supertype")] Supertype = 6,
    /// <summary>
    /// AbilityType (7) is the highest defined value. A larger number received from a peer still
    /// deserializes into this enum but matches no named member, so a switch over it falls to its
    /// default branch.
    /// </summary>
    [pbr::OriginalName("AchievementParameterType_AbilityType")] AbilityType = 7,
  }

  /// <summary>
  /// Disqualification / legality check reason
  /// </summary>
  public enum ActionDisqualificationReason {
    /// <summary>
    /// None (0) is also what a reason field holds when nothing was set. Code that tests for a
    /// disqualification therefore compares against None rather than treating 0 as Timing or any
    /// other reason.
    /// </summary>
    [pbr::OriginalName("ActionDisqualificationReason_None")] None = 0,
    /// <summary>
    /// Timing restriction
    /// </summary>
    [pbr::OriginalName("ActionDisqualificationReason_Timing")] Timing = 1,
    /// <summary>
    /// Quantity/frequency restriction
    /// </summary>
    [pbr::OriginalName("ActionDisqualificationReason_Limit")] Limit = 2,
    [pbr::OriginalName("ActionDisqualificationReason_Ability")] Ability = 3,
    /// <summary>
    /// Ability (3) and LegendarySorcery (4) have no summary. Only their explicit numbers, not their
    /// place in the source, decide what is sent.
    /// </summary>
    [pbr::OriginalName("ActionDisqualificationReason_LegendarySorcery")] LegendarySorcery = 4,
    /// <summary>
    /// Insufficient targets
    /// </summary>
    [pbr::OriginalName("ActionDisqualificationReason_InsufficientTargets")] InsufficientTargets = 5,
    /// <summary>
    /// Can't pay the non-mana costs
    /// </summary>
    [pbr::OriginalName("ActionDisqualificationReason_UnpayableNonmanaCost")] UnpayableNonmanaCost = 6,
    /// <summary>
    /// Can't pay the mana cost
    /// </summary>
    [pbr::OriginalName("ActionDisqualificationReason_UnpayableManaCost")] UnpayableManaCost = 7,
  }

  /// <summary>
  /// ActionType numbers run from 0 to 25 with no member for 13. A 13 received from a peer parses
  /// into an ActionType that equals none of the named members, and Enum.IsDefined returns false for
  /// it.
  /// </summary>
  public enum ActionType {
    [pbr::OriginalName("ActionType_None")] None = 0,
    [pbr::OriginalName("ActionType_Cast")] Cast = 1,
    [pbr::OriginalName("ActionType_Activate")] Activate = 2,
    [pbr::OriginalName("ActionType_Play")] Play = 3,
    /// <summary>
    /// The C# name ActivateMana drops the inner underscore of ActionType_Activate_Mana. The
    /// attribute keeps the underscored form, and that form is what JSON text and reflection use, so
    /// string lookups must match it.
    /// </summary>
    [pbr::OriginalName("ActionType_Activate_Mana")] ActivateMana = 4,
    [pbr::OriginalName("ActionType_Pass")] Pass = 5,
    [pbr::OriginalName("ActionType_Activate_Test")] ActivateTest = 6,
    [pbr::OriginalName("ActionType_Special")] Special = 7,
    [pbr::OriginalName("ActionType_Special_TurnFaceUp")] SpecialTurnFaceUp = 8,
    [pbr::OriginalName("ActionType_ResolutionCost")] ResolutionCost = 9,
    [pbr::OriginalName("ActionType_CastLeft")] CastLeft = 10,
    [pbr::OriginalName("ActionType_CastRight")] CastRight = 11,
    /// <summary>
    /// Same split as ActivateMana: it is sent as 12 and spelled ActionType_Make_Payment in JSON.
    /// </summary>
    [pbr::OriginalName("ActionType_Make_Payment")] MakePayment = 12,
    /// <summary>
    /// CombatCost is 14, not 13, because every number here is explicit. A new member needs an
    /// unused number, since a shared number would make two names decode to the same value.
    /// </summary>
    [pbr::OriginalName("ActionType_CombatCost")] CombatCost = 14,
    [pbr::OriginalName("ActionType_OpeningHandAction")] OpeningHandAction = 15,
    [pbr::OriginalName("ActionType_CastAdventure")] CastAdventure = 16,
    [pbr::OriginalName("ActionType_FloatMana")] FloatMana = 17,
    /// <summary>
    /// CastMdfc, and PlayMdfc at 19, are the C# spellings of ActionType_CastMDFC and
    /// ActionType_PlayMDFC. Code that matches names against JSON text must use the attribute's
    /// upper-case form.
    /// </summary>
    [pbr::OriginalName("ActionType_CastMDFC")] CastMdfc = 18,
    [pbr::OriginalName("ActionType_PlayMDFC")] PlayMdfc = 19,
    [pbr::OriginalName("ActionType_Special_Payment")] SpecialPayment = 20,
    [pbr::OriginalName("ActionType_CastPrototype")] CastPrototype = 21,
    /// <summary>
    /// CastLeftRoom (22) and CastRightRoom (23) are values distinct from CastLeft (10) and
    /// CastRight (11). A test for CastLeft does not match CastLeftRoom, and code handling both
    /// checks both numbers.
    /// </summary>
    [pbr::OriginalName("ActionType_CastLeftRoom")] CastLeftRoom = 22,
    [pbr::OriginalName("ActionType_CastRightRoom")] CastRightRoom = 23,
    [pbr::OriginalName("ActionType_CastOmen")] CastOmen = 24,
    /// <summary>
    /// Placeholder25 is the highest ActionType, so the named values cover 0 to 12 and 14 to 25.
    /// </summary>
    [pbr::OriginalName("ActionType_Placeholder25")] Placeholder25 = 25,
  }

  /// <summary>
  /// None (0) is also the value of an unset field. Protobuf does not write default values, so an
  /// explicit None and an absent field look the same to the receiver.
  /// </summary>
  public enum AllowCancel {
    [pbr::OriginalName("AllowCancel_None")] None = 0,
    [pbr::OriginalName("AllowCancel_Continue")] Continue = 1,
    [pbr::OriginalName("AllowCancel_Abort")] Abort = 2,
    /// <summary>
    /// No (3) is a distinct non-zero value, so a field reading No was set explicitly, unlike None.
    /// </summary>
    [pbr::OriginalName("AllowCancel_No")] No = 3,
  }

  public enum AllowFailToFind {
    [pbr::OriginalName("AllowFailToFind_None")] None = 0,
    /// <summary>
    /// DynamicOnly shares 0 with None, so DynamicOnly == AllowFailToFind.None is true. A switch can
    /// hold only one case label for 0, because a second label with the same constant does not
    /// compile. ToString on 0 may return either name. PreferredAlias = false makes JSON output
    /// write AllowFailToFind_None for 0.
    /// </summary>
    [pbr::OriginalName("DynamicOnly", PreferredAlias = false)] DynamicOnly = 0,
    [pbr::OriginalName("AllowFailToFind_Any")] Any = 1,
    /// <summary>
    /// Zero is the value 2 and is not the integer 0. An incoming 0 maps to None (or its alias
    /// DynamicOnly), never to Zero.
    /// </summary>
    [pbr::OriginalName("AllowFailToFind_Zero")] Zero = 2,
  }

  /// <summary>
  /// AnnotationType has no gaps from 0 to 117, so each kind's value equals its zero-based position
  /// in this list. For example, ZoneTransfer is the second entry and has value 1. A new kind needs
  /// a number above 117 to avoid colliding with an existing one.
  /// </summary>
  public enum AnnotationType {
    [pbr::OriginalName("AnnotationType_None")] None = 0,
    [pbr::OriginalName("AnnotationType_ZoneTransfer")] ZoneTransfer = 1,
    [pbr::OriginalName("AnnotationType_LossOfGame")] LossOfGame = 2,
    [pbr::OriginalName("AnnotationType_DamageDealt")] DamageDealt = 3,
    [pbr::OriginalName("AnnotationType_TappedUntappedPermanent")] TappedUntappedPermanent = 4,
    [pbr::OriginalName("AnnotationType_ModifiedPower")] ModifiedPower = 5,
    [pbr::OriginalName("AnnotationType_ModifiedToughness")] ModifiedToughness = 6,
    [pbr::OriginalName("AnnotationType_ModifiedColor")] ModifiedColor = 7,
    [pbr::OriginalName("AnnotationType_PhaseOrStepModified")] PhaseOrStepModified = 8,
    [pbr::OriginalName("AnnotationType_AddAbility")] AddAbility = 9,
    [pbr::OriginalName("AnnotationType_ModifiedLife")] ModifiedLife = 10,
    [pbr::OriginalName("AnnotationType_CreateAttachment")] CreateAttachment = 11,
    [pbr::OriginalName("AnnotationType_RemoveAttachment")] RemoveAttachment = 12,
    [pbr::OriginalName("AnnotationType_ObjectIdChanged")] ObjectIdChanged = 13,
    [pbr::OriginalName("AnnotationType_Counter")] Counter = 14,
    [pbr::OriginalName("AnnotationType_ControllerChanged")] ControllerChanged = 15,
    [pbr::OriginalName("AnnotationType_CounterAdded")] CounterAdded = 16,
    [pbr::OriginalName("AnnotationType_CounterRemoved")] CounterRemoved = 17,
    [pbr::OriginalName("AnnotationType_LayeredEffectCreated")] LayeredEffectCreated = 18,
    [pbr::OriginalName("AnnotationType_LayeredEffectDestroyed")] LayeredEffectDestroyed = 19,
    [pbr::OriginalName("AnnotationType_Attachment")] Attachment = 20,
    [pbr::OriginalName("AnnotationType_Haunt")] Haunt = 21,
    [pbr::OriginalName("AnnotationType_CopiedObject")] CopiedObject = 22,
    [pbr::OriginalName("AnnotationType_RemoveAbility")] RemoveAbility = 23,
    [pbr::OriginalName("AnnotationType_WinTheGame")] WinTheGame = 24,
    [pbr::OriginalName("AnnotationType_ModifiedType")] ModifiedType = 25,
    [pbr::OriginalName("AnnotationType_TargetSpec")] TargetSpec = 26,
    [pbr::OriginalName("AnnotationType_TextChange")] TextChange = 27,
    [pbr::OriginalName("AnnotationType_FaceDown")] FaceDown = 28,
    [pbr::OriginalName("AnnotationType_TurnPermanent")] TurnPermanent = 29,
    [pbr::OriginalName("AnnotationType_DynamicAbility")] DynamicAbility = 30,
    [pbr::OriginalName("AnnotationType_ObjectsSelected")] ObjectsSelected = 31,
    [pbr::OriginalName("AnnotationType_TriggeringObject")] TriggeringObject = 32,
    [pbr::OriginalName("AnnotationType_DamageSource")] DamageSource = 33,
    [pbr::OriginalName("AnnotationType_ManaPaid")] ManaPaid = 34,
    /// <summary>
    /// Token Created/Deleted
    /// </summary>
    [pbr::OriginalName("AnnotationType_TokenCreated")] TokenCreated = 35,
    /// <summary>
    /// Ability Instance Created/Deleted
    /// </summary>
    [pbr::OriginalName("AnnotationType_AbilityInstanceCreated")] AbilityInstanceCreated = 36,
    /// <summary>
    /// Deletion of an ability instance has its own value, 37, next to AbilityInstanceCreated (36),
    /// even though the summary above names both. Code that handles both events checks both numbers.
    /// </summary>
    [pbr::OriginalName("AnnotationType_AbilityInstanceDeleted")] AbilityInstanceDeleted = 37,
    [pbr::OriginalName("AnnotationType_DisplayCardUnderCard")] DisplayCardUnderCard = 38,
    [pbr::OriginalName("AnnotationType_AbilityWordActive")] AbilityWordActive = 39,
    [pbr::OriginalName("AnnotationType_LinkInfo")] LinkInfo = 40,
    /// <summary>
    /// TokenDeleted is 41, not next to TokenCreated (35), although the TokenCreated summary covers
    /// both. A range test such as 35 to 36 would miss deletions.
    /// </summary>
    [pbr::OriginalName("AnnotationType_TokenDeleted")] TokenDeleted = 41,
    [pbr::OriginalName("AnnotationType_Qualification")] Qualification = 42,
    /// <summary>
    /// stack and ability resolution
    /// </summary>
    [pbr::OriginalName("AnnotationType_ResolutionStart")] ResolutionStart = 43,
    /// <summary>
    /// ResolutionComplete (44) is the counterpart of ResolutionStart (43), which the summary above
    /// groups under stack and ability resolution.
    /// </summary>
    [pbr::OriginalName("AnnotationType_ResolutionComplete")] ResolutionComplete = 44,
    [pbr::OriginalName("AnnotationType_Designation")] Designation = 45,
    [pbr::OriginalName("AnnotationType_GainDesignation")] GainDesignation = 46,
    [pbr::OriginalName("AnnotationType_CardRevealed")] CardRevealed = 47,
    /// <summary>
    /// new player turn
    /// </summary>
    [pbr::OriginalName("AnnotationType_NewTurnStarted")] NewTurnStarted = 48,
    /// <summary>
    /// mana details
    /// </summary>
    [pbr::OriginalName("AnnotationType_ManaDetails")] ManaDetails = 49,
    [pbr::OriginalName("AnnotationType_DisqualifiedEffect")] DisqualifiedEffect = 50,
    [pbr::OriginalName("AnnotationType_LayeredEffect")] LayeredEffect = 51,
    [pbr::OriginalName("AnnotationType_MiscContinuousEffect")] MiscContinuousEffect = 52,
    [pbr::OriginalName("AnnotationType_ShouldntPlay")] ShouldntPlay = 53,
    [pbr::OriginalName("AnnotationType_UseOrCostsManaCost")] UseOrCostsManaCost = 54,
    [pbr::OriginalName("AnnotationType_RemainingSelections")] RemainingSelections = 55,
    [pbr::OriginalName("AnnotationType_Shuffle")] Shuffle = 56,
    [pbr::OriginalName("AnnotationType_CoinFlip")] CoinFlip = 57,
    [pbr::OriginalName("AnnotationType_ChoiceResult")] ChoiceResult = 58,
    /// <summary>
    /// A revealed card was created
    /// </summary>
    [pbr::OriginalName("AnnotationType_RevealedCardCreated")] RevealedCardCreated = 59,
    /// <summary>
    /// A revealed card has been deleted
    /// </summary>
    [pbr::OriginalName("AnnotationType_RevealedCardDeleted")] RevealedCardDeleted = 60,
    [pbr::OriginalName("AnnotationType_SuspendLike")] SuspendLike = 61,
    [pbr::OriginalName("AnnotationType_ReplacementEffect")] ReplacementEffect = 62,
    [pbr::OriginalName("AnnotationType_EnteredZoneThisTurn")] EnteredZoneThisTurn = 63,
    [pbr::OriginalName("AnnotationType_CastingTimeOption")] CastingTimeOption = 64,
    [pbr::OriginalName("AnnotationType_Scry")] Scry = 65,
    [pbr::OriginalName("AnnotationType_PredictedDirectDamage")] PredictedDirectDamage = 66,
    [pbr::OriginalName("AnnotationType_SwitchPowerToughness")] SwitchPowerToughness = 67,
    [pbr::OriginalName("AnnotationType_SupplementalText")] SupplementalText = 68,
    [pbr::OriginalName("AnnotationType_PendingEffect")] PendingEffect = 69,
    [pbr::OriginalName("AnnotationType_AttachmentCreated")] AttachmentCreated = 70,
    [pbr::OriginalName("AnnotationType_PowerToughnessModCreated")] PowerToughnessModCreated = 71,
    [pbr::OriginalName("AnnotationType_SyntheticEvent")] SyntheticEvent = 72,
    [pbr::OriginalName("AnnotationType_UserActionTaken")] UserActionTaken = 73,
    [pbr::OriginalName("AnnotationType_DelayedTriggerAffectees")] DelayedTriggerAffectees = 74,
    [pbr::OriginalName("AnnotationType_InstanceRevealedToOpponent")] InstanceRevealedToOpponent = 75,
    [pbr::OriginalName("AnnotationType_ModifiedName")] ModifiedName = 76,
    [pbr::OriginalName("AnnotationType_ReplacementEffectApplied")] ReplacementEffectApplied = 77,
    [pbr::OriginalName("AnnotationType_ReferencedObjects")] ReferencedObjects = 78,
    [pbr::OriginalName("AnnotationType_ChoosingAttachments")] ChoosingAttachments = 79,
    [pbr::OriginalName("AnnotationType_TemporaryPermanent")] TemporaryPermanent = 80,
    [pbr::OriginalName("AnnotationType_GamewideHistoryCount")] GamewideHistoryCount = 81,
    [pbr::OriginalName("AnnotationType_AbilityExhausted")] AbilityExhausted = 82,
    /// <summary>
    /// Indicate the start of a multi-step effect
    /// </summary>
    [pbr::OriginalName("AnnotationType_MultistepEffectStarted")] MultistepEffectStarted = 83,
    /// <summary>
    /// Indicate the end of a multi-step effect
    /// </summary>
    [pbr::OriginalName("AnnotationType_MultistepEffectComplete")] MultistepEffectComplete = 84,
    /// <summary>
    /// DieRoll follows the multistep pair at 83 and 84. From here the numbers keep rising by one,
    /// so insertion in the middle would shift no values only if it took a number above 117.
    /// </summary>
    [pbr::OriginalName("AnnotationType_DieRoll")] DieRoll = 85,
    [pbr::OriginalName("AnnotationType_DungeonStatus")] DungeonStatus = 86,
    [pbr::OriginalName("AnnotationType_LinkedDamage")] LinkedDamage = 87,
    [pbr::OriginalName("AnnotationType_ClassLevel")] ClassLevel = 88,
    [pbr::OriginalName("AnnotationType_TokenImmediatelyDied")] TokenImmediatelyDied = 89,
    [pbr::OriginalName("AnnotationType_DamagedThisTurn")] DamagedThisTurn = 90,
    [pbr::OriginalName("AnnotationType_ReferencedCardNames")] ReferencedCardNames = 91,
    [pbr::OriginalName("AnnotationType_PlayerSelectingTargets")] PlayerSelectingTargets = 92,
    [pbr::OriginalName("AnnotationType_PlayerSubmittedTargets")] PlayerSubmittedTargets = 93,
    [pbr::OriginalName("AnnotationType_CrewedThisTurn")] CrewedThisTurn = 94,
    [pbr::OriginalName("AnnotationType_PhasedOut")] PhasedOut = 95,
    [pbr::OriginalName("AnnotationType_PhasedIn")] PhasedIn = 96,
    [pbr::OriginalName("AnnotationType_LoyaltyActivationsRemaining")] LoyaltyActivationsRemaining = 97,
    [pbr::OriginalName("AnnotationType_GroupedIds")] GroupedIds = 98,
    [pbr::OriginalName("AnnotationType_RegeneratePending")] RegeneratePending = 99,
    [pbr::OriginalName("AnnotationType_PermanentRegenerated")] PermanentRegenerated = 100,
    [pbr::OriginalName("AnnotationType_ObjectsToDistinguish")] ObjectsToDistinguish = 101,
    [pbr::OriginalName("AnnotationType_BoonInfo")] BoonInfo = 102,
    [pbr::OriginalName("AnnotationType_LoseDesignation")] LoseDesignation = 103,
    [pbr::OriginalName("AnnotationType_SaddledThisTurn")] SaddledThisTurn = 104,
    [pbr::OriginalName("AnnotationType_HiddenInformation")] HiddenInformation = 105,
    [pbr::OriginalName("AnnotationType_LoopCount")] LoopCount = 106,
    [pbr::OriginalName("AnnotationType_Vote")] Vote = 107,
    [pbr::OriginalName("AnnotationType_SuppressedPowerAndToughness")] SuppressedPowerAndToughness = 108,
    [pbr::OriginalName("AnnotationType_GenericRelationship")] GenericRelationship = 109,
    [pbr::OriginalName("AnnotationType_ColorProduction")] ColorProduction = 110,
    [pbr::OriginalName("AnnotationType_CopyException")] CopyException = 111,
    /// <summary>
    /// The C# name SelectNdecoration lower-cases the D of AnnotationType_SelectNDecoration. String
    /// comparisons against JSON or reflection names must use the attribute's spelling.
    /// </summary>
    [pbr::OriginalName("AnnotationType_SelectNDecoration")] SelectNdecoration = 112,
    [pbr::OriginalName("AnnotationType_ModifiedCost")] ModifiedCost = 113,
    [pbr::OriginalName("AnnotationType_MultiplayerNumericAid")] MultiplayerNumericAid = 114,
    [pbr::OriginalName("AnnotationType_HighlightReason")] HighlightReason = 115,
    [pbr::OriginalName("AnnotationType_PersistentChoiceResult")] PersistentChoiceResult = 116,
    /// <summary>
    /// EnteredZoneAtSameTime (117) is the highest value. A larger number from a peer still parses
    /// into AnnotationType but matches no named member.
    /// </summary>
    [pbr::OriginalName("AnnotationType_EnteredZoneAtSameTime")] EnteredZoneAtSameTime = 117,
  }

  public enum Answer {
    [pbr::OriginalName("Answer_None")] None = 0,
    /// <summary>
    /// Unknown_Answer is an alias of None at 0, so both names denote the same value. A test for
    /// Unknown_Answer also matches an answer field that was never set. JSON output writes
    /// Answer_None because this alias is marked non-preferred.
    /// </summary>
    [pbr::OriginalName("Unknown_Answer", PreferredAlias = false)] Unknown_Answer = 0,
    [pbr::OriginalName("Answer_Yes")] Yes = 1,
    /// <summary>
    /// Yes (1) and No (2) are the only non-zero answers, so a zero answer means neither, not No.
    /// </summary>
    [pbr::OriginalName("Answer_No")] No = 2,
  }

  /// <summary>
  /// None, Declared and Attacking are the values 0, 1 and 2. The numbers are wire values only, and
  /// nothing here enforces that a state moves from 1 to 2 or that the order means anything.
  /// </summary>
  public enum AttackState {
    [pbr::OriginalName("AttackState_None")] None = 0,
    [pbr::OriginalName("AttackState_Declared")] Declared = 1,
    [pbr::OriginalName("AttackState_Attacking")] Attacking = 2,
  }

  /// <summary>
  /// Values 1 to 5 each name one warning and 0 means none. The enum has no [Flags] attribute, so 3
  /// is MustAttack and not MustAttackWithAtLeastOne combined with CannotAttackAlone. A field of
  /// this type carries one warning at a time.
  /// </summary>
  public enum AttackWarningType {
    [pbr::OriginalName("AttackWarningType_None")] None = 0,
    [pbr::OriginalName("AttackWarningType_MustAttackWithAtLeastOne")] MustAttackWithAtLeastOne = 1,
    [pbr::OriginalName("AttackWarningType_CannotAttackAlone")] CannotAttackAlone = 2,
    [pbr::OriginalName("AttackWarningType_MustAttack")] MustAttack = 3,
    [pbr::OriginalName("AttackWarningType_UnpayableEffectCost")] UnpayableEffectCost = 4,
    /// <summary>
    /// CannotBeAttackedByMoreThanOne (5) is the last warning and the highest value any named member
    /// of this enum takes.
    /// </summary>
    [pbr::OriginalName("AttackWarningType_CannotBeAttackedByMoreThanOne")] CannotBeAttackedByMoreThanOne = 5,
  }

  #endregion

}

#endregion Designer generated code
