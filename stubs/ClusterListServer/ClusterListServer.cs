// Stand-in for the cluster list service that services.conf names by "tinkerbellUri": an HTTP
// server on 127.0.0.1 (ephemeral port) answering GET /clusters with the JSON array of the full
// cluster host names it was started with.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace ClusterListService
{
	public sealed class ClusterListServer : IDisposable
	{
		private readonly WebApplication _app;
		private int _requestCount;

		private ClusterListServer(IEnumerable<string> clusters)
		{
			string[] list = clusters.ToArray();
			WebApplicationBuilder builder = WebApplication.CreateSlimBuilder();
			builder.Logging.ClearProviders();
			builder.WebHost.UseUrls("http://127.0.0.1:0");
			_app = builder.Build();
			_app.MapGet("/clusters", () =>
			{
				Interlocked.Increment(ref _requestCount);
				return Results.Json(list);
			});
			_app.StartAsync().GetAwaiter().GetResult();
			string address = _app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
			ClustersUri = new Uri(new Uri(address), "/clusters");
		}

		/// <summary>Starts a server listing the given clusters.</summary>
		public static ClusterListServer Start(IEnumerable<string> clusters) => new ClusterListServer(clusters);

		/// <summary>The address to put in services.conf as "tinkerbellUri".</summary>
		public Uri ClustersUri { get; }

		/// <summary>How many cluster lists the server has given.</summary>
		public int RequestCount => _requestCount;

		public void Dispose()
		{
			_app.StopAsync().GetAwaiter().GetResult();
			((IDisposable)_app).Dispose();
		}
	}
}
