/*
 * Declares the logging contract shared by Logger and CompoundLogger, and the severity scale they
 * filter and group by.
 */
using Newtonsoft.Json.Linq;

namespace SelbeRel.Client.Logging
{
	public interface ILogger
	{
		string Name { get; }
		LoggerLevel Level { get; set; }

		void Emergency(string message, JObject additionalContext = null);
		void Critical(string message, JObject additionalContext = null);
		void Alert(string message, JObject additionalContext = null);
		void Error(string message, JObject additionalContext = null);
		void Warn(string message, JObject additionalContext = null);
		void Notice(string message, JObject additionalContext = null);
		void Info(string message, JObject additionalContext = null);
		void Debug(string message, JObject additionalContext = null);

		/// <summary>
		/// Format variants take no context and build the message from a format string and
		/// arguments.
		/// </summary>
		void AlertFormat(string format, params object[] args);
		void CriticalFormat(string format, params object[] args);
		void DebugFormat(string format, params object[] args);
		void EmergencyFormat(string format, params object[] args);
		void ErrorFormat(string format, params object[] args);
		void InfoFormat(string format, params object[] args);
		void NoticeFormat(string format, params object[] args);
		void WarnFormat(string format, params object[] args);
	}

	/// <summary>
	/// Ordered from most severe (0) to least severe (7); loggers pass an entry when its value is at
	/// most Level. All shares Debug's value, so setting Level to All behaves exactly like Debug.
	/// </summary>
	public enum LoggerLevel
	{
		// 0
		Emergency,
		// 1
		Alert,
		// 2
		Critical,
		// 3
		Error,
		// 4
		Warning,
		// 5
		Notice,
		// 6
		Info,
		// 7
		Debug,
		// 7
		All = Debug
	}
}
