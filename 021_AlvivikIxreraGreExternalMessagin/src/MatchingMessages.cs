using pbr = global::Google.Protobuf.Reflection;

namespace Alvivik.Ixrera.Gre.External.Messaging
{
	/// <summary>
	/// These are protobuf enums, so the numbers are what server and clients send to each other.
	/// Each OriginalName string is the name the Google.Protobuf JSON formatter writes and parses.
	/// Renumbering a member or editing an OriginalName breaks any peer still on the old value;
	/// renaming only the C# member changes neither. Zero is the proto3 default, so an IdType field
	/// that was never set reads back as None and is not written to the wire.
	/// </summary>
	public enum IdType : int {
		[pbr::OriginalName("IdType_None")] None = 0,
		[pbr::OriginalName("IdType_InstanceId")] InstanceId = 1,
		[pbr::OriginalName("IdType_PromptParameterIndex")] PromptParameterIndex = 2,
		[pbr::OriginalName("IdType_ZoneInstanceId")] ZoneInstanceId = 3,
		[pbr::OriginalName("IdType_CardGrpId")] CardGrpId = 4,
		[pbr::OriginalName("IdType_AbilityGrpId")] AbilityGrpId = 5,
		[pbr::OriginalName("IdType_CardGrpIdIndex")] CardGrpIdIndex = 6,
		/// <summary>
		/// DO NOT USE - Will be removed after clients update
		/// </summary>
		[pbr::OriginalName("IdType_ManaId")] ManaId = 7,
	}

	/// <summary>
	/// Tags which scalar type a value carries. None (0) is what an unset tag reads as, so a reader
	/// must not treat 0 as any of the typed cases.
	/// </summary>
	public enum KeyValuePairValueType : int {
		[pbr::OriginalName("KeyValuePairValueType_None")] None = 0,
		[pbr::OriginalName("KeyValuePairValueType_uint32")] Uint32 = 1,
		[pbr::OriginalName("KeyValuePairValueType_int32")] Int32 = 2,
		[pbr::OriginalName("KeyValuePairValueType_uint64")] Uint64 = 3,
		[pbr::OriginalName("KeyValuePairValueType_int64")] Int64 = 4,
		[pbr::OriginalName("KeyValuePairValueType_bool")] Bool = 5,
		[pbr::OriginalName("KeyValuePairValueType_string")] String = 6,
		[pbr::OriginalName("KeyValuePairValueType_float")] Float = 7,
		[pbr::OriginalName("KeyValuePairValueType_double")] Double = 8,
	}

	/// <summary>
	/// Numbers run without a gap from 0 to 20. Reusing any of them would make old and new peers
	/// read the same link as different kinds.
	/// </summary>
	public enum LinkType : int {
		[pbr::OriginalName("LinkType_None")] None = 0,
		[pbr::OriginalName("LinkType_Exile")] Exile = 1,
		[pbr::OriginalName("LinkType_Sacrifice")] Sacrifice = 2,
		[pbr::OriginalName("LinkType_Choose")] Choose = 3,
		[pbr::OriginalName("LinkType_Haunt")] Haunt = 4,
		[pbr::OriginalName("LinkType_Reveal")] Reveal = 5,
		[pbr::OriginalName("LinkType_Kicker")] Kicker = 6,
		[pbr::OriginalName("LinkType_Target")] Target = 7,
		[pbr::OriginalName("LinkType_Tap")] Tap = 8,
		[pbr::OriginalName("LinkType_Note")] Note = 9,
		[pbr::OriginalName("LinkType_PaidLife")] PaidLife = 10,
		[pbr::OriginalName("LinkType_Backup")] Backup = 11,
		[pbr::OriginalName("LinkType_Discard")] Discard = 12,
		[pbr::OriginalName("LinkType_Bargain")] Bargain = 13,
		[pbr::OriginalName("LinkType_Return")] Return = 14,
		/// <summary>
		/// AbilityWordData enters LinkInfo under LinkType and LinkInfo.LinkKind.
		/// 
		/// When serializing AbilityWords' LinkInfo, set LinkType to
		/// SecretlyChoose and LinkKind to whatever it is in the "data" field of
		/// the LinkInfo.
		/// 
		/// Any unlinked use of SecretlyChoose should use None as its sub-link.
		/// </summary>
		[pbr::OriginalName("LinkType_SecretlyChoose")] SecretlyChoose = 15,
		[pbr::OriginalName("LinkType_LoseAbility")] LoseAbility = 16,
		[pbr::OriginalName("LinkType_Gift")] Gift = 17,
		[pbr::OriginalName("LinkType_Behold")] Behold = 18,
		[pbr::OriginalName("LinkType_Teamwork")] Teamwork = 19,
		[pbr::OriginalName("LinkType_AdditionalCost")] AdditionalCost = 20,
	}

