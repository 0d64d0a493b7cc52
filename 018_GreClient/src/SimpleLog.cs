/*
 * Routes log calls through a static facade to a replaceable back end. Each SimpleLog method
 * forwards to the matching method on Impl, which defaults to a back end that writes every message
 * to the console. Log, LogFormat and LogWarning carry Conditional("DEBUG"), so the compiler
 * removes those calls, arguments included, from code built without DEBUG. The ForRelease, error
 * and exception methods always run.
 */
using System;
using System.Diagnostics;

#pragma warning disable IDE1006
#pragma warning disable CS1591


public interface ISimpleLogImpl
{
    void Log(string msg);
    void LogForRelease(string msg);
    void LogFormat(string format, params object[] args);
    void LogFormatForRelease(string format, params object[] args);
    void LogWarning(string msg);
    void LogWarningForRelease(string msg);
    void LogError(string msg);
    void LogPreProdError(string msg);
    void LogErrorFormat(string format, params object[] args);
    void LogException(System.Exception e); // For Logging the message part of an exception
}

/// <summary>
/// Console back end with no levels: warnings, errors and release variants all print the same way.
/// The Format methods pass args to composite formatting, so a placeholder such as {1} given only
/// one argument makes Console.WriteLine throw a FormatException.
/// </summary>
public class SimplestSimpleLogImpl : ISimpleLogImpl
{
    public void Log(string msg) { Console.WriteLine(msg); }
    public void LogForRelease(string msg) { Console.WriteLine(msg); }
    public void LogFormat(string format, params object[] args) { Console.WriteLine(format, args); }
    public void LogFormatForRelease(string format, params object[] args) { Console.WriteLine(format, args); }
    public void LogWarning(string msg) { Console.WriteLine(msg); }
    public void LogWarningForRelease(string msg) { Console.WriteLine(msg); }
    public void LogError(string msg) { Console.WriteLine(msg); }
    public void LogPreProdError(string msg) { Console.WriteLine(msg); }
    public void LogErrorFormat(string format, params object[] args) { Console.WriteLine(format, args); }
    /// <summary>
    /// Only the exception's Message is printed, without the type, the stack trace or inner
    /// exceptions.
    /// </summary>
    public void LogException(Exception e) { Console.WriteLine(e.Message); }

}

/// <summary>
/// Custom class to wrap the Debug.Log api, simplifying and easing maintenance
/// </summary>
public static class SimpleLog
{
    /// <summary>
    /// Public and mutable, so any code can swap the back end. It is read on every call, so a swap
    /// takes effect from the next log call onward.
    /// </summary>
    public static ISimpleLogImpl Impl = new SimplestSimpleLogImpl();
    /// <summary>
    /// Where DEBUG is undefined at the calling code, the call and the evaluation of its argument
    /// are both removed, so side effects inside the message expression do not happen.
    /// </summary>
    [Conditional("DEBUG")]
    public static void Log(string msg) { Impl.Log(msg); }
    public static void LogForRelease(string msg) { Impl.LogForRelease(msg); }
    [Conditional("DEBUG")]
    public static void LogFormat(string format, params object[] args) { Impl.LogFormat(format, args); }
    public static void LogFormatForRelease(string format, params object[] args) { Impl.LogFormatForRelease(format, args); }
    [Conditional("DEBUG")]
    public static void LogWarning(string msg) { Impl.LogWarning(msg); }
    public static void LogWarningForRelease(string msg) { Impl.LogWarningForRelease(msg); }
    public static void LogError(string msg) { Impl.LogError(msg); }
    public static void LogPreProdError(string msg) { Impl.LogPreProdError(msg); }
    public static void LogErrorFormat(string format, params object[] args) { Impl.LogErrorFormat(format, args); }
    public static void LogException(Exception e) { Impl.LogException(e); }
}
