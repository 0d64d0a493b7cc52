/*
 * Fixed-layout account identifier for interop. Pack = 1 leaves no padding between fields, account_
 * is copied inline into a 65-character buffer, and account_type_ crosses as an unsigned two-byte
 * value.
 */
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
    public struct TssAccountId
    {
        /// <summary>
        /// ByValTStr keeps a terminating null, so at most 64 characters fit and longer strings are
        /// truncated.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 65)]
        public string account_;

        [MarshalAs(UnmanagedType.U2)]
        public ushort account_type_;
    }
}
