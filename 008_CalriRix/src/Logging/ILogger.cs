/*
 * Logging contract with three severities. Each message can be logged plainly or as a format string
 * with arguments, with or without a category.
 */
namespace CalriRix.Logging
{
    public enum LogLevel
    {
        Log,
        Warning,
        Error,
    }

    public interface ILogger
    {
        void Log(LogLevel logLevel, string message);
        void Log(string category, LogLevel logLevel, string message);
        void LogFormat(LogLevel logLevel, string message, params object[] args);
        void LogFormat(string category, LogLevel logLevel, string message, params object[] args);
    }
}
