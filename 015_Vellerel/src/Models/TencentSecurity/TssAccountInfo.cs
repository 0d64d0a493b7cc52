using System.Runtime.InteropServices;

namespace Vellerel.Models.TencentSecurity
{
    /// <summary>
    /// The account block carried inline by the TssSdkAnti*Info structs: the account id followed by
    /// the platform id (a TssAccountPlatId value), packed with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TssAccountInfo
    {
        [MarshalAs(UnmanagedType.Struct)]
        public TssAccountId account_id_;

        [MarshalAs(UnmanagedType.U2)]
        public ushort plat_id_;
    }
}
