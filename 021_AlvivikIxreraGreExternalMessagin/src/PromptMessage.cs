/*
 * Identifies which prompt or notice a message carries, ranging from game-state and request
 * messages through combat warnings, mulligan and coin-flip choices, to card-specific selections.
 * Only the integer value is serialized. The OriginalName attribute keeps the schema spelling,
 * which Google.Protobuf's reflection and JSON formatter use, so renaming a C# member leaves peers
 * unaffected while changing a number or an attribute string breaks any peer still using the old
 * one. Values are sparse and not grouped by topic. Code must therefore match members by exact
 * value and must not assume every integer up to the largest one is named.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
namespace Alvivik.Ixrera.Gre.External.Messaging {

  #region Enums
  public enum PromptMessage {
    /// <summary>
    /// None is the zero value, so a message whose prompt field was never set reads back as None
    /// rather than as any other member.
    /// </summary>
    [pbr::OriginalName("PromptMessage_None")] None = 0,
    /// <summary>
    /// Values 0 to 14 run without gaps, and after Discard the numbering jumps to 23. An integer
    /// such as 15 still converts to PromptMessage in C#, but Enum.IsDefined returns false for it
    /// and no case label matches it. Every switch over this type therefore needs a default branch
    /// that copes with unnamed values.
    /// </summary>
    [pbr::OriginalName("PromptMessage_GameStateMessage")] GameStateMessage = 1,
    [pbr::OriginalName("PromptMessage_ActionsAvailableReq")] ActionsAvailableReq = 2,
    [pbr::OriginalName("PromptMessage_IllegalRequest")] IllegalRequest = 3,
    [pbr::OriginalName("PromptMessage_MatchState")] MatchState = 4,
    [pbr::OriginalName("PromptMessage_OptionReq")] OptionReq = 5,
    [pbr::OriginalName("PromptMessage_DeclareAttackersReq")] DeclareAttackersReq = 6,
    [pbr::OriginalName("PromptMessage_DeclareBlockersReq")] DeclareBlockersReq = 7,
    [pbr::OriginalName("PromptMessage_AssignDamageReq")] AssignDamageReq = 8,
    [pbr::OriginalName("PromptMessage_OrderCombatDamageReq")] OrderCombatDamageReq = 9,
    [pbr::OriginalName("PromptMessage_SelectTargetsReq")] SelectTargetsReq = 10,
    [pbr::OriginalName("PromptMessage_PayCostReq")] PayCostReq = 11,
    [pbr::OriginalName("PromptMessage_InvalidSelection")] InvalidSelection = 12,
    [pbr::OriginalName("PromptMessage_InvalidOrdering")] InvalidOrdering = 13,
    [pbr::OriginalName("PromptMessage_Discard")] Discard = 14,
    [pbr::OriginalName("PromptMessage_SelectOptionsReq")] SelectOptionsReq = 23,
    /// <summary>
    /// The four result members are consecutive, 25 to 28, with WinLoss before Draw for both game
    /// and match, and 24 is not named.
    /// </summary>
    [pbr::OriginalName("PromptMessage_GameResultWinLoss")] GameResultWinLoss = 25,
    [pbr::OriginalName("PromptMessage_GameResultDraw")] GameResultDraw = 26,
    [pbr::OriginalName("PromptMessage_MatchResultWinLoss")] MatchResultWinLoss = 27,
    [pbr::OriginalName("PromptMessage_MatchResultDraw")] MatchResultDraw = 28,
    [pbr::OriginalName("PromptMessage_IntermissionRevealHand")] IntermissionRevealHand = 29,
    [pbr::OriginalName("PromptMessage_IntermissionDrawCard")] IntermissionDrawCard = 30,
    [pbr::OriginalName("PromptMessage_IntermissionBeginSideboarding")] IntermissionBeginSideboarding = 31,
    [pbr::OriginalName("PromptMessage_ChooseStarting")] ChooseStarting = 32,
    /// <summary>
    /// Steps are uneven from here (32, 34, 36, 37, 38, 39, 40, 42), so a member's number cannot be
    /// derived from its neighbour's. Read each value as written when adding or matching members.
    /// </summary>
    [pbr::OriginalName("PromptMessage_MulliganOrAcceptHand")] MulliganOrAcceptHand = 34,
    [pbr::OriginalName("PromptMessage_Mulliganed")] Mulliganed = 36,
    [pbr::OriginalName("PromptMessage_AcceptedHand")] AcceptedHand = 37,
    [pbr::OriginalName("PromptMessage_ChoiceMulligan")] ChoiceMulligan = 38,
    [pbr::OriginalName("PromptMessage_ChoiceKeep")] ChoiceKeep = 39,
    [pbr::OriginalName("PromptMessage_GroupReq")] GroupReq = 40,
    [pbr::OriginalName("PromptMessage_OrderReq")] OrderReq = 42,
    /// <summary>
    /// The schema spelling SelectNGroupReq differs in letter case from this member's name. A text
    /// search for the schema name finds only the attribute string, not the identifier used in code.
    /// </summary>
    [pbr::OriginalName("PromptMessage_SelectNGroupReq")] SelectNgroupReq = 44,
    [pbr::OriginalName("PromptMessage_CoinFlip")] CoinFlip = 46,
    [pbr::OriginalName("PromptMessage_ChoiceHeads")] ChoiceHeads = 47,
    [pbr::OriginalName("PromptMessage_ChoiceTails")] ChoiceTails = 48,
    /// <summary>
    /// Same case difference: the schema's XCostReq appears in code as XcostReq, and
    /// ClickOKToContinue below appears as ClickOktoContinue.
    /// </summary>
    [pbr::OriginalName("PromptMessage_XCostReq")] XcostReq = 51,
    [pbr::OriginalName("PromptMessage_MinimumBlockersNotMet")] MinimumBlockersNotMet = 53,
    [pbr::OriginalName("PromptMessage_DoModularAbility")] DoModularAbility = 54,
    [pbr::OriginalName("PromptMessage_MoveCountersMessage")] MoveCountersMessage = 56,
    [pbr::OriginalName("PromptMessage_DoRecover")] DoRecover = 58,
    [pbr::OriginalName("PromptMessage_DoEchoPayment")] DoEchoPayment = 60,
    [pbr::OriginalName("PromptMessage_DoProvokeAbility")] DoProvokeAbility = 62,
    [pbr::OriginalName("PromptMessage_DoCascadeAbility")] DoCascadeAbility = 64,
    [pbr::OriginalName("PromptMessage_DoSoulshift")] DoSoulshift = 66,
    [pbr::OriginalName("PromptMessage_ApplyPlaneswalkerRedirection")] ApplyPlaneswalkerRedirection = 68,
    [pbr::OriginalName("PromptMessage_PlaneswalkerUniqueness")] PlaneswalkerUniqueness = 70,
    [pbr::OriginalName("PromptMessage_LegendRule")] LegendRule = 72,
    [pbr::OriginalName("PromptMessage_SelectReplacement")] SelectReplacement = 74,
    [pbr::OriginalName("PromptMessage_ApplyUnleash")] ApplyUnleash = 76,
    [pbr::OriginalName("PromptMessage_ChooseObjectToCopy")] ChooseObjectToCopy = 78,
    [pbr::OriginalName("PromptMessage_SelectManaTypeReq")] SelectManaTypeReq = 80,
    [pbr::OriginalName("PromptMessage_ChooseModalReq")] ChooseModalReq = 83,
    /// <summary>
    /// The OrderObjectEntering members are scattered over 85, 86, 91 and 138, so a range check
    /// cannot select them all and each value must be matched explicitly.
    /// </summary>
    [pbr::OriginalName("PromptMessage_OrderObjectEnteringGraveyard")] OrderObjectEnteringGraveyard = 85,
    [pbr::OriginalName("PromptMessage_OrderObjectEnteringLibrary")] OrderObjectEnteringLibrary = 86,
    [pbr::OriginalName("PromptMessage_ChooseCreaturesForConspire")] ChooseCreaturesForConspire = 88,
    [pbr::OriginalName("PromptMessage_ApplyDredge")] ApplyDredge = 89,
    [pbr::OriginalName("PromptMessage_OrderObjectEnteringBattlefield")] OrderObjectEnteringBattlefield = 91,
    [pbr::OriginalName("PromptMessage_Scry")] Scry = 92,
    [pbr::OriginalName("PromptMessage_UnpayableCost")] UnpayableCost = 94,
    [pbr::OriginalName("PromptMessage_CastForMadnessCost")] CastForMadnessCost = 95,
    [pbr::OriginalName("PromptMessage_SacrificeClue")] SacrificeClue = 96,
    [pbr::OriginalName("PromptMessage_SelectFromGroupsReq")] SelectFromGroupsReq = 97,
    [pbr::OriginalName("PromptMessage_SelectPermanentsToUntap")] SelectPermanentsToUntap = 99,
    /// <summary>
    /// UnboundedLoopDetectedActive and UnboundedLoopDetectedNotActive are consecutive at 101 and
    /// 102, followed by InfiniteLoopDetected at 103. The three are distinct values and none is an
    /// alias of another.
    /// </summary>
    [pbr::OriginalName("PromptMessage_UnboundedLoopDetectedActive")] UnboundedLoopDetectedActive = 101,
    [pbr::OriginalName("PromptMessage_UnboundedLoopDetectedNotActive")] UnboundedLoopDetectedNotActive = 102,
    [pbr::OriginalName("PromptMessage_InfiniteLoopDetected")] InfiniteLoopDetected = 103,
    [pbr::OriginalName("PromptMessage_ClickOKToContinue")] ClickOktoContinue = 104,
    [pbr::OriginalName("PromptMessage_GatherReq")] GatherReq = 106,
    [pbr::OriginalName("PromptMessage_SelectZoneForMutuallyExclusiveZoneTransfers")] SelectZoneForMutuallyExclusiveZoneTransfers = 108,
    [pbr::OriginalName("PromptMessage_PutOrRemoveCounters")] PutOrRemoveCounters = 110,
    [pbr::OriginalName("PromptMessage_SelectZonesToSearch")] SelectZonesToSearch = 111,
    [pbr::OriginalName("PromptMessage_ChooseAction")] ChooseAction = 112,
    [pbr::OriginalName("PromptMessage_ChooseTargetForNextCopy")] ChooseTargetForNextCopy = 113,
    [pbr::OriginalName("PromptMessage_PerformOpeningHandActions")] PerformOpeningHandActions = 114,
    [pbr::OriginalName("PromptMessage_DoExplorePutCardInGraveyard")] DoExplorePutCardInGraveyard = 115,
    /// <summary>
    /// Schema names with a Warning_ infix lose the underscore here. The warning members sit at 117,
    /// 119 to 122, 124, 125 and 130, interleaved with others such as ChooseAcolor at 118 and
    /// AttackPlayerOrPlaneswalker at 123. No single range check selects exactly the warnings.
    /// </summary>
    [pbr::OriginalName("PromptMessage_Warning_InsufficientBlockers")] WarningInsufficientBlockers = 117,
    /// <summary>
    /// ChooseAColor in the schema becomes ChooseAcolor, and the same happens to DraftACard, which
    /// appears as DraftAcard.
    /// </summary>
    [pbr::OriginalName("PromptMessage_ChooseAColor")] ChooseAcolor = 118,
    [pbr::OriginalName("PromptMessage_Warning_BlockerCannotBlockAlone")] WarningBlockerCannotBlockAlone = 119,
    [pbr::OriginalName("PromptMessage_Warning_AttackerCannotAttackAlone")] WarningAttackerCannotAttackAlone = 120,
    [pbr::OriginalName("PromptMessage_Warning_AttackerMustBeBlocked")] WarningAttackerMustBeBlocked = 121,
    [pbr::OriginalName("PromptMessage_Warning_MustAttackWithAtLeastOne")] WarningMustAttackWithAtLeastOne = 122,
    [pbr::OriginalName("PromptMessage_AttackPlayerOrPlaneswalker")] AttackPlayerOrPlaneswalker = 123,
    [pbr::OriginalName("PromptMessage_Warning_MustAttack")] WarningMustAttack = 124,
    [pbr::OriginalName("PromptMessage_Warning_MustBlock")] WarningMustBlock = 125,
    [pbr::OriginalName("PromptMessage_CitysBlessingDesignation")] CitysBlessingDesignation = 126,
    [pbr::OriginalName("PromptMessage_AssignDamageReqCanIgnoreBlockers")] AssignDamageReqCanIgnoreBlockers = 127,
    [pbr::OriginalName("PromptMessage_SelectAnAttachee")] SelectAnAttachee = 128,
    [pbr::OriginalName("PromptMessage_Surveil")] Surveil = 129,
    [pbr::OriginalName("PromptMessage_Warning_AttackerMustBeBlockedByAll")] WarningAttackerMustBeBlockedByAll = 130,
    [pbr::OriginalName("PromptMessage_ApplyRiot")] ApplyRiot = 131,
    /// <summary>
    /// The four Commander replacement members are consecutive, 133 to 136, in the order graveyard,
    /// exile, library, hand, and 132 is not named.
    /// </summary>
    [pbr::OriginalName("PromptMessage_CommanderGraveyardReplacement")] CommanderGraveyardReplacement = 133,
    [pbr::OriginalName("PromptMessage_CommanderExileReplacement")] CommanderExileReplacement = 134,
    [pbr::OriginalName("PromptMessage_CommanderLibraryReplacement")] CommanderLibraryReplacement = 135,
    [pbr::OriginalName("PromptMessage_CommanderHandReplacement")] CommanderHandReplacement = 136,
    [pbr::OriginalName("PromptMessage_UntapOptional")] UntapOptional = 137,
    [pbr::OriginalName("PromptMessage_OrderObjectEnteringStack")] OrderObjectEnteringStack = 138,
    [pbr::OriginalName("PromptMessage_MandatoryChooseNewTarget")] MandatoryChooseNewTarget = 139,
    [pbr::OriginalName("PromptMessage_AutotapSolutionChanged")] AutotapSolutionChanged = 140,
    [pbr::OriginalName("PromptMessage_TargetMutate")] TargetMutate = 141,
    [pbr::OriginalName("PromptMessage_TargetUnownedMutate")] TargetUnownedMutate = 142,
    [pbr::OriginalName("PromptMessage_ApplyMutate")] ApplyMutate = 143,
    [pbr::OriginalName("PromptMessage_ResurrectCommander")] ResurrectCommander = 144,
    /// <summary>
    /// SelectPT and SelectPTModification appear as SelectPt and SelectPtmodification, so the schema
    /// spelling and the identifier differ in case in two places.
    /// </summary>
    [pbr::OriginalName("PromptMessage_SelectPT")] SelectPt = 145,
    [pbr::OriginalName("PromptMessage_SelectPTModification")] SelectPtmodification = 146,
    /// <summary>
    /// The three Learn members are consecutive, 147 to 149, ending just before Decline at 150.
    /// </summary>
    [pbr::OriginalName("PromptMessage_LearnDefault")] LearnDefault = 147,
    [pbr::OriginalName("PromptMessage_LearnOnlyLessons")] LearnOnlyLessons = 148,
    [pbr::OriginalName("PromptMessage_LearnOnlyDiscards")] LearnOnlyDiscards = 149,
    [pbr::OriginalName("PromptMessage_Decline")] Decline = 150,
    [pbr::OriginalName("PromptMessage_ModularTarget")] ModularTarget = 151,
    [pbr::OriginalName("PromptMessage_TargetCreatureYouControl")] TargetCreatureYouControl = 152,
    [pbr::OriginalName("PromptMessage_ConniveDiscard")] ConniveDiscard = 153,
    /// <summary>
    /// Casualty (154) and CasualtyX (156) are split by ChooseTokenType at 155.
    /// </summary>
    [pbr::OriginalName("PromptMessage_Casualty")] Casualty = 154,
    [pbr::OriginalName("PromptMessage_ChooseTokenType")] ChooseTokenType = 155,
    [pbr::OriginalName("PromptMessage_CasualtyX")] CasualtyX = 156,
    [pbr::OriginalName("PromptMessage_Specialize")] Specialize = 157,
    /// <summary>
    /// The five SpecializeDiscard members are consecutive from 158 to 162 in the order White, Blue,
    /// Black, Red, Green. While they stay consecutive, a zero-based position p in that order gives
    /// 158 + p, so Red, at position 3, is 161.
    /// </summary>
    [pbr::OriginalName("PromptMessage_SpecializeDiscardWhite")] SpecializeDiscardWhite = 158,
    [pbr::OriginalName("PromptMessage_SpecializeDiscardBlue")] SpecializeDiscardBlue = 159,
    [pbr::OriginalName("PromptMessage_SpecializeDiscardBlack")] SpecializeDiscardBlack = 160,
    [pbr::OriginalName("PromptMessage_SpecializeDiscardRed")] SpecializeDiscardRed = 161,
    [pbr::OriginalName("PromptMessage_SpecializeDiscardGreen")] SpecializeDiscardGreen = 162,
    [pbr::OriginalName("PromptMessage_RemoveCommanderPerpetualEffects")] RemoveCommanderPerpetualEffects = 163,
    [pbr::OriginalName("PromptMessage_RemoveCommanderPerpetualEffectsAndUnspecialize")] RemoveCommanderPerpetualEffectsAndUnspecialize = 164,
    [pbr::OriginalName("PromptMessage_ChoosePile")] ChoosePile = 165,
    [pbr::OriginalName("PromptMessage_ApplyReadAhead")] ApplyReadAhead = 166,
    [pbr::OriginalName("PromptMessage_UnpayableEnlistCost")] UnpayableEnlistCost = 167,
    [pbr::OriginalName("PromptMessage_DraftACard")] DraftAcard = 168,
    [pbr::OriginalName("PromptMessage_ProliferateChoiceConfirmation")] ProliferateChoiceConfirmation = 169,
    [pbr::OriginalName("PromptMessage_MayCastCard")] MayCastCard = 170,
    [pbr::OriginalName("PromptMessage_PreselectCreatureForEmerge")] PreselectCreatureForEmerge = 171,
    /// <summary>
    /// Three distinct members share the AttackPlayer prefix (123, 172 and 173), so a check for one
    /// of them does not match the others.
    /// </summary>
    [pbr::OriginalName("PromptMessage_AttackPlayerOrBattle")] AttackPlayerOrBattle = 172,
    [pbr::OriginalName("PromptMessage_AttackPlayerPlaneswalkerOrBattle")] AttackPlayerPlaneswalkerOrBattle = 173,
    [pbr::OriginalName("PromptMessage_TheRingTempts")] TheRingTempts = 174,
    [pbr::OriginalName("PromptMessage_BargainSacrificeCost")] BargainSacrificeCost = 175,
    /// <summary>
    /// The schema itself spells AutoTap here but Autotap in AutotapSolutionChanged at 140, so a
    /// case-sensitive search for one spelling misses the other. A third member,
    /// AutoTapPrismaticEndingInsufficientColorsWarning, follows at 179.
    /// </summary>
    [pbr::OriginalName("PromptMessage_AutoTapSelfAnimateWarning")] AutoTapSelfAnimateWarning = 176,
    [pbr::OriginalName("PromptMessage_ReplicateCount")] ReplicateCount = 177,
    [pbr::OriginalName("PromptMessage_HeistSelection")] HeistSelection = 178,
    [pbr::OriginalName("PromptMessage_AutoTapPrismaticEndingInsufficientColorsWarning")] AutoTapPrismaticEndingInsufficientColorsWarning = 179,
    [pbr::OriginalName("PromptMessage_AnnihilatorSacrifice")] AnnihilatorSacrifice = 180,
    [pbr::OriginalName("PromptMessage_PreselectArtifactForEmerge")] PreselectArtifactForEmerge = 181,
    [pbr::OriginalName("PromptMessage_Awaken")] Awaken = 182,
    [pbr::OriginalName("PromptMessage_PreselectCreatureForHarmonize")] PreselectCreatureForHarmonize = 183,
    [pbr::OriginalName("PromptMessage_SelectCreatureToDamage")] SelectCreatureToDamage = 184,
    [pbr::OriginalName("PromptMessage_UnsatisfiedManaPaymentBonus")] UnsatisfiedManaPaymentBonus = 185,
    [pbr::OriginalName("PromptMessage_EnduringStory")] EnduringStory = 186,
    /// <summary>
    /// Underscores in these SylvanLibrary schema names are dropped and digit suffixes kept, so
    /// _Pretty_SelectPrompt_02 becomes PrettySelectPrompt02. The suffixes do not run in numeric
    /// order across 187 to 191 (02, 12, 22, 01, 11), so the value cannot be computed from the
    /// suffix.
    /// </summary>
    [pbr::OriginalName("PromptMessage_SylvanLibrary_Pretty_SelectPrompt_02")] SylvanLibraryPrettySelectPrompt02 = 187,
    [pbr::OriginalName("PromptMessage_SylvanLibrary_Pretty_SelectPrompt_12")] SylvanLibraryPrettySelectPrompt12 = 188,
    [pbr::OriginalName("PromptMessage_SylvanLibrary_Pretty_SelectPrompt_22")] SylvanLibraryPrettySelectPrompt22 = 189,
    [pbr::OriginalName("PromptMessage_SylvanLibrary_Pretty_SelectPrompt_01")] SylvanLibraryPrettySelectPrompt01 = 190,
    [pbr::OriginalName("PromptMessage_SylvanLibrary_Pretty_SelectPrompt_11")] SylvanLibraryPrettySelectPrompt11 = 191,
    [pbr::OriginalName("PromptMessage_SylvanLibrary_Pretty_OrderPrompt")] SylvanLibraryPrettyOrderPrompt = 192,
    [pbr::OriginalName("PromptMessage_SylvanLibrary_Precise_FirstSelectPrompt")] SylvanLibraryPreciseFirstSelectPrompt = 193,
    [pbr::OriginalName("PromptMessage_SylvanLibrary_Precise_SecondSelectPrompt")] SylvanLibraryPreciseSecondSelectPrompt = 194,
    [pbr::OriginalName("PromptMessage_SylvanLibrary_Precise_OptionalActionPrompt")] SylvanLibraryPreciseOptionalActionPrompt = 195,
    /// <summary>
    /// RevealMiracle and CastForMiracleCost are consecutive at 196 and 197, distinct from
    /// CastForMadnessCost at 95.
    /// </summary>
    [pbr::OriginalName("PromptMessage_RevealMiracle")] RevealMiracle = 196,
    [pbr::OriginalName("PromptMessage_CastForMiracleCost")] CastForMiracleCost = 197,
    /// <summary>
    /// This member, 198, is separated from the other Precise members at 193 to 195 by the two
    /// miracle members at 196 and 197, so the SylvanLibrary members do not form one contiguous
    /// block.
    /// </summary>
    [pbr::OriginalName("PromptMessage_SylvanLibrary_Precise_SecondSelectPrompt_CantPayLife")] SylvanLibraryPreciseSecondSelectPromptCantPayLife = 198,
    [pbr::OriginalName("PromptMessage_Placeholder199")] Placeholder199 = 199,
    [pbr::OriginalName("PromptMessage_Placeholder200")] Placeholder200 = 200,
  }

  #endregion

}

#endregion Designer generated code
