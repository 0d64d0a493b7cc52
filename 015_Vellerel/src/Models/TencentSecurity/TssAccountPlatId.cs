/*
 * Platform ids for the security SDK, numbered explicitly from 0 to 6, so each member keeps its
 * number even if the members are reordered.
 */
#pragma warning disable 0649
#pragma warning disable 0169
#pragma warning disable CA1001
#pragma warning disable CA1069
#pragma warning disable CA1707
#pragma warning disable CS1591
#pragma warning disable IDE1006
#pragma warning disable SA1129
#pragma warning disable SA1300
#pragma warning disable SA1307
#pragma warning disable SA1313
#pragma warning disable SA1500
#pragma warning disable SA1602
#pragma warning disable SA1629
#pragma warning disable SA1649
#pragma warning restore 0169

namespace Vellerel.Models.TencentSecurity
{
    public enum TssAccountPlatId
    {
        /// <summary>
        /// This member is 0, so a field of this type that is never set reads as TSSPLAT_ID_IOS.
        /// </summary>
        TSSPLAT_ID_IOS = 0,
        TSSPLAT_ID_ANDROID = 1,
        TSSPLAT_ID_RESERVE = 2,
        TSSPLAT_ID_PC_CLIENT = 3,
        TSSPLAT_ID_MICRO_WEB = 4,
        TSSPLAT_ID_MICRO_CLIENT = 5,
        TSSPLAT_ID_SWITCH = 6,
    }
}