	/// <summary>
	/// Faces mostly come in adjacent pairs with the whole card or parent first: DfcFront 1 and
	/// DfcBack 2, SplitCard 5 and SplitHalf 6, and so on. PreparedSpell (19) is the exception,
	/// numbered before PreparedSpellParent (20).
	/// </summary>
	public enum LinkedFace : int {
		[pbr::OriginalName("LinkedFace_None")] None = 0,
		[pbr::OriginalName("LinkedFace_DFC_Front")] DfcFront = 1,
		[pbr::OriginalName("LinkedFace_DFC_Back")] DfcBack = 2,
		[pbr::OriginalName("LinkedFace_MeldCard")] MeldCard = 3,
		[pbr::OriginalName("LinkedFace_MeldedPermanent")] MeldedPermanent = 4,
		[pbr::OriginalName("LinkedFace_SplitCard")] SplitCard = 5,
		[pbr::OriginalName("LinkedFace_SplitHalf")] SplitHalf = 6,
		[pbr::OriginalName("LinkedFace_AdventureParent")] AdventureParent = 7,
		[pbr::OriginalName("LinkedFace_AdventureChild")] AdventureChild = 8,
		[pbr::OriginalName("LinkedFace_MDFC_Front")] MdfcFront = 9,
		[pbr::OriginalName("LinkedFace_MDFC_Back")] MdfcBack = 10,
		[pbr::OriginalName("LinkedFace_SpecializeParent")] SpecializeParent = 11,
		[pbr::OriginalName("LinkedFace_SpecializeChild")] SpecializeChild = 12,
		[pbr::OriginalName("LinkedFace_PrototypeParent")] PrototypeParent = 13,
		[pbr::OriginalName("LinkedFace_PrototypeChild")] PrototypeChild = 14,
		[pbr::OriginalName("LinkedFace_RoomCard")] RoomCard = 15,
		[pbr::OriginalName("LinkedFace_RoomHalf")] RoomHalf = 16,
		[pbr::OriginalName("LinkedFace_OmenParent")] OmenParent = 17,
		[pbr::OriginalName("LinkedFace_OmenChild")] OmenChild = 18,
		[pbr::OriginalName("LinkedFace_PreparedSpell")] PreparedSpell = 19,
		[pbr::OriginalName("LinkedFace_PreparedSpellParent")] PreparedSpellParent = 20,
		/// <summary>
		/// Unknowns from the 3.0 Proto. Not sure what these are from and can't find any redirects calling them
		/// </summary>
		[pbr::OriginalName("LinkedFace_Placeholder21")] Placeholder21 = 21,
		[pbr::OriginalName("LinkedFace_Placeholder22")] Placeholder22 = 22,
	}

