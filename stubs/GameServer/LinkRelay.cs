// Stand-in for the network between a client and a server: a TCP relay on 127.0.0.1 (ephemeral port)
// that passes the bytes of each connection both ways to the server's port, until Freeze() makes the
// link stop carrying anything while both sockets stay open, as a link that died on the way does.
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace Stubs.GameServer
{
	public sealed class LinkRelay : IDisposable
	{
		private readonly int _targetPort;
		private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
		private readonly CancellationTokenSource _stop = new CancellationTokenSource();
		private readonly ConcurrentBag<TcpClient> _sockets = new ConcurrentBag<TcpClient>();
		private volatile bool _frozen;

		public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

		public LinkRelay(int targetPort)
		{
			_targetPort = targetPort;
			_listener.Start();
			_ = AcceptLoop();
		}

		/// <summary>From now on nothing passes in either direction; the connections stay open.</summary>
		public void Freeze()
		{
			_frozen = true;
		}

		private async Task AcceptLoop()
		{
			while (!_stop.IsCancellationRequested)
			{
				try
				{
					var client = await _listener.AcceptTcpClientAsync(_stop.Token);
					var server = new TcpClient();
					_sockets.Add(client);
					_sockets.Add(server);
					await server.ConnectAsync(IPAddress.Loopback, _targetPort, _stop.Token);
					_ = Pump(client.GetStream(), server.GetStream());
					_ = Pump(server.GetStream(), client.GetStream());
				}
				catch (Exception)
				{
					return;
				}
			}
		}

		private async Task Pump(NetworkStream from, NetworkStream to)
		{
			var buffer = new byte[16384];
			try
			{
				int read;
				while (!_frozen && (read = await from.ReadAsync(buffer, _stop.Token)) > 0 && !_frozen)
				{
					await to.WriteAsync(buffer.AsMemory(0, read), _stop.Token);
				}
				if (!_frozen)
				{
					// One side closed: pass the close on.
					to.Socket.Shutdown(SocketShutdown.Send);
				}
			}
			catch (Exception)
			{
				// Stopped or a side went away.
			}
		}

		public void Dispose()
		{
			_stop.Cancel();
			_listener.Stop();
			foreach (var socket in _sockets)
			{
				socket.Dispose();
			}
		}
	}
}
