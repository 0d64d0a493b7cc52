// Stand-in for the platform's HTTP services the SDK (part 008) signs in to and calls: accounts and
// tokens, entitlements and billing, social, and the telemetry event service, with the message-bus
// broker beside them. ASP.NET Core on 127.0.0.1 with an ephemeral port; all state is kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace PlatformServices
{
	public sealed partial class PlatformServer : IAsyncDisposable
	{
		private static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions { PropertyNamingPolicy = null };

		private readonly object _lock = new object();
		private readonly Dictionary<string, ClientApp> _clients = new Dictionary<string, ClientApp>();
		private WebApplication _app;
		private MessageBroker _broker;

		/// <summary>The domain every account of this server belongs to (the "alvivik-domn" claim).</summary>
		public string DomainId { get; } = Guid.NewGuid().ToString();

		/// <summary>http://127.0.0.1:PORT, with no trailing slash.</summary>
		public string BaseUrl { get; private set; }

		/// <summary>127.0.0.1:PORT of the TLS message-bus broker, when started with one.</summary>
		public string MessageBusUrl => _broker == null ? string.Empty : "127.0.0.1:" + _broker.Port;

		/// <summary>
		/// With the message bus, the broker's certificate is made trusted for this user unless
		/// trustBrokerCertificate is false (to see a client refuse an unknown broker).
		/// </summary>
		public static async Task<PlatformServer> StartAsync(bool withMessageBus = false, bool trustBrokerCertificate = true)
		{
			var server = new PlatformServer();
			var builder = WebApplication.CreateSlimBuilder();
			builder.Logging.ClearProviders();
			builder.WebHost.UseUrls("http://127.0.0.1:0");
			server._app = builder.Build();
			server.MapAccounts(server._app);
			server.MapEntitlements(server._app);
			server.MapSocial(server._app);
			server.MapTelemetry(server._app);
			await server._app.StartAsync();
			var addresses = server._app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses;
			server.BaseUrl = addresses.First().TrimEnd('/');
			if (withMessageBus)
			{
				server._broker = await MessageBroker.StartAsync(server, trustBrokerCertificate);
			}
			return server;
		}

		/// <summary>
		/// An app the server knows, by the client id and secret it sends as Basic credentials.
		/// Telemetry for an app whose topics are not mapped is refused with 404.
		/// </summary>
		public void RegisterClient(string clientId, string clientSecret, bool telemetryTopicsMapped = true)
		{
			lock (_lock)
			{
				_clients[clientId] = new ClientApp { ClientId = clientId, Secret = clientSecret, GameId = Guid.NewGuid().ToString(), TelemetryMapped = telemetryTopicsMapped };
			}
		}

		public async ValueTask DisposeAsync()
		{
			if (_broker != null)
			{
				await _broker.DisposeAsync();
			}
			await _app.StopAsync();
			await _app.DisposeAsync();
		}

		private sealed class ClientApp
		{
			public string ClientId;
			public string Secret;
			public string GameId;
			public bool TelemetryMapped;
		}

		private static IResult Json(object value, int statusCode = StatusCodes.Status200OK)
		{
			return Results.Json(value, JsonOptions, statusCode: statusCode);
		}

		private static IResult Error(int statusCode, string error)
		{
			return Json(new { error }, statusCode);
		}

		private static async Task<JsonElement> ReadBody(HttpContext context)
		{
			using var document = await JsonDocument.ParseAsync(context.Request.Body);
			return document.RootElement.Clone();
		}

		/// <summary>A body field by name, matched without regard to case; null when absent.</summary>
		private static string Field(JsonElement body, string name)
		{
			if (body.ValueKind != JsonValueKind.Object)
			{
				return null;
			}
			foreach (var property in body.EnumerateObject())
			{
				if (string.Equals(property.Name, name, StringComparison.OrdinalIgnoreCase))
				{
					return property.Value.ValueKind switch
					{
						JsonValueKind.String => property.Value.GetString(),
						JsonValueKind.Null => null,
						_ => property.Value.GetRawText()
					};
				}
			}
			return null;
		}

		private static JsonElement? Element(JsonElement body, string name)
		{
			if (body.ValueKind != JsonValueKind.Object)
			{
				return null;
			}
			foreach (var property in body.EnumerateObject())
			{
				if (string.Equals(property.Name, name, StringComparison.OrdinalIgnoreCase))
				{
					return property.Value;
				}
			}
			return null;
		}

		/// <summary>The app named by the request's Basic credentials, or null.</summary>
		private ClientApp AuthenticateClient(HttpContext context)
		{
			if (!AuthenticationHeaderValue.TryParse(context.Request.Headers.Authorization, out var header) || header.Scheme != "Basic" || header.Parameter == null)
			{
				return null;
			}
			string pair;
			try
			{
				pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Parameter));
			}
			catch (FormatException)
			{
				return null;
			}
			var separator = pair.IndexOf(':');
			if (separator < 0)
			{
				return null;
			}
			lock (_lock)
			{
				return _clients.TryGetValue(pair.Substring(0, separator), out var client) && client.Secret == pair.Substring(separator + 1) ? client : null;
			}
		}
	}
}
