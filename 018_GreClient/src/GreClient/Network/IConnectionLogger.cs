/*
 * Declares a logging hook that receives a connection attempt count as an unsigned integer.
 */
namespace GreClient.Network
{
	public interface IConnectionLogger
	{
		void LogConnectAttempt(uint attemptCount);
	}
}
