/*
 * Writes log text to the console. Every public overload goes through one formatter that adds a
 * prefix for a non-empty category. Error-level messages go to standard error and all other levels
 * go to standard output.
 */
using System;

namespace CalriRix.Logging
{
    public class Logger : ILogger
    {
        public void Log(LogLevel logLevel, string message)
        {
            LogInternal(string.Empty, logLevel, message);
        }

        public void Log(string category, LogLevel logLevel, string message)
        {
            LogInternal(category, logLevel, message);
        }

        public void LogFormat(LogLevel logLevel, string message, params object[] args)
        {
            // string.Format throws FormatException when the placeholders do not match args, so a
            // bad format string fails here before anything is written.
            LogInternal(string.Empty, logLevel, string.Format(message, args));
        }

        public void LogFormat(string category, LogLevel logLevel, string message, params object[] args)
        {
            LogInternal(category, logLevel, string.Format(message, args));
        }

        private void LogInternal(string category, LogLevel logLevel, string message)
        {
            // Example: category "SocialCache" and message "hi" give "[SocialCache]: hi". With no
            // category the message is written bare, and a null message becomes empty text.
            var logMessage = string.IsNullOrEmpty(category) ? message ?? "" : $"[{category}]: {message}";
            if (logLevel == LogLevel.Error)
            {
                Console.Error.WriteLine(logMessage);
                return;
            }
            Console.WriteLine(logMessage);
        }
    }
}