	/// <summary>
	/// The five colours occupy 1 to 5 in the order White, Blue, Black, Red, Green. Everything from
	/// 6 up is a cost symbol or mana kind rather than a colour, so a test of 1 &lt;= value &lt;= 5
	/// picks out exactly the colours.
	/// </summary>
	public enum ManaColor : int {
		[pbr::OriginalName("ManaColor_None")] None = 0,
		[pbr::OriginalName("ManaColor_White")] White = 1,
		[pbr::OriginalName("ManaColor_Blue")] Blue = 2,
		[pbr::OriginalName("ManaColor_Black")] Black = 3,
		[pbr::OriginalName("ManaColor_Red")] Red = 4,
		[pbr::OriginalName("ManaColor_Green")] Green = 5,
		[pbr::OriginalName("ManaColor_Phyrexian")] Phyrexian = 6,
		[pbr::OriginalName("ManaColor_Generic")] Generic = 7,
		[pbr::OriginalName("ManaColor_X")] X = 8,
		[pbr::OriginalName("ManaColor_Y")] Y = 9,
		[pbr::OriginalName("ManaColor_TwoGeneric")] TwoGeneric = 10,
		[pbr::OriginalName("ManaColor_AnyColor")] AnyColor = 11,
		[pbr::OriginalName("ManaColor_Colorless")] Colorless = 12,
		[pbr::OriginalName("ManaColor_Snow")] Snow = 13,
	}

	public enum ManaCostSpecType : int {
		[pbr::OriginalName("ManaCostSpecType_None")] None = 0,
		[pbr::OriginalName("ManaCostSpecType_IsColorWashed")] IsColorWashed = 1,
		[pbr::OriginalName("ManaCostSpecType_CannotDiscountGeneric")] CannotDiscountGeneric = 2,
		[pbr::OriginalName("ManaCostSpecType_Waterbend")] Waterbend = 3,
	}

	public enum ManaPaymentConditionType : int {
		[pbr::OriginalName("ManaPaymentConditionType_None")] None = 0,
		[pbr::OriginalName("ManaPaymentConditionType_Threshold")] Threshold = 1,
		[pbr::OriginalName("ManaPaymentConditionType_Maximum")] Maximum = 2,
		[pbr::OriginalName("ManaPaymentConditionType_Diversity")] Diversity = 3,
		[pbr::OriginalName("ManaPaymentConditionType_Uniformity")] Uniformity = 4,
	}

	/// <summary>
	/// Auto (1) and Manual (2) have the same numbers as in ManaSelectionType, so an int cast
	/// between the two maps Auto to Auto. Legacy (3) has no counterpart there and would arrive as
	/// an unnamed value.
	/// </summary>
	public enum ManaPaymentStrategyType : int {
		[pbr::OriginalName("ManaPaymentStrategyType_None")] None = 0,
		[pbr::OriginalName("ManaPaymentStrategyType_Auto")] Auto = 1,
		[pbr::OriginalName("ManaPaymentStrategyType_Manual")] Manual = 2,
		/// <summary>
		/// Old version
		/// </summary>
		[pbr::OriginalName("ManaPaymentStrategyType_Legacy")] Legacy = 3,
	}

	public enum ManaSelectionType : int {
		[pbr::OriginalName("ManaSelectionType_None")] None = 0,
		[pbr::OriginalName("ManaSelectionType_Auto")] Auto = 1,
		[pbr::OriginalName("ManaSelectionType_Manual")] Manual = 2,
	}

	/// <summary>
	/// SpecType defines the originating reason for the provided mana.
	/// </summary>
	public enum ManaSpecType : int {
		/// <summary>
		/// Numbers run without a gap from 0 to 13.
		/// </summary>
		[pbr::OriginalName("ManaSpecType_None")] None = 0,
		[pbr::OriginalName("ManaSpecType_FromBasic")] FromBasic = 1,
		[pbr::OriginalName("ManaSpecType_Predictive")] Predictive = 2,
		[pbr::OriginalName("ManaSpecType_Restricted")] Restricted = 3,
		[pbr::OriginalName("ManaSpecType_Trigger")] Trigger = 4,
		[pbr::OriginalName("ManaSpecType_FromCreature")] FromCreature = 5,
		[pbr::OriginalName("ManaSpecType_FromSnow")] FromSnow = 6,
		[pbr::OriginalName("ManaSpecType_DoesNotEmpty")] DoesNotEmpty = 7,
		[pbr::OriginalName("ManaSpecType_AdditionalEffect")] AdditionalEffect = 8,
		[pbr::OriginalName("ManaSpecType_FromTreasure")] FromTreasure = 9,
		[pbr::OriginalName("ManaSpecType_FromCave")] FromCave = 10,
		[pbr::OriginalName("ManaSpecType_CantBeCountered")] CantBeCountered = 11,
		[pbr::OriginalName("ManaSpecType_ManaSubstitution")] ManaSubstitution = 12,
		[pbr::OriginalName("ManaSpecType_GainsHaste")] GainsHaste = 13,
	}

