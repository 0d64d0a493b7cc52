/*
 * Packed record passed by reference to a TssSdkDelUser callback. It starts with the same inline
 * account info struct as the add-user record and then has only the extra-data pointer, with no IP
 * or role-name field.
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
    public struct TssSdkAntiDelUserInfo
    {
        [MarshalAs(UnmanagedType.Struct)]
        public TssAccountInfo account_info_;

        public IntPtr user_ext_data_;
    }
}
