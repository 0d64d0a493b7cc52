/*
 * Packed init record holding one callback, a TssSdkSendDataToClient delegate. A delegate field
 * with no MarshalAs attribute is still marshalled as a native function pointer, so the record is
 * one pointer wide.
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
    public struct TssSdkAntiInitInfo
    {
        public TssSdkSendDataToClient send_data_to_client_;
    }
}