	/// <summary>
	/// Numbers fall in bands: 1 to 3 for normal or requested endings, 10 to 12 for player timeouts,
	/// 30 to 34 for server-side failures, and 40 for an unknown error. 32 has no member. A message
	/// that omits the reason reads as Invalid.
	/// </summary>
	public enum MatchCompletedReasonType : int {
		[pbr::OriginalName("MatchCompletedReasonType_Invalid")] Invalid = 0,
		[pbr::OriginalName("MatchCompletedReasonType_Success")] Success = 1,
		[pbr::OriginalName("MatchCompletedReasonType_ForceResultRequest")] ForceResultRequest = 2,
		[pbr::OriginalName("MatchCompletedReasonType_Canceled")] Canceled = 3,
		[pbr::OriginalName("MatchCompletedReasonType_PlayerJoinTimeout")] PlayerJoinTimeout = 10,
		[pbr::OriginalName("MatchCompletedReasonType_PlayerInactivityTimeout")] PlayerInactivityTimeout = 11,
		[pbr::OriginalName("MatchCompletedReasonType_PlayerDisconnectTimeout")] PlayerDisconnectTimeout = 12,
		[pbr::OriginalName("MatchCompletedReasonType_SystemShutdown")] SystemShutdown = 30,
		[pbr::OriginalName("MatchCompletedReasonType_GreError")] GreError = 31,
		[pbr::OriginalName("MatchCompletedReasonType_ServiceFabricError")] ServiceFabricError = 33,
		[pbr::OriginalName("MatchCompletedReasonType_CodeContractError")] CodeContractError = 34,
		[pbr::OriginalName("MatchCompletedReasonType_UnknownServerError")] UnknownServerError = 40,
	}

	/// <summary>
	/// Only 0, 5 and 15 are named. Google.Protobuf keeps any other number received as the raw
	/// integer in the enum field, so a switch on this type should have a default branch.
	/// </summary>
	public enum MatchGameRoomStateType : int {
		[pbr::OriginalName("MatchGameRoomStateType_Invalid")] Invalid = 0,
		[pbr::OriginalName("MatchGameRoomStateType_Playing")] Playing = 5,
		[pbr::OriginalName("MatchGameRoomStateType_MatchCompleted")] MatchCompleted = 15,
	}

	/// <summary>
	/// Game is the narrower scope (one game) and Match the wider (the whole series). None is the
	/// unset default.
	/// </summary>
	public enum MatchScope : int {
		[pbr::OriginalName("MatchScope_None")] None = 0,
		[pbr::OriginalName("MatchScope_Game")] Game = 1,
		[pbr::OriginalName("MatchScope_Match")] Match = 2,
	}

	public enum MatchServiceErrorCode : int {
		/// <summary>
		/// Internal
		/// </summary>
		[pbr::OriginalName("MatchServiceErrorCode_Invalid")] Invalid = 0,
		/// <summary>
		/// A matchmaking request was received but the match state is invalid.
		/// </summary>
		[pbr::OriginalName("MatchServiceErrorCode_InvalidState")] InvalidState = 103,
		/// <summary>
		/// The request was understood but was malformed in some way and cannot be processed
		/// by the server.
		/// </summary>
		[pbr::OriginalName("MatchServiceErrorCode_BadRequest")] BadRequest = 108,
		/// <summary>
		/// The user is not authorized for some reason. This is different from NOT-FOUND for situations where the object exists but the user
		/// lacks the credentials needed to retrieve it.
		/// </summary>
		[pbr::OriginalName("MatchServiceErrorCode_NotAuthorized")] NotAuthorized = 111,
		/// <summary>
		/// The request queue is full.
		/// </summary>
		[pbr::OriginalName("MatchServiceErrorCode_RequestQueueOverflow")] RequestQueueOverflow = 115,
		/// <summary>
		/// The only code outside the 100 range. It is also the catch-all when no more specific code
		/// applies.
		/// </summary>
		[pbr::OriginalName("MatchServiceErrorCode_UnknownServerError")] UnknownServerError = 500,
	}

