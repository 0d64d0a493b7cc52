/*
 * Binds a native function, called with the cdecl convention, that takes init info by reference and
 * returns a raw pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Vellerel.Models.TencentSecurity
{
    public class TssSdkAntibotHandler
    {
        [DllImport("/lib/libtss_sdk.so", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr tss_sdk_get_anti_interf(ref TssSdkAntiInitInfo init_data);
    }
}
