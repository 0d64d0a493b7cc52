// Stand-in for the platform's message bus: an MQTT 5 broker (MQTTnet.Server) on 127.0.0.1 over TLS.
// Users connect as "domain:account" with their access token; each may subscribe to its own topics
// and to its friends' presence, and only the platform itself publishes.
using System;
using System.Net;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using MQTTnet;
using MQTTnet.Protocol;
using MQTTnet.Server;

namespace PlatformServices
{
	internal sealed class MessageBroker : IAsyncDisposable
	{
		private const string PlatformClientId = "platform";
		private const string AccountItem = "account";

		private readonly MqttServer _server;
		private readonly X509Certificate2 _certificate;
		private readonly bool _trusted;

		public int Port { get; }

		private MessageBroker(MqttServer server, X509Certificate2 certificate, bool trusted, int port)
		{
			_server = server;
			_certificate = certificate;
			_trusted = trusted;
			Port = port;
		}

		/// <summary>
		/// Makes a certificate for 127.0.0.1 and has this user trust it for the run (the client checks
		/// the broker's certificate strictly); disposing the broker withdraws that trust.
		/// </summary>
		public static async Task<MessageBroker> StartAsync(PlatformServer platform, bool trust)
		{
			var certificate = CreateCertificate();
			if (trust)
			{
				using var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
				store.Open(OpenFlags.ReadWrite);
				store.Add(X509CertificateLoader.LoadCertificate(certificate.RawData));
			}
			var port = FreePort();
			var options = new MqttServerOptionsBuilder()
				.WithEncryptedEndpoint()
				.WithEncryptedEndpointBoundIPAddress(IPAddress.Loopback)
				.WithEncryptedEndpointPort(port)
				.WithEncryptionCertificate(certificate)
				.WithEncryptionSslProtocol(SslProtocols.Tls12 | SslProtocols.Tls13)
				.Build();
			options.DefaultEndpointOptions.IsEnabled = false;

			var server = new MqttServerFactory().CreateMqttServer(options);
			server.ValidatingConnectionAsync += e =>
			{
				if (e.ClientId == PlatformClientId || !platform.AuthenticateMessageBusUser(e.UserName, e.Password, out var accountId))
				{
					e.ReasonCode = MqttConnectReasonCode.BadUserNameOrPassword;
				}
				else
				{
					e.SessionItems[AccountItem] = accountId;
				}
				return Task.CompletedTask;
			};
			server.InterceptingSubscriptionAsync += e =>
			{
				if (!platform.MaySubscribe(e.SessionItems[AccountItem] as string, e.TopicFilter.Topic))
				{
					e.ProcessSubscription = false;
					e.Response.ReasonCode = MqttSubscribeReasonCode.NotAuthorized;
				}
				return Task.CompletedTask;
			};
			server.InterceptingPublishAsync += e =>
			{
				if (e.ClientId != PlatformClientId)
				{
					e.ProcessPublish = false;
					e.Response.ReasonCode = MqttPubAckReasonCode.NotAuthorized;
				}
				return Task.CompletedTask;
			};
			await server.StartAsync();
			return new MessageBroker(server, certificate, trust, port);
		}

		public Task PublishAsync(string topic, string payload)
		{
			var message = new MqttApplicationMessageBuilder()
				.WithTopic(topic)
				.WithPayload(payload)
				.WithContentType("application/json")
				.WithQualityOfServiceLevel(MqttQualityOfServiceLevel.AtLeastOnce)
				.Build();
			return _server.InjectApplicationMessage(new InjectedMqttApplicationMessage(message) { SenderClientId = PlatformClientId });
		}

		public async ValueTask DisposeAsync()
		{
			await _server.StopAsync();
			_server.Dispose();
			if (_trusted)
			{
				using var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
				store.Open(OpenFlags.ReadWrite);
				store.Remove(X509CertificateLoader.LoadCertificate(_certificate.RawData));
			}
			_certificate.Dispose();
		}

		private static X509Certificate2 CreateCertificate()
		{
			using var key = RSA.Create(2048);
			var request = new CertificateRequest($"CN=127.0.0.1, O=stand-in {Guid.NewGuid():N}", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
			var names = new SubjectAlternativeNameBuilder();
			names.AddIpAddress(IPAddress.Loopback);
			request.CertificateExtensions.Add(names.Build());
			request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
			request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment | X509KeyUsageFlags.KeyCertSign, true));
			request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
			using var created = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddMinutes(-5), DateTimeOffset.UtcNow.AddDays(1));
			// Round trip through PKCS#12 so the TLS stack can use the private key.
			return X509CertificateLoader.LoadPkcs12(created.Export(X509ContentType.Pkcs12), null);
		}

		private static int FreePort()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}
	}
}
