/*
 * Declares a minimal connection with a readable ConnectionState and parameterless Connect and
 * Disconnect.
 */
namespace GreClient.Network
{
	public interface IMatchConnection
	{
		ConnectionState State { get; }

		void Connect();

		void Disconnect();
	}
}
