using Google.Protobuf;

namespace Vellerel.EVVAVEX.GreProtobuf
{
	public static class GreMessageExtensions
	{
		/// <summary>
		/// The message as protobuf JSON (field names in camel case, enums by their wire names, bytes
		/// as base64); with formatDefaultValues, fields left at their default are written too.
		/// </summary>
		public static string ProtobufToJson(this IMessage message, bool formatDefaultValues)
		{
			return new JsonFormatter(new JsonFormatter.Settings(formatDefaultValues)).Format(message);
		}
	}
}
