/*
 * Packed table of three callbacks, for adding a user, removing a user and receiving data, each
 * marshalled as a native function pointer in field order. The delegate instances must stay
 * referenced from managed code for as long as native code may call them, because the function
 * pointer does not keep them alive.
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
    public struct TssSdkAntiInterf
    {
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public TssSdkAddUser add_user_;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public TssSdkDelUser del_user_;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public TssSdkRecvDataFromClient recv_anti_data_;
    }
}
