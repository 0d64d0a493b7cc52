#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  #region Enums
  /// <summary>
  /// Zero is the unset state, so a message that never sets this field cannot be told apart from one
  /// explicitly set to None, and only No and Yes carry an actual answer.
  /// </summary>
  public enum AutoPassPriority {
    [pbr::OriginalName("AutoPassPriority_None")] None = 0,
    [pbr::OriginalName("AutoPassPriority_No")] No = 1,
    [pbr::OriginalName("AutoPassPriority_Yes")] Yes = 2,
  }

  /// <summary>
  /// Each option is a single value, not a flag set, and the numbers are not powers of two, so two
  /// options cannot be combined with bitwise OR.
  /// </summary>
  public enum AutoPassOption {
    [pbr::OriginalName("AutoPassOption_None")] None = 0,
    [pbr::OriginalName("AutoPassOption_Turn")] Turn = 1,
    [pbr::OriginalName("AutoPassOption_UnlessAction")] UnlessAction = 2,
    [pbr::OriginalName("AutoPassOption_EndStep")] EndStep = 3,
    [pbr::OriginalName("AutoPassOption_Clear")] Clear = 4,
    [pbr::OriginalName("AutoPassOption_UnlessOpponentAction")] UnlessOpponentAction = 5,
    [pbr::OriginalName("AutoPassOption_ResolveMyStackEffects")] ResolveMyStackEffects = 6,
    [pbr::OriginalName("AutoPassOption_FullControl")] FullControl = 7,
    /// <summary>
    /// No member has the number 8, so ResolveAll is 9. A loop from 0 to the highest value, or an
    /// array indexed by value, must allow for that hole, and a received 8 still deserializes as
    /// (AutoPassOption)8 rather than failing.
    /// </summary>
    [pbr::OriginalName("AutoPassOption_ResolveAll")] ResolveAll = 9,
  }

  /// <summary>
  /// None (0) means no value was given, which is separate from an explicit Disable (2). For a plain
  /// proto3 field, MergeFrom copies only non-zero values, so None never overwrites a stored Enable
  /// or Disable.
  /// </summary>
  public enum AutoTapStopsSetting {
    [pbr::OriginalName("AutoTapStopsSetting_None")] None = 0,
    [pbr::OriginalName("AutoTapStopsSetting_Enable")] Enable = 1,
    [pbr::OriginalName("AutoTapStopsSetting_Disable")] Disable = 2,
  }

  /// <summary>
  /// The five named members run 1 through 5 with None at 0, so a value v in 1..5 can index a
  /// five-slot array as v - 1, for example Swamp (3) maps to slot 2. Any value outside that range,
  /// including unknown wire numbers, needs a check first.
  /// </summary>
  public enum BasicLandType {
    [pbr::OriginalName("BasicLandType_None")] None = 0,
    [pbr::OriginalName("BasicLandType_Plains")] Plains = 1,
    [pbr::OriginalName("BasicLandType_Island")] Island = 2,
    [pbr::OriginalName("BasicLandType_Swamp")] Swamp = 3,
    [pbr::OriginalName("BasicLandType_Mountain")] Mountain = 4,
    [pbr::OriginalName("BasicLandType_Forest")] Forest = 5,
  }

  /// <summary>
  /// These are states, not flags. A field left unset reads as None, so a test that compares only
  /// against Unblocked does not catch that case.
  /// </summary>
  public enum BlockState {
    [pbr::OriginalName("BlockState_None")] None = 0,
    [pbr::OriginalName("BlockState_Declared")] Declared = 1,
    [pbr::OriginalName("BlockState_Blocking")] Blocking = 2,
    [pbr::OriginalName("BlockState_Blocked")] Blocked = 3,
    [pbr::OriginalName("BlockState_Unblocked")] Unblocked = 4,
  }

  /// <summary>
  /// Values run from 0 to 5 without gaps, so a check of 1 &lt;= v &lt;= 5 is enough to tell whether
  /// a received number names a real warning.
  /// </summary>
  public enum BlockWarningType {
    [pbr::OriginalName("BlockWarningType_None")] None = 0,
    [pbr::OriginalName("BlockWarningType_InsufficientBlockers")] InsufficientBlockers = 1,
    [pbr::OriginalName("BlockWarningType_CannotBlockAlone")] CannotBlockAlone = 2,
    [pbr::OriginalName("BlockWarningType_MustBeBlocked")] MustBeBlocked = 3,
    [pbr::OriginalName("BlockWarningType_MustBlock")] MustBlock = 4,
    [pbr::OriginalName("BlockWarningType_MustBeBlockedByAll")] MustBeBlockedByAll = 5,
  }

  /// <summary>
  /// Colorless is the zero member and there is no None, so an unset field reads as Colorless. Land
  /// (6) and Artifact (7) sit beside the five colours. The numbers 1..5 match those of Color below,
  /// but the two are separate types and converting between them needs an explicit cast.
  /// </summary>
  public enum CardColor {
    [pbr::OriginalName("CardColor_Colorless")] Colorless = 0,
    [pbr::OriginalName("CardColor_White")] White = 1,
    [pbr::OriginalName("CardColor_Blue")] Blue = 2,
    [pbr::OriginalName("CardColor_Black")] Black = 3,
    [pbr::OriginalName("CardColor_Red")] Red = 4,
    [pbr::OriginalName("CardColor_Green")] Green = 5,
    [pbr::OriginalName("CardColor_Land")] Land = 6,
    [pbr::OriginalName("CardColor_Artifact")] Artifact = 7,
  }

  /// <summary>
  /// The numbering is sparse: after None it starts at 2, with nothing at 1, so a dense array
  /// indexed by this value needs 58 slots, several of them empty.
  /// </summary>
  public enum CardMechanicType {
    [pbr::OriginalName("CardMechanicType_None")] None = 0,
    [pbr::OriginalName("CardMechanicType_AddAbility")] AddAbility = 2,
    [pbr::OriginalName("CardMechanicType_AddAttachment")] AddAttachment = 3,
    [pbr::OriginalName("CardMechanicType_DealDamage")] DealDamage = 4,
    [pbr::OriginalName("CardMechanicType_DestroyPermanent")] DestroyPermanent = 5,
    [pbr::OriginalName("CardMechanicType_Discard")] Discard = 6,
    [pbr::OriginalName("CardMechanicType_DrawCard")] DrawCard = 7,
    [pbr::OriginalName("CardMechanicType_LossOfGame")] LossOfGame = 8,
    [pbr::OriginalName("CardMechanicType_SetColor")] SetColor = 9,
    [pbr::OriginalName("CardMechanicType_PayLife")] PayLife = 10,
    [pbr::OriginalName("CardMechanicType_ModifyPower")] ModifyPower = 11,
    [pbr::OriginalName("CardMechanicType_ModifyToughness")] ModifyToughness = 12,
    [pbr::OriginalName("CardMechanicType_PhaseOrStepTransition")] PhaseOrStepTransition = 13,
    [pbr::OriginalName("CardMechanicType_PutCounterOnObject")] PutCounterOnObject = 14,
    [pbr::OriginalName("CardMechanicType_CreateToken")] CreateToken = 15,
    [pbr::OriginalName("CardMechanicType_RemoveCounterFromObject")] RemoveCounterFromObject = 16,
    [pbr::OriginalName("CardMechanicType_ResolveAbility")] ResolveAbility = 17,
    [pbr::OriginalName("CardMechanicType_Reveal")] Reveal = 18,
    [pbr::OriginalName("CardMechanicType_TapPermanent")] TapPermanent = 19,
    /// <summary>
    /// TapPermanent is 19 and UntapPermanent is 21, and no member has the value 20, so a received
    /// 20 stays an unnamed cast integer.
    /// </summary>
    [pbr::OriginalName("CardMechanicType_UntapPermanent")] UntapPermanent = 21,
    [pbr::OriginalName("CardMechanicType_ZoneTransfer")] ZoneTransfer = 22,
    [pbr::OriginalName("CardMechanicType_RegeneratePermanent")] RegeneratePermanent = 23,
    [pbr::OriginalName("CardMechanicType_SacrificePermanent")] SacrificePermanent = 24,
    [pbr::OriginalName("CardMechanicType_SetController")] SetController = 25,
    [pbr::OriginalName("CardMechanicType_DeclaredAttacker")] DeclaredAttacker = 26,
    [pbr::OriginalName("CardMechanicType_DeclaredBlocker")] DeclaredBlocker = 27,
    [pbr::OriginalName("CardMechanicType_BecomeTarget")] BecomeTarget = 28,
    [pbr::OriginalName("CardMechanicType_AddToManaPool")] AddToManaPool = 29,
    [pbr::OriginalName("CardMechanicType_EnterZone")] EnterZone = 30,
    [pbr::OriginalName("CardMechanicType_ShuffleLibrary")] ShuffleLibrary = 31,
    [pbr::OriginalName("CardMechanicType_CounterObjectOnStack")] CounterObjectOnStack = 32,
    [pbr::OriginalName("CardMechanicType_ExileGameObject")] ExileGameObject = 33,
    [pbr::OriginalName("CardMechanicType_DamageDealt")] DamageDealt = 34,
    [pbr::OriginalName("CardMechanicType_PhaseInPermanent")] PhaseInPermanent = 35,
    [pbr::OriginalName("CardMechanicType_PhaseOutPermanent")] PhaseOutPermanent = 36,
    [pbr::OriginalName("CardMechanicType_AttackerBlocked")] AttackerBlocked = 37,
    [pbr::OriginalName("CardMechanicType_AttackersSubmitted")] AttackersSubmitted = 38,
    [pbr::OriginalName("CardMechanicType_BlockersDetermined")] BlockersDetermined = 39,
    [pbr::OriginalName("CardMechanicType_SetPower")] SetPower = 40,
    [pbr::OriginalName("CardMechanicType_SetToughness")] SetToughness = 41,
    [pbr::OriginalName("CardMechanicType_BeginTurn")] BeginTurn = 42,
    [pbr::OriginalName("CardMechanicType_TurnFaceUp")] TurnFaceUp = 43,
    [pbr::OriginalName("CardMechanicType_Transform")] Transform = 44,
    [pbr::OriginalName("CardMechanicType_Dredge")] Dredge = 45,
    [pbr::OriginalName("CardMechanicType_Explore")] Explore = 46,
    [pbr::OriginalName("CardMechanicType_Provoke")] Provoke = 47,
    [pbr::OriginalName("CardMechanicType_Riot")] Riot = 48,
    [pbr::OriginalName("CardMechanicType_Mutate")] Mutate = 49,
    [pbr::OriginalName("CardMechanicType_GraveyardExile")] GraveyardExile = 50,
    [pbr::OriginalName("CardMechanicType_Exert")] Exert = 51,
    [pbr::OriginalName("CardMechanicType_PutTopOrBottom")] PutTopOrBottom = 52,
    [pbr::OriginalName("CardMechanicType_Forage")] Forage = 53,
    [pbr::OriginalName("CardMechanicType_Webslinging")] Webslinging = 54,
    [pbr::OriginalName("CardMechanicType_Sneak")] Sneak = 55,
    /// <summary>
    /// Placeholder56 is an ordinary member with value 56 and is written and read like any other.
    /// </summary>
    [pbr::OriginalName("CardMechanicType_Placeholder56")] Placeholder56 = 56,
    /// <summary>
    /// The schema name PhaseOrStepTransition_SkipNext loses its underscore in the C# identifier.
    /// Text output and parsing use the OriginalName string, so renaming the C# member does not
    /// change the JSON form, but editing the attribute does.
    /// </summary>
    [pbr::OriginalName("CardMechanicType_PhaseOrStepTransition_SkipNext")] PhaseOrStepTransitionSkipNext = 57,
  }

  /// <summary>
  /// Values 1..14 run without gaps, so Enum.IsDefined or a range check of 1 &lt;= v &lt;= 14 both
  /// detect an unknown wire value. Because the values are sequential rather than powers of two,
  /// they cannot be OR-combined.
  /// </summary>
  public enum CardType {
    [pbr::OriginalName("CardType_None")] None = 0,
    [pbr::OriginalName("CardType_Artifact")] Artifact = 1,
    [pbr::OriginalName("CardType_Creature")] Creature = 2,
    [pbr::OriginalName("CardType_Enchantment")] Enchantment = 3,
    [pbr::OriginalName("CardType_Instant")] Instant = 4,
    [pbr::OriginalName("CardType_Land")] Land = 5,
    [pbr::OriginalName("CardType_Phenomenon")] Phenomenon = 6,
    [pbr::OriginalName("CardType_Plane")] Plane = 7,
    [pbr::OriginalName("CardType_Planeswalker")] Planeswalker = 8,
    [pbr::OriginalName("CardType_Scheme")] Scheme = 9,
    [pbr::OriginalName("CardType_Sorcery")] Sorcery = 10,
    [pbr::OriginalName("CardType_Kindred")] Kindred = 11,
    [pbr::OriginalName("CardType_Vanguard")] Vanguard = 12,
    [pbr::OriginalName("CardType_Dungeon")] Dungeon = 13,
    [pbr::OriginalName("CardType_Battle")] Battle = 14,
  }

  /// <summary>
  /// None and Unknown both have the number 0; the schema allows this as an alias.
  /// </summary>
  public enum CastingTimeOptionType {
    [pbr::OriginalName("CastingTimeOptionType_None")] None = 0,
    /// <summary>
    /// PreferredAlias = false makes the formatter write 0 as CastingTimeOptionType_None, while the
    /// parser still accepts "Unknown". In C# the two names are the same value, so None == Unknown
    /// is true, a switch cannot have separate case labels for both, and Enum.ToString on 0 is not
    /// guaranteed to return a particular one of them.
    /// </summary>
    [pbr::OriginalName("Unknown", PreferredAlias = false)] Unknown = 0,
    [pbr::OriginalName("CastingTimeOptionType_Done")] Done = 1,
    [pbr::OriginalName("CastingTimeOptionType_ChooseX")] ChooseX = 2,
    [pbr::OriginalName("CastingTimeOptionType_Kicker")] Kicker = 3,
    [pbr::OriginalName("CastingTimeOptionType_Multikicker")] Multikicker = 4,
    [pbr::OriginalName("CastingTimeOptionType_AdditionalCost")] AdditionalCost = 5,
    [pbr::OriginalName("CastingTimeOptionType_OptionalCost")] OptionalCost = 6,
    [pbr::OriginalName("CastingTimeOptionType_Replicate")] Replicate = 7,
    [pbr::OriginalName("CastingTimeOptionType_Conspire")] Conspire = 8,
    [pbr::OriginalName("CastingTimeOptionType_ManaType")] ManaType = 9,
    [pbr::OriginalName("CastingTimeOptionType_Modal")] Modal = 10,
    [pbr::OriginalName("CastingTimeOptionType_ChooseOrCost")] ChooseOrCost = 11,
    [pbr::OriginalName("CastingTimeOptionType_Selection")] Selection = 12,
    [pbr::OriginalName("CastingTimeOptionType_CastThroughAbility")] CastThroughAbility = 13,
    [pbr::OriginalName("CastingTimeOptionType_TimingPermission")] TimingPermission = 14,
    [pbr::OriginalName("CastingTimeOptionType_Casualty")] Casualty = 15,
    [pbr::OriginalName("CastingTimeOptionType_Specialize")] Specialize = 16,
    [pbr::OriginalName("CastingTimeOptionType_Bargain")] Bargain = 17,
    [pbr::OriginalName("CastingTimeOptionType_OptionalCostPaid")] OptionalCostPaid = 18,
  }

  /// <summary>
  /// With None at 0, an unset field means no persistence choice was sent, which is separate from
  /// both ChooseOnce and ChooseAlways.
  /// </summary>
  public enum ChoicePersistence {
    [pbr::OriginalName("ChoicePersistence_None")] None = 0,
    [pbr::OriginalName("ChoicePersistence_ChooseOnce")] ChooseOnce = 1,
    [pbr::OriginalName("ChoicePersistence_ChooseAlways")] ChooseAlways = 2,
  }

  /// <summary>
  /// The numbers are sparse: 2–4, 6, 16, 19, 21, 23, 27, 29, 41, 47 and 51 have no member. A lookup
  /// indexed by value would need 60 slots with those left empty, and an unlisted incoming number
  /// falls through to a switch's default branch.
  /// </summary>
  public enum ClientMessageType {
    [pbr::OriginalName("ClientMessageType_None")] None = 0,
    [pbr::OriginalName("ClientMessageType_ConnectReq")] ConnectReq = 1,
    [pbr::OriginalName("ClientMessageType_CancelActionReq")] CancelActionReq = 5,
    [pbr::OriginalName("ClientMessageType_ConcedeReq")] ConcedeReq = 7,
    [pbr::OriginalName("ClientMessageType_EnterSideboardingReq")] EnterSideboardingReq = 8,
    [pbr::OriginalName("ClientMessageType_ForceDrawReq")] ForceDrawReq = 9,
    [pbr::OriginalName("ClientMessageType_CheckpointReq")] CheckpointReq = 10,
    [pbr::OriginalName("ClientMessageType_GetSettingsReq")] GetSettingsReq = 11,
    [pbr::OriginalName("ClientMessageType_GroupResp")] GroupResp = 12,
    [pbr::OriginalName("ClientMessageType_MulliganResp")] MulliganResp = 13,
    [pbr::OriginalName("ClientMessageType_OrderResp")] OrderResp = 14,
    [pbr::OriginalName("ClientMessageType_PerformActionResp")] PerformActionResp = 15,
    [pbr::OriginalName("ClientMessageType_ControlReq")] ControlReq = 17,
    /// <summary>
    /// The schema name SelectNResp becomes SelectNresp. After the type prefix is dropped, a capital
    /// letter that directly follows another capital is lowercased, so the N keeps its case and the
    /// R does not.
    /// </summary>
    [pbr::OriginalName("ClientMessageType_SelectNResp")] SelectNresp = 18,
    [pbr::OriginalName("ClientMessageType_SetSettingsReq")] SetSettingsReq = 20,
    [pbr::OriginalName("ClientMessageType_UndoReq")] UndoReq = 22,
    [pbr::OriginalName("ClientMessageType_ChooseStartingPlayerResp")] ChooseStartingPlayerResp = 24,
    [pbr::OriginalName("ClientMessageType_OptionalActionResp")] OptionalActionResp = 25,
    [pbr::OriginalName("ClientMessageType_AllowForceDrawResp")] AllowForceDrawResp = 26,
    [pbr::OriginalName("ClientMessageType_RevealHandResp")] RevealHandResp = 28,
    [pbr::OriginalName("ClientMessageType_DeclareAttackersResp")] DeclareAttackersResp = 30,
    [pbr::OriginalName("ClientMessageType_SubmitAttackersReq")] SubmitAttackersReq = 31,
    [pbr::OriginalName("ClientMessageType_DeclareBlockersResp")] DeclareBlockersResp = 32,
    [pbr::OriginalName("ClientMessageType_SubmitBlockersReq")] SubmitBlockersReq = 33,
    [pbr::OriginalName("ClientMessageType_OrderCombatDamageResp")] OrderCombatDamageResp = 34,
    [pbr::OriginalName("ClientMessageType_AssignDamageResp")] AssignDamageResp = 35,
    [pbr::OriginalName("ClientMessageType_SelectTargetsResp")] SelectTargetsResp = 36,
    [pbr::OriginalName("ClientMessageType_SubmitTargetsReq")] SubmitTargetsReq = 37,
    [pbr::OriginalName("ClientMessageType_DrawCardResp")] DrawCardResp = 38,
    [pbr::OriginalName("ClientMessageType_SelectReplacementResp")] SelectReplacementResp = 39,
    [pbr::OriginalName("ClientMessageType_SelectNGroupResp")] SelectNgroupResp = 40,
    [pbr::OriginalName("ClientMessageType_DistributionResp")] DistributionResp = 42,
    [pbr::OriginalName("ClientMessageType_NumericInputResp")] NumericInputResp = 43,
    [pbr::OriginalName("ClientMessageType_SearchResp")] SearchResp = 44,
    [pbr::OriginalName("ClientMessageType_EffectCostResp")] EffectCostResp = 45,
    /// <summary>
    /// Sent by the client in response to a CastingTimeOptionsReq
    /// </summary>
    [pbr::OriginalName("ClientMessageType_CastingTimeOptionsResp")] CastingTimeOptionsResp = 46,
    [pbr::OriginalName("ClientMessageType_SelectFromGroupsResp")] SelectFromGroupsResp = 48,
    [pbr::OriginalName("ClientMessageType_SearchFromGroupsResp")] SearchFromGroupsResp = 49,
    [pbr::OriginalName("ClientMessageType_GatherResp")] GatherResp = 50,
    [pbr::OriginalName("ClientMessageType_AutoResp")] AutoResp = 52,
    /// <summary>
    /// By the same capital-after-capital rule, UIMessage becomes Uimessage. Code and JSON that use
    /// the schema name still see ClientMessageType_UIMessage.
    /// </summary>
    [pbr::OriginalName("ClientMessageType_UIMessage")] Uimessage = 53,
    [pbr::OriginalName("ClientMessageType_SubmitDeckResp")] SubmitDeckResp = 54,
    [pbr::OriginalName("ClientMessageType_TakeTimeoutReq")] TakeTimeoutReq = 55,
    [pbr::OriginalName("ClientMessageType_PerformAutoTapActionsResp")] PerformAutoTapActionsResp = 56,
    [pbr::OriginalName("ClientMessageType_StringInputResp")] StringInputResp = 57,
    [pbr::OriginalName("ClientMessageType_SelectCountersResp")] SelectCountersResp = 58,
    [pbr::OriginalName("ClientMessageType_PredictionReq")] PredictionReq = 59,
  }

  /// <summary>
  /// Values run 1 to 5 and then jump to 8; 6 and 7 have no member.
  /// </summary>
  public enum ClientToMatchServiceMessageType {
    [pbr::OriginalName("ClientToMatchServiceMessageType_None")] None = 0,
    [pbr::OriginalName("ClientToMatchServiceMessageType_ClientToMatchDoorConnectRequest")] ClientToMatchDoorConnectRequest = 1,
    /// <summary>
    /// GREMessage becomes Gremessage because each capital right after another capital is
    /// lowercased; the next member gets the same treatment as Greuimessage.
    /// </summary>
    [pbr::OriginalName("ClientToMatchServiceMessageType_ClientToGREMessage")] ClientToGremessage = 2,
    [pbr::OriginalName("ClientToMatchServiceMessageType_ClientToGREUIMessage")] ClientToGreuimessage = 3,
    [pbr::OriginalName("ClientToMatchServiceMessageType_AuthenticateRequest")] AuthenticateRequest = 4,
    [pbr::OriginalName("ClientToMatchServiceMessageType_CreateMatchGameRoomRequest")] CreateMatchGameRoomRequest = 5,
    [pbr::OriginalName("ClientToMatchServiceMessageType_EchoRequest")] EchoRequest = 8,
  }

  /// <summary>
  /// The zero member is Invalid, so an unset field never reads as User, Service or Familiar; one of
  /// those has to be set explicitly.
  /// </summary>
  public enum ClientType {
    [pbr::OriginalName("ClientType_Invalid")] Invalid = 0,
    [pbr::OriginalName("ClientType_User")] User = 1,
    [pbr::OriginalName("ClientType_Service")] Service = 2,
    [pbr::OriginalName("ClientType_Familiar")] Familiar = 3,
  }

  /// <summary>
  /// Only Heads (1) and Tails (2) name a side, and None (0) is what an unset field yields.
  /// </summary>
  public enum CoinFace {
    [pbr::OriginalName("CoinFace_None")] None = 0,
    [pbr::OriginalName("CoinFace_Heads")] Heads = 1,
    [pbr::OriginalName("CoinFace_Tails")] Tails = 2,
  }

  /// <summary>
  /// This has the five colours with None at 0 and, unlike CardColor, no Colorless, Land or Artifact
  /// member.
  /// </summary>
  public enum Color {
    [pbr::OriginalName("Color_None")] None = 0,
    [pbr::OriginalName("Color_White")] White = 1,
    [pbr::OriginalName("Color_Blue")] Blue = 2,
    [pbr::OriginalName("Color_Black")] Black = 3,
    [pbr::OriginalName("Color_Red")] Red = 4,
    [pbr::OriginalName("Color_Green")] Green = 5,
  }

  /// <summary>
  /// Spellbook and NamedCard are the only non-zero values, and None means the field was not set.
  /// </summary>
  public enum ConjurationType {
    [pbr::OriginalName("ConjurationType_None")] None = 0,
    [pbr::OriginalName("ConjurationType_Spellbook")] Spellbook = 1,
    [pbr::OriginalName("ConjurationType_NamedCard")] NamedCard = 2,
  }

  /// <summary>
  /// The numbers do not follow a lifecycle order: Connecting (3) comes after Closed (2). A
  /// comparison such as state &lt; Closed therefore does not express how far a connection has
  /// progressed.
  /// </summary>
  public enum ConnectionState {
    [pbr::OriginalName("ConnectionState_Invalid")] Invalid = 0,
    [pbr::OriginalName("ConnectionState_Open")] Open = 1,
    [pbr::OriginalName("ConnectionState_Closed")] Closed = 2,
    [pbr::OriginalName("ConnectionState_Connecting")] Connecting = 3,
    [pbr::OriginalName("ConnectionState_Closing")] Closing = 4,
  }

  /// <summary>
  /// Success is 1, not 0, so an unset status reads as None. A success test has to compare against
  /// Success instead of checking for zero.
  /// </summary>
  public enum ConnectionStatus {
    [pbr::OriginalName("ConnectionStatus_None")] None = 0,
    [pbr::OriginalName("ConnectionStatus_Success")] Success = 1,
    [pbr::OriginalName("ConnectionStatus_GRPVersionIncompat")] GrpversionIncompat = 2,
    [pbr::OriginalName("ConnectionStatus_ProtoVersionIncompat")] ProtoVersionIncompat = 3,
    [pbr::OriginalName("ConnectionStatus_InvalidSeatId")] InvalidSeatId = 4,
  }

  /// <summary>
  /// Player is 1, and every value from 2 to 5 is an AI variant.
  /// </summary>
  public enum ControllerType {
    [pbr::OriginalName("ControllerType_None")] None = 0,
    [pbr::OriginalName("ControllerType_Player")] Player = 1,
    [pbr::OriginalName("ControllerType_AI")] Ai = 2,
    /// <summary>
    /// In ControllerType_AI_Goldfish the underscores are removed and the next letter is
    /// capitalized, and AI becomes Ai by the capital-after-capital rule.
    /// </summary>
    [pbr::OriginalName("ControllerType_AI_Goldfish")] AiGoldfish = 3,
    [pbr::OriginalName("ControllerType_AI_PetRock")] AiPetRock = 4,
    [pbr::OriginalName("ControllerType_AI_MultiplayerConcession")] AiMultiplayerConcession = 5,
  }

  /// <summary>
  /// None (0) is separate from the three categories, so a cost with this field unset matches none
  /// of Automatic, Confirmation or Manual.
  /// </summary>
  public enum CostCategory {
    [pbr::OriginalName("CostCategory_None")] None = 0,
    [pbr::OriginalName("CostCategory_Automatic")] Automatic = 1,
    [pbr::OriginalName("CostCategory_Confirmation")] Confirmation = 2,
    [pbr::OriginalName("CostCategory_Manual")] Manual = 3,
  }

  /// <summary>
  /// Values run 0 to 11 without gaps, so a range check of 1 &lt;= v &lt;= 11 finds any unknown wire
  /// value.
  /// </summary>
  public enum CostType {
    [pbr::OriginalName("CostType_None")] None = 0,
    [pbr::OriginalName("CostType_Mana")] Mana = 1,
    [pbr::OriginalName("CostType_TapSelf")] TapSelf = 2,
    [pbr::OriginalName("CostType_SacSelf")] SacSelf = 3,
    [pbr::OriginalName("CostType_Effect")] Effect = 4,
    [pbr::OriginalName("CostType_Loyalty")] Loyalty = 5,
    [pbr::OriginalName("CostType_DiscardSelf")] DiscardSelf = 6,
    [pbr::OriginalName("CostType_Life")] Life = 7,
    [pbr::OriginalName("CostType_ExileSelf")] ExileSelf = 8,
    [pbr::OriginalName("CostType_UntapSelf")] UntapSelf = 9,
    /// <summary>
    /// Or (10) and And (11) belong to the same enum as the single costs above, so a switch over a
    /// cost's type has to handle these two alongside Mana, Life and the others.
    /// </summary>
    [pbr::OriginalName("CostType_Or")] Or = 10,
    [pbr::OriginalName("CostType_And")] And = 11,
  }

  #endregion

}
#endregion Designer generated code
