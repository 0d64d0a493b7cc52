/*
 * Routes CalriRix log calls to Unity's console: all four public overloads funnel into LogInternal,
 * the format variants formatting first and the uncategorized ones passing an empty category.
 */
using UnityEngine;

namespace CalmeLor.Logging;

public class Logger : CalriRix.Logging.ILogger
{
    public void Log(CalriRix.Logging.LogLevel logLevel, string message)
    {
        LogInternal(string.Empty, logLevel, message);
    }

    public void Log(string category, CalriRix.Logging.LogLevel logLevel, string message)
    {
        LogInternal(category, logLevel, message);
    }

    public void LogFormat(CalriRix.Logging.LogLevel logLevel, string message, params object[] args)
    {
        // Formatting happens before the level is checked, so messages at dropped levels are still
        // formatted.
        LogInternal(string.Empty, logLevel, string.Format(message, args));
    }

    public void LogFormat(string category, CalriRix.Logging.LogLevel logLevel, string message, params object[] args)
    {
        LogInternal(category, logLevel, string.Format(message, args));
    }

    private void LogInternal(string category, CalriRix.Logging.LogLevel logLevel, string message)
    {
        // A non-empty category becomes a prefix, so "Net" and "up" give "[Net]: up"; otherwise the
        // message is logged bare, with null turned into an empty string.
        var str = !string.IsNullOrEmpty(category) ? "[" + category + "]: " + message : (message ?? "");

        switch (logLevel)
        {
            case CalriRix.Logging.LogLevel.Log:
                Debug.Log(str);
                break;
            case CalriRix.Logging.LogLevel.Warning:
                Debug.LogWarning(str);
                break;
            case CalriRix.Logging.LogLevel.Error:
                Debug.LogError(str);
                break;
            // Levels other than Log, Warning and Error are dropped without reaching the console.
            default:
                break;
        }
    }
}
