/*
 * Init settings laid out with Pack = 8, unlike the Pack = 1 records such as TssAccountId. The
 * struct holds a directory pointer, a four-byte game id, and a token copied inline into a fixed
 * 16-character buffer.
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
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct TssSdkInitInfo
    {
        public IntPtr tss_sdk_conf_dir_;

        [MarshalAs(UnmanagedType.U4)]
        public uint game_id_;

        /// <summary>
        /// In a 64-bit process this buffer starts at byte 12 and the struct is padded to 32 bytes.
        /// ByValTStr keeps a terminating null, so at most 15 characters fit.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string auth_token_;
    }
}
