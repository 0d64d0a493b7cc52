/*
 * Account kinds for the security SDK with explicit numbers. Members ending in START and END sit at
 * the edges of three bands, 100 to 199, 200 to 299 and 300 to 399, and the named kinds lie between
 * them. OTHER_START, at 1000, opens a band that has no END member.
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
    public enum TssAccountType
    {
        /// <summary>
        /// No member is 0, so a default value of this type matches no name.
        /// </summary>
        TSSACCOUNT_TYPE_QQ = 1,
        TSSACCOUNT_TYPE_WECHAT = 2,
        TSSACCOUNT_TYPE_BAIDU = 3,
        TSSACCOUNT_TYPE_QQ_OPENID = 4,
        TSSACCOUNT_TYPE_QQ_FAKE = 5,
        TSSACCOUNT_TYPE_MAIL_START = 100,
        /// <summary>
        /// 101 lies between MAIL_START (100) and MAIL_END (199), so a range check on those two
        /// bounds places it in that band.
        /// </summary>
        TSSACCOUNT_TYPE_GOOGLE = 101,
        TSSACCOUNT_TYPE_MAIL_END = 199,
        TSSACCOUNT_TYPE_INT_START = 200,
        TSSACCOUNT_TYPE_4399 = 201,
        TSSACCOUNT_TYPE_GARENA = 202,
        TSSACCOUNT_TYPE_INT_END = 299,
        TSSACCOUNT_TYPE_INT64_START = 300,
        TSSACCOUNT_TYPE_WEGAME = 301,
        TSSACCOUNT_TYPE_STEAM = 302,
        /// <summary>
        /// 308 sits inside the 300 band and leaves 303 to 307 with no name.
        /// </summary>
        TSSACCOUNT_TYPE_WEGAME_COMMON_ID = 308,
        TSSACCOUNT_TYPE_INT64_END = 399,
        TSSACCOUNT_TYPE_OTHER_START = 1000,
        TSSACCOUNT_TYPE_FACEBOOK = 1001,
        TSSACCOUNT_TYPE_SUPERCELL = 1002,
    }
}