	/// <summary>
	/// The numbers do not follow the order in which states occur. Sideboarding (4) comes between
	/// games but is numbered after MatchComplete (3), so ordering comparisons on these values mean
	/// nothing.
	/// </summary>
	public enum MatchState : int {
		[pbr::OriginalName("MatchState_None")] None = 0,
		[pbr::OriginalName("MatchState_GameInProgress")] GameInProgress = 1,
		[pbr::OriginalName("MatchState_GameComplete")] GameComplete = 2,
		[pbr::OriginalName("MatchState_MatchComplete")] MatchComplete = 3,
		[pbr::OriginalName("MatchState_Sideboarding")] Sideboarding = 4,
	}

	/// <summary>
	/// The C# names spell "Of" while the OriginalName strings spell "of", for example
	/// MatchWinCondition_Best2of3. JSON uses the lowercase form.
	/// </summary>
	public enum MatchWinCondition : int {
		[pbr::OriginalName("MatchWinCondition_None")] None = 0,
		[pbr::OriginalName("MatchWinCondition_SingleElimination")] SingleElimination = 1,
		[pbr::OriginalName("MatchWinCondition_Best2of3")] Best2Of3 = 2,
		[pbr::OriginalName("MatchWinCondition_Best3of5")] Best3Of5 = 3,
	}

	public enum MessageIdType : int {
		/// <summary>
		/// DO NOT USE - Will be removed after clients update
		/// </summary>
		[pbr::OriginalName("MessageIdType_None")] None = 0,
		/// <summary>
		/// DO NOT USE - Will be removed after clients update
		/// </summary>
		[pbr::OriginalName("MessageIdType_Prompt")] Prompt = 1,
		/// <summary>
		/// DO NOT USE - Will be removed after clients update
		/// </summary>
		[pbr::OriginalName("MessageIdType_Choice")] Choice = 2,
		/// <summary>
		/// The only member of this enum without a removal notice.
		/// </summary>
		[pbr::OriginalName("MessageIdType_LocalizationId")] LocalizationId = 3,
	}

