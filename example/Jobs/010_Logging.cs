/*
 * Parses two logger levels from the arguments and sends the same message at each of the eight
 * levels twice: first straight through a console logger, then through a compound logger that wraps
 * that same console logger, so the output of the two passes can be compared.
 */
using System;
using Newtonsoft.Json.Linq;
using SelbeRel.Client.Logging;

namespace Jobs
{
	/// <summary>010: logs a message at every level through a ConsoleLogger, then through a CompoundLogger over it.</summary>
	public static class P010Logging
	{
		[Job("log", "<console level> <compound level> <message>  (levels: Emergency Alert Critical Error Warning Notice Info Debug)")]
		public static int Log(string[] args)
		{
			// Enum.Parse with ignoreCase true accepts "warning" as well as "Warning"; a name
			// outside LoggerLevel throws before anything is printed.
			var console = new ConsoleLogger(Enum.Parse<LoggerLevel>(args[0], true));
			Console.WriteLine($"-- ConsoleLogger at {console.Level}:");
			LogAtEveryLevel(console, args[2]);
			Console.WriteLine($"-- CompoundLogger at {args[1]} over it:");
			// The compound logger is disposed when the using block ends, after its pass.
			using (var compound = new CompoundLogger("job", Enum.Parse<LoggerLevel>(args[1], true), console))
			{
				LogAtEveryLevel(compound, args[2]);
			}
			return 0;
		}

		private static void LogAtEveryLevel(ILogger logger, string message)
		{
			// The context carries the logger's Name, so each call says which logger it went
			// through.
			var context = new JObject { ["logger"] = logger.Name };
			logger.Emergency(message, context);
			logger.Alert(message, context);
			logger.Critical(message, context);
			logger.Error(message, context);
			logger.Warn(message, context);
			logger.Notice(message, context);
			// Info is the only level called through the format overload; the message and the name
			// fill {0} and {1}.
			logger.InfoFormat("{0} ({1})", message, logger.Name);
			logger.Debug(message, context);
		}
	}
}
