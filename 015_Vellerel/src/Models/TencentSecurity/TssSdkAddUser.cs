/*
 * Callback signature for adding a user. It takes a TssSdkAntiAddUserInfo by reference and returns
 * a TssSdkProcResult. TssSdkAntiInterf holds an instance in add_user_, marshalled as a native
 * function pointer.
 */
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
    public delegate TssSdkProcResult TssSdkAddUser(ref TssSdkAntiAddUserInfo add_user_info);
}