	/// <summary>
	/// Miscellaneous Terms are uncategorized irregular terms and abilities.
	/// 
	/// While they are miscellaneous, they should distinguish well between a prompt parameter
	/// and some other structural requirement.
	/// </summary>
	public enum MiscellaneousTerm : int {
		[pbr::OriginalName("MiscellaneousTerm_None")] None = 0,
		/// <summary>
		/// Scry is now deprecated as of Zendikar Rising.
		/// </summary>
		[pbr::OriginalName("MiscellaneousTerm_ScryDeprecated")] ScryDeprecated = 1,
		[pbr::OriginalName("MiscellaneousTerm_Historic")] Historic = 2,
		[pbr::OriginalName("MiscellaneousTerm_Surveil")] Surveil = 3,
		/// <summary>
		/// Single-colour devotion at 4 to 8 follows the same colour order as ManaColor 1 to 5. Each
		/// term is therefore its ManaColor number plus 3: White 1 gives 4, and Green 5 gives 8.
		/// </summary>
		[pbr::OriginalName("MiscellaneousTerm_DevotionToWhite")] DevotionToWhite = 4,
		[pbr::OriginalName("MiscellaneousTerm_DevotionToBlue")] DevotionToBlue = 5,
		[pbr::OriginalName("MiscellaneousTerm_DevotionToBlack")] DevotionToBlack = 6,
		[pbr::OriginalName("MiscellaneousTerm_DevotionToRed")] DevotionToRed = 7,
		[pbr::OriginalName("MiscellaneousTerm_DevotionToGreen")] DevotionToGreen = 8,
		/// <summary>
		/// The ten two-colour pairs take 9 to 18. Their order does not follow ManaColor, so no
		/// offset maps a pair of colours to its term.
		/// </summary>
		[pbr::OriginalName("MiscellaneousTerm_DevotionToWhiteAndBlue")] DevotionToWhiteAndBlue = 9,
		[pbr::OriginalName("MiscellaneousTerm_DevotionToWhiteAndBlack")] DevotionToWhiteAndBlack = 10,
		[pbr::OriginalName("MiscellaneousTerm_DevotionToBlueAndBlack")] DevotionToBlueAndBlack = 11,
		[pbr::OriginalName("MiscellaneousTerm_DevotionToBlueAndRed")] DevotionToBlueAndRed = 12,
		[pbr::OriginalName("MiscellaneousTerm_DevotionToBlackAndRed")] DevotionToBlackAndRed = 13,
		[pbr::OriginalName("MiscellaneousTerm_DevotionToBlackAndGreen")] DevotionToBlackAndGreen = 14,
		[pbr::OriginalName("MiscellaneousTerm_DevotionToRedAndWhite")] DevotionToRedAndWhite = 15,
		[pbr::OriginalName("MiscellaneousTerm_DevotionToRedAndGreen")] DevotionToRedAndGreen = 16,
		[pbr::OriginalName("MiscellaneousTerm_DevotionToGreenAndWhite")] DevotionToGreenAndWhite = 17,
		[pbr::OriginalName("MiscellaneousTerm_DevotionToGreenAndBlue")] DevotionToGreenAndBlue = 18,
		/// <summary>
		/// The OriginalName spells "AColor" while the C# member spells "Acolor". JSON uses the
		/// OriginalName form.
		/// </summary>
		[pbr::OriginalName("MiscellaneousTerm_DevotionToAColor")] DevotionToAcolor = 19,
		[pbr::OriginalName("MiscellaneousTerm_Party")] Party = 20,
		[pbr::OriginalName("MiscellaneousTerm_Investigate")] Investigate = 21,
		[pbr::OriginalName("MiscellaneousTerm_Modified")] Modified = 22,
		[pbr::OriginalName("MiscellaneousTerm_ShieldCounters")] ShieldCounters = 23,
		[pbr::OriginalName("MiscellaneousTerm_PoisonCounter")] PoisonCounter = 24,
		[pbr::OriginalName("MiscellaneousTerm_StunCounter")] StunCounter = 25,
		[pbr::OriginalName("MiscellaneousTerm_FinalityCounter")] FinalityCounter = 26,
		[pbr::OriginalName("MiscellaneousTerm_Descended")] Descended = 27,
		[pbr::OriginalName("MiscellaneousTerm_Outlaw")] Outlaw = 28,
		[pbr::OriginalName("MiscellaneousTerm_HoneCounter")] HoneCounter = 29,
		[pbr::OriginalName("MiscellaneousTerm_Worthy")] Worthy = 30,
		[pbr::OriginalName("MiscellaneousTerm_TheMonarch")] TheMonarch = 31,
		[pbr::OriginalName("MiscellaneousTerm_ConditionalTheMonarch")] ConditionalTheMonarch = 32,
	}

	public enum ModalChoiceAdvisability : int {
		/// <summary>
		/// In general, we're comfortable with most choice prompts; they are meaningfully
		/// interactive in general. Typically this is the default value and should not
		/// be supplied on protos.
		/// </summary>
		[pbr::OriginalName("ModalChoiceAdvisability_None")] None = 0,
		/// <summary>
		/// The client intentionally discourages this selection, and will attempt to
		/// bypass when possible.
		/// </summary>
		[pbr::OriginalName("ModalChoiceAdvisability_Discourage")] Discourage = 1,
	}

	/// <summary>
	/// Defines which type of mulligan the player selects
	/// </summary>
	public enum MulliganOption : int {
		/// <summary>
		/// Only 1 and 2 are real choices. None (0) is what an absent answer reads as.
		/// </summary>
		[pbr::OriginalName("MulliganOption_None")] None = 0,
		[pbr::OriginalName("MulliganOption_Mulligan")] Mulligan = 1,
		[pbr::OriginalName("MulliganOption_AcceptHand")] AcceptHand = 2,
	}

