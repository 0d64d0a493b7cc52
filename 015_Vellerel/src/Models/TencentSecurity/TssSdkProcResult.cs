/*
 * Result codes returned by all four callback delegates, with explicit values 0 to 3. An unset
 * result is TSS_SDK_PROC_OK, because that member is zero.
 */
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
    public enum TssSdkProcResult
    {
        TSS_SDK_PROC_OK = 0,
        TSS_SDK_PROC_INVALID_ARG = 1,
        TSS_SDK_PROC_INTERNAL_ERR = 2,
        TSS_SDK_PROC_FAIL = 3,
    }
}
