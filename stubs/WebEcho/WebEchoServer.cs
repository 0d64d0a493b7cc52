// Stand-in for the HTTP services the client calls through WebPromise: an ASP.NET Core server on
// 127.0.0.1 (ephemeral port) that answers every request with what it received, as JSON
// {method, path, query, headers, body}. A "status" query value sets the status code of the answer.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Stubs.WebEcho
{
	public sealed class WebEchoServer : IAsyncDisposable
	{
		private readonly WebApplication _app;

		public string BaseUrl { get; }

		private WebEchoServer(WebApplication app, string baseUrl)
		{
			_app = app;
			BaseUrl = baseUrl;
		}

		public static async Task<WebEchoServer> StartAsync()
		{
			var builder = WebApplication.CreateSlimBuilder();
			builder.Logging.ClearProviders();
			builder.WebHost.ConfigureKestrel(o => o.Listen(IPAddress.Loopback, 0));
			var app = builder.Build();
			app.Run(Echo);
			await app.StartAsync();
			var address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
			return new WebEchoServer(app, address);
		}

		private static async Task Echo(HttpContext context)
		{
			var request = context.Request;
			string body = await new StreamReader(request.Body).ReadToEndAsync();
			var answer = new
			{
				method = request.Method,
				path = request.Path.Value,
				query = request.Query.ToDictionary(q => q.Key, q => q.Value.ToString()),
				headers = request.Headers.ToDictionary(h => h.Key, h => h.Value.ToString()),
				body,
			};
			if (int.TryParse(request.Query["status"], out int status))
			{
				context.Response.StatusCode = status;
			}
			context.Response.ContentType = "application/json";
			await context.Response.WriteAsync(JsonSerializer.Serialize(answer, new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }));
		}

		public async ValueTask DisposeAsync()
		{
			await _app.StopAsync();
			await _app.DisposeAsync();
		}
	}
}
