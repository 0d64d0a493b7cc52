/*
 * Extension methods that send every log call through one level switch, which calls the matching
 * ILogger method. The exception overloads prefix the message with the exception's type name and
 * attach the exception, serialized as a JObject, as context.
 */
using System;
using Newtonsoft.Json.Linq;
using SelbeRel.Client.Logging;

namespace GrpdParser
{
    public static class LoggerExtension
    {
        public static void Log(this ILogger logger, Exception e)
        {
            // Logs at Error level, using the exception's own message as the text.
            logger.Log(LoggerLevel.Error, e, e.Message);
        }
        public static void Log(this ILogger logger, LoggerLevel level, Exception e, string message)
        {
            // With a null exception there is no type name or context, so only the plain message
            // goes out at the requested level.
            if (e != null)
            {
                logger.Log($"{e.GetType().Name}: {message}", JObject.FromObject(e), level);
            }
            else
            {
                logger.Log(message, null, level);
            }
        }
        public static void Log(this ILogger logger, string message, LoggerLevel level = LoggerLevel.Debug)
        {
            logger.Log(message, null, level);
        }

        public static void Log(this ILogger logger, string message, JObject context, LoggerLevel level = LoggerLevel.Debug)
        {
            // Warning is the one level whose ILogger method name differs (Warn). Any value not
            // listed, including an out-of-range cast, falls through to Debug, so it is still
            // logged.
            switch (level)
            {
                case LoggerLevel.Emergency:
                    logger.Emergency(message, context);
                    break;
                case LoggerLevel.Alert:
                    logger.Alert(message, context);
                    break;
                case LoggerLevel.Critical:
                    logger.Critical(message, context);
                    break;
                case LoggerLevel.Error:
                    logger.Error(message, context);
                    break;
                case LoggerLevel.Warning:
                    logger.Warn(message, context);
                    break;
                case LoggerLevel.Notice:
                    logger.Notice(message, context);
                    break;
                case LoggerLevel.Info:
                    logger.Info(message, context);
                    break;
                case LoggerLevel.Debug:
                default:
                    logger.Debug(message, context);
                    break;
            }
        }
    }
}
