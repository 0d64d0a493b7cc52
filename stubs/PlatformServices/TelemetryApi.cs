// Stand-in for the platform's telemetry event service: takes gzip-compressed batches of JSON lines
// on the bearer (signed-in user) and client (app credentials) paths and records every event.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace PlatformServices
{
	public sealed partial class PlatformServer
	{
		private readonly List<TelemetryRecord> _telemetry = new List<TelemetryRecord>();

		/// <summary>One received event: the path it came on, who sent it (account or client id) and its line.</summary>
		public sealed class TelemetryRecord
		{
			public string Path { get; init; }
			public string Sender { get; init; }
			public string EventName { get; init; }
			public string Json { get; init; }
		}

		public IReadOnlyList<TelemetryRecord> Telemetry
		{
			get
			{
				lock (_lock)
				{
					return _telemetry.ToList();
				}
			}
		}

		public int TelemetryRequestCount { get; private set; }

		private void MapTelemetry(WebApplication app)
		{
			app.MapPost("/events/wands/v1/events/bearer", async context =>
			{
				CountTelemetryRequest();
				var (account, client, failure) = AuthenticateUser(context);
				if (account == null)
				{
					await failure.ExecuteAsync(context);
					return;
				}
				await (await StoreEvents(context, "bearer", account.AccountId, client)).ExecuteAsync(context);
			});

			app.MapPost("/events/wands/v1/events/client", async context =>
			{
				CountTelemetryRequest();
				var client = AuthenticateClient(context);
				if (client == null)
				{
					await Results.Text("INVALID CLIENT CREDENTIALS", statusCode: 401).ExecuteAsync(context);
					return;
				}
				await (await StoreEvents(context, "client", client.ClientId, client)).ExecuteAsync(context);
			});
		}

		private void CountTelemetryRequest()
		{
			lock (_lock)
			{
				TelemetryRequestCount++;
			}
		}

		/// <summary>Answers with the number of events recorded, as the writer logs it.</summary>
		private async Task<IResult> StoreEvents(HttpContext context, string path, string sender, ClientApp client)
		{
			if (client == null || !client.TelemetryMapped)
			{
				return Results.Text("UNMAPPED KAFKA TOPIC", statusCode: 404);
			}

			string text;
			var body = context.Request.Body;
			var gzip = context.Request.Headers.ContentEncoding.ToString().Contains("gzip", StringComparison.OrdinalIgnoreCase);
			using (var reader = new StreamReader(gzip ? new GZipStream(body, CompressionMode.Decompress) : body))
			{
				text = await reader.ReadToEndAsync();
			}

			var records = new List<TelemetryRecord>();
			foreach (var line in text.Split('\n', StringSplitOptions.RemoveEmptyEntries))
			{
				try
				{
					using var document = JsonDocument.Parse(line);
					var name = document.RootElement.GetProperty("header").GetProperty("event_name").GetString();
					records.Add(new TelemetryRecord { Path = path, Sender = sender, EventName = name, Json = line });
				}
				catch (Exception e) when (e is JsonException || e is KeyNotFoundException || e is InvalidOperationException)
				{
					return Results.Text("MALFORMED EVENT: " + e.Message, statusCode: 400);
				}
			}

			lock (_lock)
			{
				_telemetry.AddRange(records);
			}
			return Results.Text(records.Count.ToString(), statusCode: 200);
		}
	}
}