	/// <summary>
	/// Multiple mulligan types
	/// </summary>
	public enum MulliganType : int {
		/// <summary>
		/// None is the unset default, and only 1 to 3 name a mulligan rule.
		/// </summary>
		[pbr::OriginalName("MulliganType_None")] None = 0,
		[pbr::OriginalName("MulliganType_Paris")] Paris = 1,
		[pbr::OriginalName("MulliganType_Vancouver")] Vancouver = 2,
		[pbr::OriginalName("MulliganType_London")] London = 3,
	}

	public enum NumericInputType : int {
		[pbr::OriginalName("NumericInputType_None")] None = 0,
		[pbr::OriginalName("NumericInputType_ChooseX")] ChooseX = 1,
		[pbr::OriginalName("NumericInputType_ChooseAnyAmount")] ChooseAnyAmount = 2,
		[pbr::OriginalName("NumericInputType_DebugCode")] DebugCode = 3,
		[pbr::OriginalName("NumericInputType_ChooseDieRoll")] ChooseDieRoll = 4,
	}

	/// <summary>
	/// SpecialTurnFaceUp (10) is a separate value from Special (9). Its OriginalName keeps the
	/// inner underscore that the C# name drops.
	/// </summary>
	public enum OptionContext : int {
		[pbr::OriginalName("OptionContext_None")] None = 0,
		[pbr::OriginalName("OptionContext_ManaAbility")] ManaAbility = 1,
		[pbr::OriginalName("OptionContext_Payment")] Payment = 2,
		[pbr::OriginalName("OptionContext_Stacking")] Stacking = 3,
		[pbr::OriginalName("OptionContext_Targeting")] Targeting = 4,
		[pbr::OriginalName("OptionContext_Resolution")] Resolution = 5,
		[pbr::OriginalName("OptionContext_TurnBased")] TurnBased = 6,
		[pbr::OriginalName("OptionContext_Replacement")] Replacement = 7,
		/// <summary>
		/// Sagas and basics
		/// </summary>
		[pbr::OriginalName("OptionContext_ActivateCast")] ActivateCast = 8,
		[pbr::OriginalName("OptionContext_Special")] Special = 9,
		[pbr::OriginalName("OptionContext_Special_TurnFaceUp")] SpecialTurnFaceUp = 10,
	}

	public enum OptionResponse : int {
		[pbr::OriginalName("OptionResponse_None")] None = 0,
		/// <summary>
		/// The OriginalName keeps an inner underscore, OptionResponse_Allow_Yes, that the C# name
		/// drops.
		/// </summary>
		[pbr::OriginalName("OptionResponse_Allow_Yes")] AllowYes = 1,
		[pbr::OriginalName("OptionResponse_Cancel_No")] CancelNo = 2,
		/// <summary>
		/// The only negative value in these enums. proto3 sends a negative int32 enum as a 10-byte
		/// varint, whereas 1 and 2 take one byte each. Cancel and CancelNo are distinct numbers and
		/// are not interchangeable.
		/// </summary>
		[pbr::OriginalName("OptionResponse_Cancel")] Cancel = -1,
	}

