// Stand-in for the game engine's UnityEngine.Debug: writes log lines to the console (errors to
// standard error) and raises Application.logMessageReceived for each.
using System;

namespace UnityEngine
{
	public enum LogType
	{
		Error,
		Assert,
		Warning,
		Log,
		Exception
	}

	public enum LogOption
	{
		None,
		NoStacktrace
	}

	public static partial class Debug
	{
		/// <summary>Set when the running program was built without optimisation.</summary>
		public static bool isDebugBuild { get; } = IsDebugAssembly();

		public static void Log(object message)
		{
			Write(LogType.Log, message?.ToString() ?? "Null", null);
		}

		public static void LogWarning(object message)
		{
			Write(LogType.Warning, message?.ToString() ?? "Null", null);
		}

		public static void LogError(object message)
		{
			Write(LogType.Error, message?.ToString() ?? "Null", null);
		}

		public static void LogError(object message, Object context)
		{
			Write(LogType.Error, message?.ToString() ?? "Null", context);
		}

		public static void LogErrorFormat(string format, params object[] args)
		{
			Write(LogType.Error, string.Format(format, args), null);
		}

		public static void LogException(Exception exception, Object context = null)
		{
			// Prints only the exception's type name and message, while Unity also logs the
			// exception's stack trace.
			Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message, context);
		}

		public static void LogFormat(LogType logType, LogOption logOptions, Object context, string format, params object[] args)
		{
			Write(logType, args == null || args.Length == 0 ? format : string.Format(format, args), context);
		}

		private static void Write(LogType type, string message, Object context)
		{
			string line = context is null ? message : message + " (" + context.name + ")";
			switch (type)
			{
				case LogType.Log:
					Console.WriteLine(line);
					break;
				case LogType.Warning:
					Console.WriteLine("Warning: " + line);
					break;
				default:
					Console.Error.WriteLine(type + ": " + line);
					break;
			}
			Application.RaiseLogMessage(message, type);
		}

		/// <summary>
		/// Unity's isDebugBuild tells whether this is a development build. Here it only tells
		/// whether the entry assembly has JIT optimisation turned off.
		/// </summary>
		private static bool IsDebugAssembly()
		{
			var debuggable = (System.Diagnostics.DebuggableAttribute)Attribute.GetCustomAttribute(
				System.Reflection.Assembly.GetEntryAssembly() ?? typeof(Debug).Assembly, typeof(System.Diagnostics.DebuggableAttribute));
			return debuggable != null && debuggable.IsJITOptimizerDisabled;
		}
	}
}
