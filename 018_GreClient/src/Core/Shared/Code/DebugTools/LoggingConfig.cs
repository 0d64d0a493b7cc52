/*
 * Holds a single settable VerboseLogs flag, which is false unless set.
 */
namespace Core.Shared.Code.DebugTools
{
    public class LoggingConfig
    {
        public bool VerboseLogs { get; set; }
    }
}
