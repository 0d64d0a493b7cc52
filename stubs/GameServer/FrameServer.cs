// Stand-in for the game's servers' transport (match door, front door): a TCP listener on 127.0.0.1
// (ephemeral port) that speaks TLS 1.2 with a self-signed certificate made at start, and reads and
// writes the frames of the client's TcpConnection: v1 [1][int32 len][body] (always Msg),
// v3 [3][type][int32 len][body], v4 [4][type | format<<4][int32 len][body]; ints little-endian;
// type 1 = Msg, 2 = Ping, 3 = Pong. Each connection is given to a handler; pings of the peer are
// answered with a Pong echoing their body, and the server's own pings are timed by the Pongs.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;

namespace Stubs.GameServer
{
	public sealed class Frame
	{
		public const byte Msg = 1, Ping = 2, Pong = 3;

		public byte Version;
		public byte Type;
		/// <summary>Format nibble of a v4 frame (1 = Json, 2 = Protobuf); 0 for v1 and v3.</summary>
		public byte Format;
		public byte[] Body;
	}

	public sealed class FrameServer : IDisposable
	{
		private readonly Func<FrameConnection, Task> _handler;
		private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
		private readonly CancellationTokenSource _stop = new CancellationTokenSource();
		private readonly bool _trusted;

		public X509Certificate2 Certificate { get; }
		public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;
		/// <summary>Connections accepted so far, in order.</summary>
		public ConcurrentQueue<FrameConnection> Connections { get; } = new ConcurrentQueue<FrameConnection>();

		/// <summary>
		/// With trustCertificate, the certificate is trusted for the run (added to the user's root store,
		/// removed on dispose), for clients that check it strictly.
		/// </summary>
		public FrameServer(Func<FrameConnection, Task> handler, bool trustCertificate = false)
		{
			_handler = handler;
			using RSA key = RSA.Create(2048);
			var request = new CertificateRequest($"CN=127.0.0.1, O=stand-in {Guid.NewGuid():N}", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
			var san = new SubjectAlternativeNameBuilder();
			san.AddIpAddress(IPAddress.Loopback);
			request.CertificateExtensions.Add(san.Build());
			Certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));
			if (trustCertificate)
			{
				using var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
				store.Open(OpenFlags.ReadWrite);
				store.Add(X509CertificateLoader.LoadCertificate(Certificate.RawData));
				_trusted = true;
			}
			_listener.Start();
			_ = AcceptLoop();
		}

		private async Task AcceptLoop()
		{
			while (!_stop.IsCancellationRequested)
			{
				TcpClient client;
				try
				{
					client = await _listener.AcceptTcpClientAsync(_stop.Token);
				}
				catch (Exception)
				{
					return;
				}
				_ = Serve(client);
			}
		}

		private async Task Serve(TcpClient client)
		{
			using (client)
			using (var ssl = new SslStream(client.GetStream(), false))
			{
				try
				{
					await ssl.AuthenticateAsServerAsync(Certificate, false, SslProtocols.Tls12, false);
					var connection = new FrameConnection(ssl);
					Connections.Enqueue(connection);
					await _handler(connection);
					// Close gracefully: no reset may overtake what was written, so the peer reads it all
					// before it sees the end of the stream; then wait a moment for the peer to close.
					client.Client.Shutdown(SocketShutdown.Send);
					var rest = new byte[4096];
					using var linger = new CancellationTokenSource(2000);
					while (await ssl.ReadAsync(rest, linger.Token) > 0)
					{
					}
				}
				catch (Exception e) when (e is IOException || e is AuthenticationException || e is InvalidDataException || e is ObjectDisposedException || e is OperationCanceledException || e is SocketException)
				{
					// The peer went away or spoke something else: drop the connection.
				}
			}
		}

