/*
 * Writes each accepted entry to the console as one line prefixed with the bracketed level, putting
 * the exception type and message before the text when an exception is given and the JSON context
 * on the following line.
 */
using Newtonsoft.Json.Linq;
using System;

namespace SelbeRel.Client.Logging
{
	public class ConsoleLogger : Logger
	{
		/// <summary>
		/// Defaults to Emergency, so only Emergency entries pass the base class filter.
		/// </summary>
		public ConsoleLogger() : this(LoggerLevel.Emergency)
		{ }

		public ConsoleLogger(LoggerLevel loggerLevel) : base("Console", loggerLevel)
		{ }

		protected override void LogImpl(LoggerLevel loggerLevel, Exception exception, string message)
		=> Console.WriteLine($"[{loggerLevel}] {exception.GetType()}: {exception.Message} -> {message}");

		protected override void LogImpl(LoggerLevel loggerLevel, Exception exception, string message, JObject additionalContext)
		=> Console.WriteLine($"[{loggerLevel}] {exception.GetType()}: {exception.Message} -> {message}\n{additionalContext}");

		protected override void LogImpl(LoggerLevel loggerLevel, string message, JObject additionalContext)
		=> Console.WriteLine($"[{loggerLevel}] {message}\n{additionalContext}");
	}
}
