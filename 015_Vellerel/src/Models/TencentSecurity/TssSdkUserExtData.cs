/*
 * Packed record pairing a fixed 1024-character inline string buffer with a four-byte length.
 * ByValTStr keeps a terminating null, so at most 1023 characters fit. Marshalling does not set
 * ext_data_len_ from the string, so that field must be set separately.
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
    public struct TssSdkUserExtData
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string user_ext_data_;

        [MarshalAs(UnmanagedType.U4)]
        public uint ext_data_len_;
    }
}