	public enum OptionType : int {
		/// <summary>
		/// Numbers 2 and 3 have no member. A peer that sends them leaves a bare number in the
		/// field, which a switch over OptionType will only reach through its default branch.
		/// </summary>
		[pbr::OriginalName("OptionType_None")] None = 0,
		/// <summary>
		/// Choose an index for a given prompt to fill in (or not fill) a parameter's value.
		/// 
		/// This prompt affirms that the player intended to change the value from default,
		/// eg an additionalActionChoice or optionalAction
		/// </summary>
		[pbr::OriginalName("OptionType_Modal")] Modal = 1,
		/// <summary>
		/// Not supported in C# at present
		/// </summary>
		[pbr::OriginalName("OptionType_Numeric")] Numeric = 4,
		/// <summary>
		/// Not supported in C# at present
		/// </summary>
		[pbr::OriginalName("OptionType_String")] String = 5,
		/// <summary>
		/// Not supported in C# at present
		/// </summary>
		[pbr::OriginalName("OptionType_ManaType")] ManaType = 6,
		/// <summary>
		/// Not supported in C# at present.
		/// 
		/// User specifies the order of a list of things, by indicating which is
		/// "first" repeatedly until all of them are sorted.
		/// 
		/// Example - Ponder trigger selecting first card to place on top of deck
		/// Example - Transform trigger selecting scryed card order after it happens
		/// </summary>
		[pbr::OriginalName("OptionType_Order")] Order = 7,
		/// <summary>
		/// Not supported in C# at present
		/// 
		/// An irregular search for cards where parameters are regular:
		/// - Not a scry/surveil, where they're all visible and we're just choosing where to put them
		/// - Not an "any target" selection - where we're also selecting the target and there's minimum/maximum
		/// 
		/// GreBase implements the equivalent of this as SearchFromGroups; there is a "source" from
		/// which all cards should be drawn, and zero to many "destinations" which are further
		/// (deterministic) TBD once the player chooses something from the source.
		/// </summary>
		[pbr::OriginalName("OptionType_Search")] Search = 8,
		/// <summary>
		/// Pick in between abilities
		/// </summary>
		[pbr::OriginalName("OptionType_Group")] Group = 9,
		[pbr::OriginalName("OptionType_Select")] Select = 10,
		[pbr::OriginalName("OptionType_SelectGroup")] SelectGroup = 11,
		[pbr::OriginalName("OptionType_Distribution")] Distribution = 12,
		[pbr::OriginalName("OptionType_OptionalAction")] OptionalAction = 13,
		[pbr::OriginalName("OptionType_ActionsAvailable")] ActionsAvailable = 14,
		[pbr::OriginalName("OptionType_SelectFromGroups")] SelectFromGroups = 15,
		[pbr::OriginalName("OptionType_SearchFromGroups")] SearchFromGroups = 16,
		[pbr::OriginalName("OptionType_Gathering")] Gathering = 17,
		/// <summary>
		/// Maps to GreBase's SelectCounterPrompt.
		/// 
		/// More flexible way of representing counter selection. This is currently mapped to Unimplemented.
		/// </summary>
		[pbr::OriginalName("OptionType_SelectCounters")] SelectCounters = 18,
		/// <summary>
		/// Maps to GreBase's ResolutionTimePayLifePrompt
		/// Reverses the impulsive mana payment dialog
		/// </summary>
		[pbr::OriginalName("OptionType_ResolutionTimePayLife")] ResolutionTimePayLife = 19,
		/// <summary>
		/// Behaves mostly like OptionType.Select but indicates the lower and upper bounds
		/// of the distribution, and puts the player in control of how the remaining is distributed.
		/// Maps to GreBase's DistributeAmongEntitiesPrompt.
		/// </summary>
		[pbr::OriginalName("OptionType_SelectWithWeightRange")] SelectWithWeightRange = 20,
	}

	/// <summary>
	/// Additional ordering context. This enum will take effect with OrderingType_PromptAlways specified in META proto.
	/// ToBottom, the cards should be connected with the rest of the ordering choice in the order enumerated (and with the rest of the options
	/// in the top->bottom ordering)
	/// ToTop, the cards should be ordered with the rest of the ordering choice, with the same restrictions as above.
	/// </summary>
	public enum OrderingContext : int {
		[pbr::OriginalName("OrderingContext_None")] None = 0,
		[pbr::OriginalName("OrderingContext_OrderingForBottom")] OrderingForBottom = 1,
		[pbr::OriginalName("OrderingContext_OrderingForTop")] OrderingForTop = 2,
	}

	/// <summary>
	/// PromptAlways (4) is the value that OrderingContext depends on. With any other ordering type,
	/// the context value has no effect.
	/// </summary>
	public enum OrderingType : int {
		[pbr::OriginalName("OrderingType_None")] None = 0,
		[pbr::OriginalName("OrderingType_OrderAsIndicated")] OrderAsIndicated = 1,
		[pbr::OriginalName("OrderingType_OrderArbitraryOnce")] OrderArbitraryOnce = 2,
		[pbr::OriginalName("OrderingType_OrderArbitraryAlways")] OrderArbitraryAlways = 3,
		[pbr::OriginalName("OrderingType_PromptAlways")] PromptAlways = 4,
	}
}
