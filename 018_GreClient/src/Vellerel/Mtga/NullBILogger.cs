using Vellerel.Models.ClientBusinessEvents;

namespace Vellerel.Mtga
{
	/// <summary>
	/// Drops every business event, for tools and tests that have no analytics.
	/// </summary>
	public class NullBILogger : IBILogger
	{
		public static readonly NullBILogger Default = new NullBILogger();

		public void Send<T>(ClientBusinessEventType businessType, T payload) where T : IClientBusinessEventReq
		{
		}

		public void SendViaFrontdoor<T>(ClientBusinessEventType businessType, T payload) where T : IClientBusinessEventReq
		{
		}
	}
}
