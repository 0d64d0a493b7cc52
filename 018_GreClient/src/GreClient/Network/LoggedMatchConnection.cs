/*
 * Wraps a match connection and numbers its connect attempts for a logger. The count starts at zero
 * and is raised before logging, so the first attempt is logged as 1. Disconnect is passed through
 * without logging.
 */
using SelbeRel.TcpConnection;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Network
{
	public class LoggedMatchConnection : IMatchConnection
	{
		public ConnectionState State => _connection.State;

		private readonly IConnectionLogger _logger;
		private readonly IMatchConnection  _connection;
		private          uint              _connectionCount;

		public LoggedMatchConnection(IConnectionLogger logger, IMatchConnection connection)
		{
			_logger     = logger     ?? new NullConnectionLogger();
			_connection = connection ?? new NullConnection();
		}

		public void Connect()
		{
			_connectionCount++;
			_logger.LogConnectAttempt(_connectionCount);
			_connection.Connect();
		}

		public void Disconnect()
		{
			_connection.Disconnect();
		}
	}
}
