#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  /// <summary>
  /// each request and response has a specific type
  /// </summary>
  public enum GREMessageType {
    /// <summary>
    /// None is zero, and protobuf gives an unset enum field its first value, which here is 0. A
    /// message that never sets its type field therefore reads back as None, the same as one that
    /// sets None explicitly.
    /// </summary>
    [pbr::OriginalName("GREMessageType_None")] None = 0,
    [pbr::OriginalName("GREMessageType_GameStateMessage")] GameStateMessage = 1,
    [pbr::OriginalName("GREMessageType_ActionsAvailableReq")] ActionsAvailableReq = 2,
    /// <summary>
    /// The numbering jumps from 2 to 6, so 3, 4 and 5 have no member here; the same holds for 8,
    /// 13, 14, 16, 19, 20 and 23. A cast such as (GREMessageType)4 still compiles and holds 4, but
    /// Enum.IsDefined returns false for it and ToString returns "4". A switch over this enum
    /// reaches such a value only through its default branch.
    /// </summary>
    [pbr::OriginalName("GREMessageType_ChooseStartingPlayerReq")] ChooseStartingPlayerReq = 6,
    [pbr::OriginalName("GREMessageType_ConnectResp")] ConnectResp = 7,
    [pbr::OriginalName("GREMessageType_GetSettingsResp")] GetSettingsResp = 9,
    [pbr::OriginalName("GREMessageType_SetSettingsResp")] SetSettingsResp = 10,
    [pbr::OriginalName("GREMessageType_GroupReq")] GroupReq = 11,
    [pbr::OriginalName("GREMessageType_IllegalRequest")] IllegalRequest = 12,
    [pbr::OriginalName("GREMessageType_MulliganReq")] MulliganReq = 15,
    [pbr::OriginalName("GREMessageType_OrderReq")] OrderReq = 17,
    [pbr::OriginalName("GREMessageType_PromptReq")] PromptReq = 18,
    [pbr::OriginalName("GREMessageType_RevealHandReq")] RevealHandReq = 21,
    /// <summary>
    /// JSON and reflection use the attribute string "GREMessageType_SelectNReq", not the C# member
    /// name. Renaming the member alone changes neither the JSON text nor the binary bytes. Changing
    /// the attribute string changes the JSON name.
    /// </summary>
    [pbr::OriginalName("GREMessageType_SelectNReq")] SelectNreq = 22,
    [pbr::OriginalName("GREMessageType_AllowForceDraw")] AllowForceDraw = 24,
    [pbr::OriginalName("GREMessageType_BinaryGameState")] BinaryGameState = 25,
    [pbr::OriginalName("GREMessageType_DeclareAttackersReq")] DeclareAttackersReq = 26,
    [pbr::OriginalName("GREMessageType_SubmitAttackersResp")] SubmitAttackersResp = 27,
    [pbr::OriginalName("GREMessageType_DeclareBlockersReq")] DeclareBlockersReq = 28,
    [pbr::OriginalName("GREMessageType_SubmitBlockersResp")] SubmitBlockersResp = 29,
    [pbr::OriginalName("GREMessageType_AssignDamageReq")] AssignDamageReq = 30,
    [pbr::OriginalName("GREMessageType_AssignDamageConfirmation")] AssignDamageConfirmation = 31,
    [pbr::OriginalName("GREMessageType_OrderCombatDamageReq")] OrderCombatDamageReq = 32,
    [pbr::OriginalName("GREMessageType_OrderDamageConfirmation")] OrderDamageConfirmation = 33,
    [pbr::OriginalName("GREMessageType_SelectTargetsReq")] SelectTargetsReq = 34,
    [pbr::OriginalName("GREMessageType_SubmitTargetsResp")] SubmitTargetsResp = 35,
    [pbr::OriginalName("GREMessageType_PayCostsReq")] PayCostsReq = 36,
    [pbr::OriginalName("GREMessageType_IntermissionReq")] IntermissionReq = 37,
    [pbr::OriginalName("GREMessageType_DieRollResultsResp")] DieRollResultsResp = 38,
    [pbr::OriginalName("GREMessageType_SelectReplacementReq")] SelectReplacementReq = 39,
    [pbr::OriginalName("GREMessageType_SelectNGroupReq")] SelectNgroupReq = 40,
    /// <summary>
    /// Value 41 is skipped before DistributionReq, and 47 is skipped before SelectFromGroupsReq
    /// further down. From 48 the values run without holes up to 60.
    /// </summary>
    [pbr::OriginalName("GREMessageType_DistributionReq")] DistributionReq = 42,
    [pbr::OriginalName("GREMessageType_NumericInputReq")] NumericInputReq = 43,
    [pbr::OriginalName("GREMessageType_SearchReq")] SearchReq = 44,
    [pbr::OriginalName("GREMessageType_OptionalActionMessage")] OptionalActionMessage = 45,
    [pbr::OriginalName("GREMessageType_CastingTimeOptionsReq")] CastingTimeOptionsReq = 46,
    [pbr::OriginalName("GREMessageType_SelectFromGroupsReq")] SelectFromGroupsReq = 48,
    [pbr::OriginalName("GREMessageType_SearchFromGroupsReq")] SearchFromGroupsReq = 49,
    [pbr::OriginalName("GREMessageType_GatherReq")] GatherReq = 50,
    [pbr::OriginalName("GREMessageType_QueuedGameStateMessage")] QueuedGameStateMessage = 51,
    [pbr::OriginalName("GREMessageType_UIMessage")] Uimessage = 52,
    [pbr::OriginalName("GREMessageType_SubmitDeckReq")] SubmitDeckReq = 53,
    [pbr::OriginalName("GREMessageType_EdictalMessage")] EdictalMessage = 54,
    [pbr::OriginalName("GREMessageType_TimeoutMessage")] TimeoutMessage = 55,
    [pbr::OriginalName("GREMessageType_TimerStateMessage")] TimerStateMessage = 56,
    [pbr::OriginalName("GREMessageType_SubmitDeckConfirmation")] SubmitDeckConfirmation = 57,
    [pbr::OriginalName("GREMessageType_StringInputReq")] StringInputReq = 58,
    [pbr::OriginalName("GREMessageType_SelectCountersReq")] SelectCountersReq = 59,
    /// <summary>
    /// PredictionResp at 60 is the highest message kind. Binary messages carry only the number, so
    /// giving any number a different member changes how previously encoded data holding that number
    /// is read.
    /// </summary>
    [pbr::OriginalName("GREMessageType_PredictionResp")] PredictionResp = 60,
  }

  /// <summary>
  /// types of game
  /// </summary>
  public enum GameType {
    /// <summary>
    /// The four game types take 0 to 3 with no gaps, so an unset field reads as None.
    /// </summary>
    [pbr::OriginalName("GameType_None")] None = 0,
    [pbr::OriginalName("GameType_Duel")] Duel = 1,
    [pbr::OriginalName("GameType_MultiPlayer")] MultiPlayer = 2,
    [pbr::OriginalName("GameType_Solitaire")] Solitaire = 3,
  }

  /// <summary>
  /// GameFormat has no member for 6, so Draft (7) and Sealed (8) sit after a hole. Casting 6 to
  /// GameFormat yields an undefined value whose ToString is "6".
  /// </summary>
  public enum GameFormat {
    [pbr::OriginalName("GameFormat_None")] None = 0,
    [pbr::OriginalName("GameFormat_Block")] Block = 1,
    [pbr::OriginalName("GameFormat_Standard")] Standard = 2,
    [pbr::OriginalName("GameFormat_Modern")] Modern = 3,
    [pbr::OriginalName("GameFormat_Legacy")] Legacy = 4,
    [pbr::OriginalName("GameFormat_Vintage")] Vintage = 5,
    [pbr::OriginalName("GameFormat_Draft")] Draft = 7,
    [pbr::OriginalName("GameFormat_Sealed")] Sealed = 8,
  }

  /// <summary>
  /// Here the zero member is Invalid rather than None, so an unset room type reads back as Invalid.
  /// GameRoomType.Draft is 2 while GameFormat.Draft is 7, and the two enums are separate types. An
  /// integer cast from one to the other therefore does not map Draft to Draft.
  /// </summary>
  public enum GameRoomType {
    [pbr::OriginalName("GameRoomType_Invalid")] Invalid = 0,
    [pbr::OriginalName("GameRoomType_Match")] Match = 1,
    [pbr::OriginalName("GameRoomType_Draft")] Draft = 2,
  }

  /// <summary>
  /// variants of Magic game
  /// </summary>
  public enum GameVariant {
    /// <summary>
    /// GameVariant runs from 0 to 13 with no gaps, and None is the default for an unset field.
    /// </summary>
    [pbr::OriginalName("GameVariant_None")] None = 0,
    [pbr::OriginalName("GameVariant_Normal")] Normal = 1,
    [pbr::OriginalName("GameVariant_Planechase")] Planechase = 2,
    [pbr::OriginalName("GameVariant_Vanguard")] Vanguard = 3,
    [pbr::OriginalName("GameVariant_Commander")] Commander = 4,
    [pbr::OriginalName("GameVariant_Archenemy")] Archenemy = 5,
    [pbr::OriginalName("GameVariant_TeamVsTeam")] TeamVsTeam = 6,
    [pbr::OriginalName("GameVariant_TwoHeadedGiant")] TwoHeadedGiant = 7,
    [pbr::OriginalName("GameVariant_Brawl")] Brawl = 8,
    /// <summary>
    /// Placeholder9 through Placeholder13 are ordinary defined members with values 9 to 13.
    /// Enum.IsDefined returns true for them and Enum.GetValues lists them alongside the named
    /// variants.
    /// </summary>
    [pbr::OriginalName("GameVariant_Placeholder9")] Placeholder9 = 9,
    [pbr::OriginalName("GameVariant_Placeholder10")] Placeholder10 = 10,
    [pbr::OriginalName("GameVariant_Placeholder11")] Placeholder11 = 11,
    [pbr::OriginalName("GameVariant_Placeholder12")] Placeholder12 = 12,
    [pbr::OriginalName("GameVariant_Placeholder13")] Placeholder13 = 13,
  }

  /// <summary>
  /// Stage of the game
  /// </summary>
  public enum GameStage {
    /// <summary>
    /// The four stages take 0 to 3 in the order listed, with None as the unset default.
    /// </summary>
    [pbr::OriginalName("GameStage_None")] None = 0,
    [pbr::OriginalName("GameStage_Start")] Start = 1,
    [pbr::OriginalName("GameStage_Play")] Play = 2,
    [pbr::OriginalName("GameStage_GameOver")] GameOver = 3,
  }

  /// <summary>
  /// types of GameState
  /// </summary>
  public enum GameStateType {
    [pbr::OriginalName("GameStateType_None")] None = 0,
    /// <summary>
    /// Full, Diff and Binary take 1, 2 and 3, and zero is reserved for None. As with every enum
    /// here, the binary encoding keeps only these numbers, so their order and values must stay
    /// fixed.
    /// </summary>
    [pbr::OriginalName("GameStateType_Full")] Full = 1,
    [pbr::OriginalName("GameStateType_Diff")] Diff = 2,
    [pbr::OriginalName("GameStateType_Binary")] Binary = 3,
  }

  /// <summary>
  /// types of ways to handle a GameState
  /// </summary>
  public enum GameStateUpdate {
    /// <summary>
    /// The six update modes take the contiguous values 0 to 5. A value outside that range can be
    /// held by a cast but matches no member.
    /// </summary>
    [pbr::OriginalName("GameStateUpdate_None")] None = 0,
    [pbr::OriginalName("GameStateUpdate_Send")] Send = 1,
    [pbr::OriginalName("GameStateUpdate_SendAndRecord")] SendAndRecord = 2,
    [pbr::OriginalName("GameStateUpdate_SendHiFi")] SendHiFi = 3,
    [pbr::OriginalName("GameStateUpdate_Undo")] Undo = 4,
    [pbr::OriginalName("GameStateUpdate_Restore")] Restore = 5,
  }

  /// <summary>
  /// specific types of highlight effects for items
  /// </summary>
  public enum HighlightType {
    /// <summary>
    /// Highlight kinds run from 0 to 7 with None first. Cold, Tepid and Hot take 1 to 3, ahead of
    /// the other kinds.
    /// </summary>
    [pbr::OriginalName("HighlightType_None")] None = 0,
    [pbr::OriginalName("HighlightType_Cold")] Cold = 1,
    [pbr::OriginalName("HighlightType_Tepid")] Tepid = 2,
    [pbr::OriginalName("HighlightType_Hot")] Hot = 3,
    [pbr::OriginalName("HighlightType_Counterspell")] Counterspell = 4,
    [pbr::OriginalName("HighlightType_Random")] Random = 5,
    [pbr::OriginalName("HighlightType_CopySpell")] CopySpell = 6,
    [pbr::OriginalName("HighlightType_ReplaceRole")] ReplaceRole = 7,
  }

  public enum IRFormat {
    /// <summary>
    /// IRFormat numbers its members 0 to 10 without gaps. An unset field reads back as None.
    /// </summary>
    [pbr::OriginalName("IRFormat_None")] None = 0,
    [pbr::OriginalName("IRFormat_SuperTypes")] SuperTypes = 1,
    [pbr::OriginalName("IRFormat_SideboardCards")] SideboardCards = 2,
    [pbr::OriginalName("IRFormat_VersionNumbers")] VersionNumbers = 3,
    [pbr::OriginalName("IRFormat_SingleVersionNumber")] SingleVersionNumber = 4,
    [pbr::OriginalName("IRFormat_InstancesSection")] InstancesSection = 5,
    [pbr::OriginalName("IRFormat_CannotNameSection")] CannotNameSection = 6,
    [pbr::OriginalName("IRFormat_CardNamesSection")] CardNamesSection = 7,
    [pbr::OriginalName("IRFormat_Changelist")] Changelist = 8,
    [pbr::OriginalName("IRFormat_Cards")] Cards = 9,
    [pbr::OriginalName("IRFormat_CardSets")] CardSets = 10,
  }

  public enum GameObjectType {
    /// <summary>
    /// Object kinds run from 0 to 17 with no holes. Mdfcback's JSON name comes from its attribute
    /// string, "GameObjectType_MDFCBack", not from the C# spelling.
    /// </summary>
    [pbr::OriginalName("GameObjectType_None")] None = 0,
    [pbr::OriginalName("GameObjectType_Card")] Card = 1,
    [pbr::OriginalName("GameObjectType_Token")] Token = 2,
    [pbr::OriginalName("GameObjectType_Ability")] Ability = 3,
    [pbr::OriginalName("GameObjectType_Emblem")] Emblem = 4,
    [pbr::OriginalName("GameObjectType_SplitCard")] SplitCard = 5,
    [pbr::OriginalName("GameObjectType_SplitLeft")] SplitLeft = 6,
    [pbr::OriginalName("GameObjectType_SplitRight")] SplitRight = 7,
    [pbr::OriginalName("GameObjectType_RevealedCard")] RevealedCard = 8,
    [pbr::OriginalName("GameObjectType_TriggerHolder")] TriggerHolder = 9,
    [pbr::OriginalName("GameObjectType_Adventure")] Adventure = 10,
    [pbr::OriginalName("GameObjectType_MDFCBack")] Mdfcback = 11,
    [pbr::OriginalName("GameObjectType_DisturbBack")] DisturbBack = 12,
    [pbr::OriginalName("GameObjectType_Boon")] Boon = 13,
    [pbr::OriginalName("GameObjectType_PrototypeFacet")] PrototypeFacet = 14,
    [pbr::OriginalName("GameObjectType_RoomLeft")] RoomLeft = 15,
    [pbr::OriginalName("GameObjectType_RoomRight")] RoomRight = 16,
    [pbr::OriginalName("GameObjectType_Omen")] Omen = 17,
  }

  public enum GroupType {
    /// <summary>
    /// Only Ordered (1) and Arbitrary (2) follow None, so any other non-zero value is undefined for
    /// GroupType.
    /// </summary>
    [pbr::OriginalName("GroupType_None")] None = 0,
    [pbr::OriginalName("GroupType_Ordered")] Ordered = 1,
    [pbr::OriginalName("GroupType_Arbitrary")] Arbitrary = 2,
  }

  public enum GroupingContext {
    /// <summary>
    /// The grouping contexts take 0 to 3. Scry, Surveil and LondonMulligan are the only non-default
    /// members.
    /// </summary>
    [pbr::OriginalName("GroupingContext_None")] None = 0,
    [pbr::OriginalName("GroupingContext_Scry")] Scry = 1,
    [pbr::OriginalName("GroupingContext_Surveil")] Surveil = 2,
    [pbr::OriginalName("GroupingContext_LondonMulligan")] LondonMulligan = 3,
  }

  /// <summary>
  /// GroupingStyle is the one enum here with two names for the same number: None and Sequential are
  /// both 0. In C#, GroupingStyle.None == GroupingStyle.Sequential is true, and a switch cannot
  /// list both as separate cases because the labels would collide.
  /// </summary>
  public enum GroupingStyle {
    [pbr::OriginalName("GroupingStyle_None")] None = 0,
    /// <summary>
    /// PreferredAlias = false marks Sequential as the non-preferred alias for 0. When
    /// Google.Protobuf formats 0 to JSON, it writes "GroupingStyle_None". Enum.ToString on 0 may
    /// return either name, so code should compare by value rather than by the string.
    /// </summary>
    [pbr::OriginalName("Sequential", PreferredAlias = false)] Sequential = 0,
    [pbr::OriginalName("GroupingStyle_SingleGroup")] SingleGroup = 1,
    [pbr::OriginalName("GroupingStyle_AllGroups")] AllGroups = 2,
    [pbr::OriginalName("GroupingStyle_Mixed")] Mixed = 3,
  }

  public enum FailureReason {
    /// <summary>
    /// FailureReason is numbered 0 to 85 with no gaps, and None (0) is what an unset reason field
    /// reads back as. A number above 85 is still carried by a cast, but Enum.IsDefined returns
    /// false for it.
    /// </summary>
    [pbr::OriginalName("FailureReason_None")] None = 0,
    [pbr::OriginalName("FailureReason_Expired")] Expired = 1,
    [pbr::OriginalName("FailureReason_OutOfTurn")] OutOfTurn = 2,
    [pbr::OriginalName("FailureReason_ReqRespMismatch")] ReqRespMismatch = 3,
    [pbr::OriginalName("FailureReason_ActionNotBatchable")] ActionNotBatchable = 4,
    [pbr::OriginalName("FailureReason_ActionInvalid")] ActionInvalid = 5,
    [pbr::OriginalName("FailureReason_IncompleteMessage")] IncompleteMessage = 6,
    [pbr::OriginalName("FailureReason_IllegalOption")] IllegalOption = 7,
    [pbr::OriginalName("FailureReason_UnrecognizedValue")] UnrecognizedValue = 8,
    [pbr::OriginalName("FailureReason_TargetsUnavailable")] TargetsUnavailable = 9,
    [pbr::OriginalName("FailureReason_TargetIndexOutOfRange")] TargetIndexOutOfRange = 10,
    [pbr::OriginalName("FailureReason_TargetIllegal")] TargetIllegal = 11,
    [pbr::OriginalName("FailureReason_UnrecognizedManaId")] UnrecognizedManaId = 12,
    [pbr::OriginalName("FailureReason_InvalidOptionSelection")] InvalidOptionSelection = 13,
    [pbr::OriginalName("FailureReason_UnexpectedMessage")] UnexpectedMessage = 14,
    [pbr::OriginalName("FailureReason_LimitViolation")] LimitViolation = 15,
    [pbr::OriginalName("FailureReason_CombatRestrictionViolated")] CombatRestrictionViolated = 16,
    [pbr::OriginalName("FailureReason_CombatRequirementViolated")] CombatRequirementViolated = 17,
    [pbr::OriginalName("FailureReason_UnpayableCost")] UnpayableCost = 18,
    [pbr::OriginalName("FailureReason_InvalidSeatId")] InvalidSeatId = 19,
    [pbr::OriginalName("FailureReason_InvalidTeamId")] InvalidTeamId = 20,
    [pbr::OriginalName("FailureReason_InvalidMatchState")] InvalidMatchState = 21,
    [pbr::OriginalName("FailureReason_InvalidMatchScope")] InvalidMatchScope = 22,
    [pbr::OriginalName("FailureReason_InvalidDeck")] InvalidDeck = 23,
    [pbr::OriginalName("FailureReason_InvalidCancelState")] InvalidCancelState = 24,
    [pbr::OriginalName("FailureReason_InvalidUndoState")] InvalidUndoState = 25,
    [pbr::OriginalName("FailureReason_PermissionDenied")] PermissionDenied = 26,
    /// <summary>
    /// NoTimeout takes 27, halfway through the contiguous run. Each name's JSON form is its
    /// attribute string with the "FailureReason_" prefix.
    /// </summary>
    [pbr::OriginalName("FailureReason_NoTimeout")] NoTimeout = 27,
    [pbr::OriginalName("FailureReason_InvalidColor")] InvalidColor = 28,
    [pbr::OriginalName("FailureReason_InvalidManaColor")] InvalidManaColor = 29,
    [pbr::OriginalName("FailureReason_InvalidCoinFace")] InvalidCoinFace = 30,
    [pbr::OriginalName("FailureReason_InvalidCard")] InvalidCard = 31,
    [pbr::OriginalName("FailureReason_InvalidCardName")] InvalidCardName = 32,
    [pbr::OriginalName("FailureReason_InvalidCardType")] InvalidCardType = 33,
    [pbr::OriginalName("FailureReason_InvalidSubType")] InvalidSubType = 34,
    [pbr::OriginalName("FailureReason_InvalidSuperType")] InvalidSuperType = 35,
    [pbr::OriginalName("FailureReason_InvalidCounterType")] InvalidCounterType = 36,
    [pbr::OriginalName("FailureReason_InvalidAbilityType")] InvalidAbilityType = 37,
    [pbr::OriginalName("FailureReason_InvalidBasicLandType")] InvalidBasicLandType = 38,
    [pbr::OriginalName("FailureReason_InvalidOptionIndex")] InvalidOptionIndex = 39,
    [pbr::OriginalName("FailureReason_InvalidOptionContext")] InvalidOptionContext = 40,
    [pbr::OriginalName("FailureReason_InvalidSideboard")] InvalidSideboard = 41,
    [pbr::OriginalName("FailureReason_InvalidCommander")] InvalidCommander = 42,
    [pbr::OriginalName("FailureReason_DuplicateAttacker")] DuplicateAttacker = 43,
    [pbr::OriginalName("FailureReason_UnexpectedDamageRecipient")] UnexpectedDamageRecipient = 44,
    [pbr::OriginalName("FailureReason_InvalidAttacker")] InvalidAttacker = 45,
    [pbr::OriginalName("FailureReason_RedundantAttacker")] RedundantAttacker = 46,
    [pbr::OriginalName("FailureReason_InvalidBatchAttack")] InvalidBatchAttack = 47,
    [pbr::OriginalName("FailureReason_MissingDamageRecipient")] MissingDamageRecipient = 48,
    [pbr::OriginalName("FailureReason_InvalidDamageRecipient")] InvalidDamageRecipient = 49,
    [pbr::OriginalName("FailureReason_InvalidObjective")] InvalidObjective = 50,
    [pbr::OriginalName("FailureReason_InvalidAlternativeAttack")] InvalidAlternativeAttack = 51,
    [pbr::OriginalName("FailureReason_MissingAttackers")] MissingAttackers = 52,
    [pbr::OriginalName("FailureReason_UnexpectedAttackers")] UnexpectedAttackers = 53,
    [pbr::OriginalName("FailureReason_InvalidParity")] InvalidParity = 54,
    [pbr::OriginalName("FailureReason_InvalidAlternativeAttackModification")] InvalidAlternativeAttackModification = 55,
    [pbr::OriginalName("FailureReason_DisallowedValue")] DisallowedValue = 56,
    [pbr::OriginalName("FailureReason_InvalidTypeKind")] InvalidTypeKind = 57,
    [pbr::OriginalName("FailureReason_InvalidWishCard")] InvalidWishCard = 58,
    [pbr::OriginalName("FailureReason_InvalidController")] InvalidController = 59,
    [pbr::OriginalName("FailureReason_InvalidCardColor")] InvalidCardColor = 60,
    [pbr::OriginalName("FailureReason_InvalidDecisionPlayerForTarget")] InvalidDecisionPlayerForTarget = 61,
    [pbr::OriginalName("FailureReason_InvalidDamageSource")] InvalidDamageSource = 62,
    [pbr::OriginalName("FailureReason_NonlethalDamageAssignment")] NonlethalDamageAssignment = 63,
    [pbr::OriginalName("FailureReason_InvalidDamageAssignment")] InvalidDamageAssignment = 64,
    [pbr::OriginalName("FailureReason_TooManyTargets")] TooManyTargets = 65,
    [pbr::OriginalName("FailureReason_NotEnoughTargets")] NotEnoughTargets = 66,
    [pbr::OriginalName("FailureReason_IllegalTarget")] IllegalTarget = 67,
    [pbr::OriginalName("FailureReason_TargetRestrictionViolated")] TargetRestrictionViolated = 68,
    [pbr::OriginalName("FailureReason_DuplicateBlocker")] DuplicateBlocker = 69,
    [pbr::OriginalName("FailureReason_InvalidCastingTimeOption")] InvalidCastingTimeOption = 70,
    [pbr::OriginalName("FailureReason_InvalidCastingTimeOptionType")] InvalidCastingTimeOptionType = 71,
    [pbr::OriginalName("FailureReason_InvalidCastingTimeOptionCount")] InvalidCastingTimeOptionCount = 72,
    [pbr::OriginalName("FailureReason_InvalidModeCount")] InvalidModeCount = 73,
    [pbr::OriginalName("FailureReason_InvalidMode")] InvalidMode = 74,
    [pbr::OriginalName("FailureReason_DuplicateMode")] DuplicateMode = 75,
    [pbr::OriginalName("FailureReason_InvalidActionCount")] InvalidActionCount = 76,
    [pbr::OriginalName("FailureReason_InvalidBlockerCount")] InvalidBlockerCount = 77,
    [pbr::OriginalName("FailureReason_InvalidBlocker")] InvalidBlocker = 78,
    [pbr::OriginalName("FailureReason_InvalidAutoTapSolution")] InvalidAutoTapSolution = 79,
    [pbr::OriginalName("FailureReason_InvalidAutoPassPriority")] InvalidAutoPassPriority = 80,
    [pbr::OriginalName("FailureReason_InvalidReplacement")] InvalidReplacement = 81,
    [pbr::OriginalName("FailureReason_InvalidTarget")] InvalidTarget = 82,
    [pbr::OriginalName("FailureReason_InvalidTargetCount")] InvalidTargetCount = 83,
    [pbr::OriginalName("FailureReason_InvalidGathering")] InvalidGathering = 84,
    /// <summary>
    /// UnexpectedMessageId at 85 is the highest failure reason. Because the run is contiguous,
    /// Enum.GetValues returns 86 members in ascending order, starting at None.
    /// </summary>
    [pbr::OriginalName("FailureReason_UnexpectedMessageId")] UnexpectedMessageId = 85,
  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021, 8981
