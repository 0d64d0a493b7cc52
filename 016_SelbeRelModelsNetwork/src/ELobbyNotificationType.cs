/*
 * Lists the kinds of lobby notification, numbered 0 to 5, with OriginalName giving the JSON text.
 * LobbyInvite is 3 here but 2804 in CmdType, so these values are not command numbers.
 */
namespace SelbeRel.Models.Network
{
    public enum ELobbyNotificationType
    {
        /// <summary>
        /// Zero is the default, so an unset type reads as Invalid.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("Invalid")]
        Invalid = 0,
        [global::Google.Protobuf.Reflection.OriginalName("LobbyStatus")]
        LobbyStatus = 1,
        [global::Google.Protobuf.Reflection.OriginalName("LobbyChatMessage")]
        LobbyChatMessage = 2,
        [global::Google.Protobuf.Reflection.OriginalName("LobbyInvite")]
        LobbyInvite = 3,
        [global::Google.Protobuf.Reflection.OriginalName("LobbyClose")]
        LobbyClose = 4,
        [global::Google.Protobuf.Reflection.OriginalName("LobbyKick")]
        LobbyKick = 5
    }
}
