/*
 * Writes each event to the shared logger at LogLevel.Log under the ConsoleLogWriter category, as a
 * banner line, a line naming the event and its version, and then the JSON; nothing is buffered, so
 * Write and Flush both finish synchronously.
 */
using System.Text;
using System.Threading.Tasks;
using CalriRix.Helpers;
using CalriRix.Logging;

namespace CalriRix.Wands
{
    internal class ConsoleLogWriter : IWriter
    {
        private readonly string _logCategory = "ConsoleLogWriter";

        public Task Flush()
        {
            return Task.CompletedTask;
        }

        public Task Write(EventData dataObject, string dataJson)
        {
            var builder = new StringBuilder();
            builder.AppendLine("********************");
            builder.AppendLine($"Logging Json data for dataObject {dataObject.GetEventName()} version {dataObject.GetEventVersion()}.");
            builder.AppendLine(dataJson);
            var value = builder.ToString();
            LogHelper.Logger.Log(_logCategory, LogLevel.Log, value);
            return Task.CompletedTask;
        }
    }
}
