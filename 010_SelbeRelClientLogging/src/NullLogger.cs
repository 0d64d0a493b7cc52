/*
 * Discards every entry: its level is Debug, the least severe, so all entries pass the base filter
 * and reach LogImpl bodies that do nothing. CompoundLogger falls back to it when given no base
 * logger.
 */
using Newtonsoft.Json.Linq;
using System;

namespace SelbeRel.Client.Logging
{
	public class NullLogger : Logger
	{
		public NullLogger() : base("null logger", LoggerLevel.Debug)
		{ }

		protected override void LogImpl(LoggerLevel loggerLevel, string message, JObject additionalContext)
		{ }
		protected override void LogImpl(LoggerLevel loggerLevel, Exception exception, string message)
		{ }
		protected override void LogImpl(LoggerLevel loggerLevel, Exception exception, string message, JObject additionalContext)
		{ }
	}
}
