/*
 * Lists the kinds of tournament notification, numbered 0 to 4, with OriginalName giving the JSON
 * text. Zero is Invalid, so a notification whose type was never set is recognisable rather than
 * read as a real kind.
 */
namespace SelbeRel.Models.Network
{
    public enum ETournamentNotificationType
    {
        [global::Google.Protobuf.Reflection.OriginalName("Invalid")]
        Invalid = 0,
        [global::Google.Protobuf.Reflection.OriginalName("TournamentIsReady")]
        TournamentIsReady = 1,
        [global::Google.Protobuf.Reflection.OriginalName("RoundStarted")]
        RoundStarted = 2,
        [global::Google.Protobuf.Reflection.OriginalName("RoundReadyUpdate")]
        RoundReadyUpdate = 3,
        [global::Google.Protobuf.Reflection.OriginalName("OtherMatchCompletedUpdate")]
        OtherMatchCompletedUpdate = 4
    }
}
