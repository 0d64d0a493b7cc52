/*
 * Base class for loggers that filters each entry by severity and hands accepted ones to one of
 * three abstract LogImpl overloads. The shorthand and Format methods all funnel into the Log
 * overloads, which compare the entry's level with Level before calling LogImpl; subclasses only
 * decide how an accepted entry is written.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Globalization;

namespace SelbeRel.Client.Logging
{
	public abstract class Logger : ILogger
	{
		/// <summary>
		/// Used when the constructor receives a null name.
		/// </summary>
		private const string DEFAULT_NAME = "unnamed";

		#region ILogger implementation

		public string Name { get; private set; }

		private LoggerLevel _level;

		public LoggerLevel Level
		{
			get => _level;
			set => _level = value;
		}

		#endregion

		#region Base implementations

		/// <summary>
		/// Subclasses implement one overload per entry shape: text with context, exception with
		/// text, and exception with text and context.
		/// </summary>
		protected abstract void LogImpl(LoggerLevel loggerLevel, string message, JObject additionalContext);
		protected abstract void LogImpl(LoggerLevel loggerLevel, Exception exception, string message);
		protected abstract void LogImpl(LoggerLevel loggerLevel, Exception exception, string message, JObject additionalContext);

		#endregion

		protected Logger(string loggerName, LoggerLevel loggerLevel)
		{
			_level = loggerLevel;
			Name = loggerName ?? DEFAULT_NAME;
		}

		/// <summary>
		/// Lower LoggerLevel values are more severe, so an entry passes when its value is at most
		/// Level; with Level Warning (4), Error (3) is written and Info (6) is dropped.
		/// </summary>
		private void Log(LoggerLevel loggerLevel, string message, JObject additionalContext)
		{
			if (Level >= loggerLevel)
			{
				LogImpl(loggerLevel, message, additionalContext);
			}
		}

		/// <summary>
		/// Applies the same severity filter as the private text overload.
		/// </summary>
		public void Log(LoggerLevel loggerLevel, Exception exception, string message)
		{
			if (Level >= loggerLevel)
			{
				LogImpl(loggerLevel, exception, message);
			}
		}

		public void Log(LoggerLevel loggerLevel, Exception exception, string message, JObject additionalContext)
		{
			if (Level >= loggerLevel)
			{
				LogImpl(loggerLevel, exception, message, additionalContext);
			}
		}

		#region Simplification methods

		public void Emergency(string message, JObject additionalContext = null) => Log(LoggerLevel.Emergency, message, additionalContext);
		public void Critical(string message, JObject additionalContext = null) => Log(LoggerLevel.Critical, message, additionalContext);
		public void Alert(string message, JObject additionalContext = null) => Log(LoggerLevel.Alert, message, additionalContext);
		public void Error(string message, JObject additionalContext = null) => Log(LoggerLevel.Error, message, additionalContext);
		public void Warn(string message, JObject additionalContext = null) => Log(LoggerLevel.Warning, message, additionalContext);
		public void Notice(string message, JObject additionalContext = null) => Log(LoggerLevel.Notice, message, additionalContext);
		public void Info(string message, JObject additionalContext = null) => Log(LoggerLevel.Info, message, additionalContext);
		public void Debug(string message, JObject additionalContext = null) => Log(LoggerLevel.Debug, message, additionalContext);

		#endregion

		#region Format methods

		/// <summary>
		/// Formats with the current culture before any filtering, so arguments are formatted even
		/// for entries that are then dropped; a non-null exception selects the exception overload,
		/// which carries no context.
		/// </summary>
		public void LogFormat(LoggerLevel loggerLevel, Exception exception, string format, params object[] args)
		{
			if (exception != null)
			{
				Log(loggerLevel, exception, string.Format(CultureInfo.CurrentCulture, format, args));
				return;
			}

			Log(loggerLevel, string.Format(CultureInfo.CurrentCulture, format, args), null);
		}

		/// <summary>
		/// These never pass an exception, so they always take the text-only path with null context.
		/// </summary>
		public void DebugFormat(string format, params object[] args) => LogFormat(LoggerLevel.Debug, null, format, args);
		public void InfoFormat(string format, params object[] args) => LogFormat(LoggerLevel.Info, null, format, args);
		public void NoticeFormat(string format, params object[] args) => LogFormat(LoggerLevel.Notice, null, format, args);
		public void WarnFormat(string format, params object[] args) => LogFormat(LoggerLevel.Warning, null, format, args);
		public void ErrorFormat(string format, params object[] args) => LogFormat(LoggerLevel.Error, null, format, args);
		public void AlertFormat(string format, params object[] args) => LogFormat(LoggerLevel.Alert, null, format, args);
		public void CriticalFormat(string format, params object[] args) => LogFormat(LoggerLevel.Critical, null, format, args);
		public void EmergencyFormat(string format, params object[] args) => LogFormat(LoggerLevel.Emergency, null, format, args);

		#endregion
	}
}