		public void Dispose()
		{
			_stop.Cancel();
			_listener.Stop();
			if (_trusted)
			{
				using var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
				store.Open(OpenFlags.ReadWrite);
				store.Remove(X509CertificateLoader.LoadCertificate(Certificate.RawData));
			}
		}
	}

	public sealed class FrameConnection
	{
		private readonly SslStream _ssl;
		private readonly SemaphoreSlim _writeLock = new SemaphoreSlim(1, 1);

		/// <summary>Round trips of the server's own pings, in ms, measured when the Pong comes back.</summary>
		public ConcurrentQueue<int> RoundTripsMs { get; } = new ConcurrentQueue<int>();
		public int PingsAnswered;

		internal FrameConnection(SslStream ssl)
		{
			_ssl = ssl;
		}

		/// <summary>
		/// Reads frames until a Msg arrives and returns it; Pings are answered and Pongs timed on the
		/// way. Returns null when the peer closed the stream.
		/// </summary>
		public async Task<Frame> ReadAsync()
		{
			while (true)
			{
				byte[] head = await ReadExactly(1);
				if (head == null)
				{
					return null;
				}
				var frame = new Frame { Version = head[0], Type = Frame.Msg };
				if (frame.Version == 3 || frame.Version == 4)
				{
					byte typeByte = (await ReadExactly(1) ?? throw new EndOfStreamException())[0];
					frame.Type = (byte)(typeByte & 0x0F);
					frame.Format = frame.Version == 4 ? (byte)(typeByte >> 4) : (byte)0;
				}
				else if (frame.Version != 1)
				{
					throw new InvalidDataException($"Unexpected frame version {frame.Version}");
				}
				int length = BitConverter.ToInt32(await ReadExactly(4) ?? throw new EndOfStreamException(), 0);
				if (length < 0 || frame.Type < Frame.Msg || frame.Type > Frame.Pong)
				{
					throw new InvalidDataException($"Bad frame: type {frame.Type}, length {length}");
				}
				frame.Body = await ReadExactly(length) ?? throw new EndOfStreamException();
				switch (frame.Type)
				{
					case Frame.Ping:
						await WriteAsync(frame.Version, Frame.Pong, frame.Format, frame.Body);
						Interlocked.Increment(ref PingsAnswered);
						break;
					case Frame.Pong:
						RoundTripsMs.Enqueue(Environment.TickCount - BitConverter.ToInt32(frame.Body, 0));
						break;
					default:
						return frame;
				}
			}
		}

		/// <summary>Sends a Ping carrying the current tick count; its Pong is timed by ReadAsync.</summary>
		public Task PingAsync(byte version) => WriteAsync(version, Frame.Ping, 1, BitConverter.GetBytes(Environment.TickCount));

		/// <summary>
		/// Writes one frame in the layout of its version (any version other than 1 and 3 takes the v4
		/// layout); a chunk size above 0 sends the bytes in pieces of that size.
		/// </summary>
		public async Task WriteAsync(byte version, byte type, byte format, byte[] body, int chunk = 0)
		{
			var frame = new MemoryStream();
			frame.WriteByte(version);
			if (version == 3)
			{
				frame.WriteByte(type);
			}
			else if (version != 1)
			{
				frame.WriteByte((byte)((type & 0x0F) | (format << 4)));
			}
			frame.Write(BitConverter.GetBytes(body.Length));
			frame.Write(body);
			byte[] bytes = frame.ToArray();
			await _writeLock.WaitAsync();
			try
			{
				int step = chunk > 0 ? chunk : bytes.Length;
				for (int i = 0; i < bytes.Length; i += step)
				{
					await _ssl.WriteAsync(bytes, i, Math.Min(step, bytes.Length - i));
					await _ssl.FlushAsync();
				}
			}
			finally
			{
				_writeLock.Release();
			}
		}

		private async Task<byte[]> ReadExactly(int count)
		{
			var buffer = new byte[count];
			int read = 0;
			while (read < count)
			{
				int n = await _ssl.ReadAsync(buffer, read, count - read);
				if (n == 0)
				{
					return read == 0 ? null : throw new EndOfStreamException();
				}
				read += n;
			}
			return buffer;
		}
	}
}
