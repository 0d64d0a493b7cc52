/*
 * Packed record passed by reference to a TssSdkSendDataToClient callback. It has the same fields,
 * in the same order, as the receive record: account info, a four-byte length, a data pointer and
 * an extra-data pointer.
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
    public struct TssSdkAntiSendDataInfo
    {
        [MarshalAs(UnmanagedType.Struct)]
        public TssAccountInfo account_info_;

        /// <summary>
        /// With Pack = 1, the pointer that follows this four-byte length is not padded out to its
        /// natural alignment.
        /// </summary>
        [MarshalAs(UnmanagedType.U4)]
        public uint anti_data_len_;

        public IntPtr anti_data_;

        public IntPtr user_ext_data_;
    }
}
