/*
 * Lists the kinds of challenge notification, numbered 0 to 6, with OriginalName giving the JSON
 * text. These numbers are not CmdType's: ChallengeInvite here is 3, while CmdType.ChallengeInvite
 * is 3004.
 */
namespace SelbeRel.Models.Network
{
    public enum EChallengeNotificationType
    {
        /// <summary>
        /// Zero is the unset default, so a notification whose type was never set reads as Invalid.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("Invalid")]
        Invalid = 0,
        [global::Google.Protobuf.Reflection.OriginalName("ChallengeStatus")]
        ChallengeStatus = 1,
        [global::Google.Protobuf.Reflection.OriginalName("ChallengeChatMessage")]
        ChallengeChatMessage = 2,
        [global::Google.Protobuf.Reflection.OriginalName("ChallengeInvite")]
        ChallengeInvite = 3,
        [global::Google.Protobuf.Reflection.OriginalName("ChallengeClose")]
        ChallengeClose = 4,
        [global::Google.Protobuf.Reflection.OriginalName("ChallengeKick")]
        ChallengeKick = 5,
        [global::Google.Protobuf.Reflection.OriginalName("ChallengeStartLaunchCountdown")]
        ChallengeStartLaunchCountdown = 6
    }
}
