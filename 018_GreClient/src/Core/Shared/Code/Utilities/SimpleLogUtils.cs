/*
 * Small logging helpers: a null check that logs an error, and a regex that strips a '#' and
 * trailing digits from the values of four name keys in JSON-like log text.
 */
using System.Text.RegularExpressions;

namespace Core.Shared.Code.Utilities
{
    public static class SimpleLogUtils
    {
        public static void LogErrorIfNull(object obj, string message)
        {
            if (obj == null)
            {
                SimpleLog.LogError(message);
            }
        }

        public static void LogWarningIfNull(object obj, string message)
        {
        }

        public static string ScrubDisplayName(this string log)
        {
            // Example: "screenName" : "Player#1234" becomes "screenName":"Player"; the whitespace
            // around the colon is dropped, and values without a #digits suffix are left untouched.
            var pattern = "\"(OpponentScreenName|OpponentDisplayName|playerName|screenName)\"\\s*:\\s*\"((?:[^\"\\\\]|\\\\.)+?)#\\d+\"";
            var replacement = @"""$1"":""$2""";

            return Regex.Replace(log, pattern, replacement);
        }
    }
}
