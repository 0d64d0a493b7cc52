/*
 * Two request kinds: zero, the unset default, is an ordinary request, and ForceDetach is the
 * other.
 */
namespace SelbeRel.Protocol
{
    public enum RequestType
    {
        [global::Google.Protobuf.Reflection.OriginalName("RequestType_Default")]
        Default = 0,
        [global::Google.Protobuf.Reflection.OriginalName("RequestType_ForceDetach")]
        ForceDetach = 1
    }
}
