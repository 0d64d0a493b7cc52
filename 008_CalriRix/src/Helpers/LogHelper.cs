using CalriRix.Logging;

namespace CalriRix.Helpers
{
    /// <summary>
    /// The process-wide logger every part of the SDK writes to; the console logger until a host sets
    /// its own.
    /// </summary>
    public static class LogHelper
    {
        private static ILogger _logger = new Logger();

        public static ILogger Logger => _logger;

        public static void SetLogger(ILogger logger)
        {
            _logger = logger ?? new Logger();
        }
    }
}
