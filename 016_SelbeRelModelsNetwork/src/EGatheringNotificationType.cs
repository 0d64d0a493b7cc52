/*
 * Lists the kinds of gathering notification, numbered 0 to 5, with OriginalName giving the JSON
 * text. GatheringKick is 5 here but 2907 in CmdType, so the two enums are not interchangeable by
 * cast.
 */
namespace SelbeRel.Models.Network
{
    public enum EGatheringNotificationType
    {
        /// <summary>
        /// An unset type field reads as Invalid, the zero default.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("Invalid")]
        Invalid = 0,
        [global::Google.Protobuf.Reflection.OriginalName("GatheringStatus")]
        GatheringStatus = 1,
        [global::Google.Protobuf.Reflection.OriginalName("GatheringChatMessage")]
        GatheringChatMessage = 2,
        [global::Google.Protobuf.Reflection.OriginalName("GatheringInvite")]
        GatheringInvite = 3,
        [global::Google.Protobuf.Reflection.OriginalName("GatheringClose")]
        GatheringClose = 4,
        [global::Google.Protobuf.Reflection.OriginalName("GatheringKick")]
        GatheringKick = 5
    }
}
