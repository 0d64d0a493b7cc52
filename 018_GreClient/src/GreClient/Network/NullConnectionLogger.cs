namespace GreClient.Network
{
	/// <summary>
	/// Logger used by LoggedMatchConnection when none is given: connect attempts are not logged.
	/// </summary>
	public class NullConnectionLogger : IConnectionLogger
	{
		public void LogConnectAttempt(uint attemptCount)
		{
		}
	}
}
