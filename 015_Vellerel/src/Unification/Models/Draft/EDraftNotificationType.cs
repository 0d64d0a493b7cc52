/*
 * Names draft notification kinds by position, from ReadyReq at zero to PackInfo at five.
 */
namespace Vellerel.Unification.Models.Draft
{
    public enum EDraftNotificationType
    {
        ReadyReq,
        ReadyUpdate,
        TableInfo,
        PickReq,
        Close,
        PackInfo
    }
}
