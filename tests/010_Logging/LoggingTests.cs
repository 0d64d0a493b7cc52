/*
 * Tests for the SelbeRel logging classes and the P010 logging job. One test runs the job with
 * console output captured and parses the compound entry it prints. The other feeds a
 * CompoundLogger into a recording logger to see what each submit forwards. Both run in the Console
 * collection with parallelization off, because the job test swaps the process-wide Console.Out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jobs;
using Newtonsoft.Json.Linq;
using SelbeRel.Client.Logging;
using Xunit;

namespace Tests.P010
{
	[CollectionDefinition("Console", DisableParallelization = true)]
	public class ConsoleCollection { }

	[Collection("Console")]
	public class LoggingTests
	{
		/// <summary>
		/// Records each LogImpl call with its level, message and context instead of writing it. The
		/// exception overload that takes no context stores null.
		/// </summary>
		private sealed class Recorder : Logger
		{
			public readonly List<(LoggerLevel level, string message, JObject context)> Lines = new List<(LoggerLevel, string, JObject)>();
			public Recorder(LoggerLevel level) : base("rec", level) { }
			protected override void LogImpl(LoggerLevel level, string message, JObject context) => Lines.Add((level, message, context));
			protected override void LogImpl(LoggerLevel level, Exception exception, string message) => Lines.Add((level, message, null));
			protected override void LogImpl(LoggerLevel level, Exception exception, string message, JObject context) => Lines.Add((level, message, context));
		}

		[Fact]
		public void LogJobFiltersByLevelAndSubmitsOneCompoundEntry()
		{
			var output = new StringWriter();
			TextWriter original = Console.Out;
			Console.SetOut(output);
			try
			{
				P010Logging.Log(new[] { "Warning", "Error", "disk low" });
			}
			finally
			{
				// Restored in finally so that a throwing job does not leave other tests writing
				// into this buffer.
				Console.SetOut(original);
			}
			string text = output.ToString();
			Assert.Contains("[Warning] disk low", text);
			Assert.DoesNotContain("[Notice] disk low", text);
			// Everything after the first "[Error] [job]" marker must parse as a single JSON
			// object, and that object must have 8 top-level properties.
			string compound = text.Substring(text.IndexOf("[Error] [job]", StringComparison.Ordinal) + "[Error] [job]".Length);
			var batch = JObject.Parse(compound);
			Assert.Equal(8, batch.Count);
			Assert.Equal("disk low (job)", (string)batch["Info"][0]["message"]);
		}

		[Fact]
		public void CompoundLoggerSendsThroughItsOwnLevelAndOnlyWhatIsCached()
		{
			var filtered = new Recorder(LoggerLevel.Warning);
			using (var compound = new CompoundLogger("c", LoggerLevel.Debug, filtered))
			{
				// The test expects nothing to reach a recorder set to Warning when the compound
				// logger's level is Debug.
				compound.Emergency("dropped with the batch");
			}
			Assert.Empty(filtered.Lines);

			var all = new Recorder(LoggerLevel.All);
			var logger = new CompoundLogger("c", LoggerLevel.Notice, all);
			// Submitting with nothing cached forwards nothing.
			logger.SubmitCachedLogs();
			Assert.Empty(all.Lines);
			logger.Warn("w1");
			logger.WarnFormat("w{0}", 2);
			logger.SubmitCachedLogs();
			logger.Debug("d");
			logger.SubmitCachedLogs();
			Assert.Equal(2, all.Lines.Count);
			// Each forwarded line carries the compound logger's own level, Notice, not the Warning
			// level of its entries.
			Assert.All(all.Lines, l => Assert.Equal(LoggerLevel.Notice, l.level));
			Assert.Equal(new[] { "w1", "w2" }, all.Lines[0].context["Warning"].Select(e => (string)e["message"]));
			// The second batch has no Warning entries, so a submit clears what it has sent.
			Assert.Null(all.Lines[1].context["Warning"]);
		}
	}
}
