/*
 * Bit flags in the top nibble of a uint code mark its category, and the extension methods test
 * whether a given flag is set.
 */
namespace SelbeRel.Promises
{
    public static class ErrorCodes
    {
        /* Error Code bits & ranges */
        public const uint NETWORK_ERROR           /* 0001 ____ ____ ____ */ = 0x10000000;
        public const uint SERVICES_ERROR          /* 0010 ____ ____ ____ */ = 0x20000000;
        public const uint CLIENT_ERROR            /* 0100 ____ ____ ____ */ = 0x40000000;

        /// <summary>
        /// Only the flag bit is tested, so 0x10000005 is a network code and 0x30000000 counts as
        /// both a network and a services code.
        /// </summary>
        public static bool IsNetworkErrorCode(this uint code) => (code & NETWORK_ERROR) == NETWORK_ERROR;
        public static bool IsServicesErrorCode(this uint code) => (code & SERVICES_ERROR) == SERVICES_ERROR;
    }
}
