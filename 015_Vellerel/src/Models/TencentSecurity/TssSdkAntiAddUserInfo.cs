/*
 * Packed, sequential record passed by reference to a TssSdkAddUser callback. It embeds the account
 * info struct inline, followed by an eight-byte client IP, a role-name handle and a pointer for
 * extra user data. With Pack = 1 and sequential layout, the order of the fields here is the native
 * layout.
 */
using System;
using System.Runtime.InteropServices;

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
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TssSdkAntiAddUserInfo
    {
        [MarshalAs(UnmanagedType.Struct)]
        public TssAccountInfo account_info_;

        [MarshalAs(UnmanagedType.U8)]
        public ulong client_ip_;

        /// <summary>
        /// SysUInt makes this field pointer-sized: 4 bytes in a 32-bit process and 8 in a 64-bit
        /// one.
        /// </summary>
        [MarshalAs(UnmanagedType.SysUInt)]
        public IntPtr role_name_;

        public IntPtr user_ext_data_;
    }
}
