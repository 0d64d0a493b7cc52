using System.Runtime.InteropServices;

namespace Vellerel.Models.TencentSecurity
{
    /// <summary>
    /// Native bindings loaded from a fixed absolute path; the library must exist there at call
    /// time.
    /// </summary>
    public class TssSdkHandler
    {
        /// <summary>
        /// Load the Tencent SDK to run endpoint verification.
        /// </summary>
        /// <param name="init_data">Initialization Info</param>
        [DllImport("/lib/libtss_sdk.so", EntryPoint = "tss_sdk_init_interf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int tss_sdk_load(ref TssSdkInitInfo init_data);

        /// <summary>
        /// Unload the Tencent SDK.
        /// </summary>
        [DllImport("/lib/libtss_sdk.so", EntryPoint = "tss_sdk_release_busi_interf", CallingConvention = CallingConvention.Cdecl)]
        public static extern int tss_sdk_unload();
    }
}
