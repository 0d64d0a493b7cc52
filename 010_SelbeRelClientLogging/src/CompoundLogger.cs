/*
 * Collects log calls in memory, grouped by level, and forwards them later as one combined entry to
 * a wrapped logger. Each ILogger method only appends a message and its context to the list for its
 * level. SubmitCachedLogs builds a JSON object from all lists and passes it through the
 * base-logger method matching this logger's own Level, then empties the cache. Dispose submits
 * whatever is still cached.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelbeRel.Client.Logging
{
	public class CompoundLogger : ILogger, IDisposable
	{
		#region ILogger implementation

		public string Name { get; }
		public LoggerLevel Level { get; set; }

		#endregion

		private readonly ILogger _baseLogger;
		/// <summary>
		/// Per-level lists of pending entries; a level gets its list the first time something is
		/// logged at it.
		/// </summary>
		private readonly Dictionary<LoggerLevel, List<(string message, JObject jObject)>> _cachedLogs = new Dictionary<LoggerLevel, List<(string message, JObject jObject)>>(10);
		/// <summary>
		/// Maps each level to the base logger's method of the same severity, so a batch can be sent
		/// at whatever Level is current.
		/// </summary>
		private readonly Dictionary<LoggerLevel, Action<string, JObject>> _logActions = new Dictionary<LoggerLevel, Action<string, JObject>>();

		public CompoundLogger(string name, LoggerLevel level, ILogger baseLogger)
		{
			Name = name;
			Level = level;
			// A null base logger becomes a NullLogger, so submitted batches are discarded rather
			// than dereferencing null.
			_baseLogger = baseLogger ?? new NullLogger();

			_logActions[LoggerLevel.Emergency] = _baseLogger.Emergency;
			_logActions[LoggerLevel.Critical] = _baseLogger.Critical;
			_logActions[LoggerLevel.Alert] = _baseLogger.Alert;
			_logActions[LoggerLevel.Error] = _baseLogger.Error;
			_logActions[LoggerLevel.Warning] = _baseLogger.Warn;
			_logActions[LoggerLevel.Notice] = _baseLogger.Notice;
			_logActions[LoggerLevel.Info] = _baseLogger.Info;
			_logActions[LoggerLevel.Debug] = _baseLogger.Debug;
		}

		/// <summary>
		/// Builds one object keyed by level name, each holding an array of message/context pairs;
		/// two Error calls and one Info call give {"Error":[{…},{…}],"Info":[{…}]}.
		/// </summary>
		public void SubmitCachedLogs()
		{
			// With nothing cached, no call reaches the base logger.
			if (_cachedLogs.Any(x => x.Value.Count > 0))
			{
				JObject o = new JObject();
				foreach (KeyValuePair<LoggerLevel, List<(string message, JObject jObject)>> cached in _cachedLogs)
				{
					JArray array = new JArray();
					foreach ((string message, JObject jObject) cachedLog in cached.Value)
					{
						string message = cachedLog.message;
						JObject jObject = cachedLog.jObject;
						JObject logObject = new JObject
						                    {
							                    ["message"] = message,
							                    ["context"] = jObject
						                    };
						array.Add(logObject);
					}

					o[cached.Key.ToString()] = array;
				}

				// The whole batch goes out as one call at this logger's Level, not at the levels
				// the entries were logged with; the base logger's own Level then decides whether
				// it is written.
				_logActions[Level]($"[{Name}]", o);
				// Emptying the cache after sending keeps the next submit from repeating these
				// entries.
				_cachedLogs.Clear();
			}
		}

		private void AddCachedLog(LoggerLevel level, string message, JObject jObject)
		{
			if (!_cachedLogs.TryGetValue(level, out List<(string message, JObject jObject)> list))
			{
				_cachedLogs[level] = list = new List<(string message, JObject jObject)>(10);
			}

			list.Add((message, jObject));
		}

		/// <summary>
		/// None of these check Level: every call is cached whatever its severity.
		/// </summary>
		public void Emergency(string message, JObject additionalContext = null) => AddCachedLog(LoggerLevel.Emergency, message, additionalContext);
		public void Critical(string message, JObject additionalContext = null) => AddCachedLog(LoggerLevel.Critical, message, additionalContext);
		public void Alert(string message, JObject additionalContext = null) => AddCachedLog(LoggerLevel.Alert, message, additionalContext);
		public void Error(string message, JObject additionalContext = null) => AddCachedLog(LoggerLevel.Error, message, additionalContext);
		public void Warn(string message, JObject additionalContext = null) => AddCachedLog(LoggerLevel.Warning, message, additionalContext);
		public void Notice(string message, JObject additionalContext = null) => AddCachedLog(LoggerLevel.Notice, message, additionalContext);
		public void Info(string message, JObject additionalContext = null) => AddCachedLog(LoggerLevel.Info, message, additionalContext);
		public void Debug(string message, JObject additionalContext = null) => AddCachedLog(LoggerLevel.Debug, message, additionalContext);

		/// <summary>
		/// Formatting happens at once with the current culture, so a malformed format string throws
		/// at the call; these entries carry no context.
		/// </summary>
		public void AlertFormat(string format, params object[] args) => AddCachedLog(LoggerLevel.Alert, string.Format(format, args), null);
		public void CriticalFormat(string format, params object[] args) => AddCachedLog(LoggerLevel.Critical, string.Format(format, args), null);
		public void DebugFormat(string format, params object[] args) => AddCachedLog(LoggerLevel.Debug, string.Format(format, args), null);
		public void EmergencyFormat(string format, params object[] args) => AddCachedLog(LoggerLevel.Emergency, string.Format(format, args), null);
		public void ErrorFormat(string format, params object[] args) => AddCachedLog(LoggerLevel.Error, string.Format(format, args), null);
		public void InfoFormat(string format, params object[] args) => AddCachedLog(LoggerLevel.Info, string.Format(format, args), null);
		public void NoticeFormat(string format, params object[] args) => AddCachedLog(LoggerLevel.Notice, string.Format(format, args), null);
		public void WarnFormat(string format, params object[] args) => AddCachedLog(LoggerLevel.Warning, string.Format(format, args), null);

		/// <summary>
		/// Cached entries are flushed before the action map is cleared.
		/// </summary>
		public void Dispose()
		{
			SubmitCachedLogs();
			_cachedLogs.Clear();
			_logActions.Clear();
		}
	}
}
