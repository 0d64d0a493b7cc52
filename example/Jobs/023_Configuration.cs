/*
 * Lays a folder's services.conf and assets.conf out in a fresh temporary StreamingAssets folder,
 * then points Application.dataPath at it and runs the client loader on both files. Before being
 * written, services.conf has every environment's tinkerbellUri redirected to a local cluster list
 * server started with the given host names. The server lives for the using block. The finally
 * block restores dataPath and deletes the temporary tree before the server is disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClusterListService;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Vellerel.Mtga.Configuration;

namespace Jobs.P023
{
	public static class ConfigurationJob
	{
		/// <summary>The client's loader that falls back to the default bundle sources.</summary>
		private sealed class ClientConfigurationLoader : RequireBundlesConfigurationLoader
		{
		}

		[Job("services-config", "<folder with services.conf [assets.conf]> [cluster host name...]")]
		public static int Start(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: services-config <folder with services.conf [assets.conf]> [cluster host name...]");
				return 2;
			}
			foreach (string line in Run(args[0], args.Skip(1).ToArray()))
			{
				Console.WriteLine(line);
			}
			return 0;
		}

		/// <summary>Starts the cluster list stand-in with the clusters, lays the folder's files out as
		/// the player's streaming assets with every tinkerbellUri pointed at the stand-in, loads both
		/// configurations and lists what came back.</summary>
		public static List<string> Run(string folder, string[] clusters)
		{
			var lines = new List<string>();
			string dataPath = Path.Combine(Path.GetTempPath(), "services-config-" + Guid.NewGuid().ToString("N"), "Data");
			string streamingAssets = Path.Combine(dataPath, "StreamingAssets");
			Directory.CreateDirectory(streamingAssets);
			string previousDataPath = Application.dataPath;
			// Started before the files are written, because its ClustersUri goes into
			// services.conf.
			using (ClusterListServer server = ClusterListServer.Start(clusters))
			{
				try
				{
					string services = Path.Combine(folder, ServicesConfiguration.ServicesConfigFileName);
					if (File.Exists(services))
					{
						JObject json = JObject.Parse(File.ReadAllText(services));
						// A missing "environments" key gives an empty loop; a non-object value
						// there makes the cast throw InvalidCastException.
						foreach (JProperty environment in ((JObject)json["environments"])?.Properties() ?? Enumerable.Empty<JProperty>())
						{
							// Only environments that already have tinkerbellUri are redirected;
							// the rest are written back unchanged.
							if (environment.Value["tinkerbellUri"] != null)
							{
								environment.Value["tinkerbellUri"] = server.ClustersUri.ToString();
							}
						}
						File.WriteAllText(Path.Combine(streamingAssets, ServicesConfiguration.ServicesConfigFileName), json.ToString());
					}
					string assets = Path.Combine(folder, AssetsConfiguration.AssetsConfigurationFileName);
					// A missing file is simply not copied; the loader then runs without it, and
					// the "loaded from file" flags show which files it used.
					if (File.Exists(assets))
					{
						File.Copy(assets, Path.Combine(streamingAssets, AssetsConfiguration.AssetsConfigurationFileName));
					}
					// Switched only after the files are in place, and inside the try, so the
					// finally block always restores it.
					Application.dataPath = dataPath;

					var loader = new ClientConfigurationLoader();
					// GetResult blocks until loading finishes and rethrows the task's own
					// exception rather than an AggregateException.
					ServicesConfiguration servicesConfiguration = loader.LoadServicesConfiguration().GetAwaiter().GetResult();
					lines.Add($"services.conf loaded from file: {loader.ServicesConfigurationLoadedFromFile}; cluster lists served: {server.RequestCount}");
					// A null or empty name list prints "none".
					lines.Add("active environments: " + (servicesConfiguration.ActiveEnvironmentNames?.Any() == true ? string.Join(", ", servicesConfiguration.ActiveEnvironmentNames) : "none"));
					foreach (JObject environment in servicesConfiguration.ActiveEnvironments)
					{
						// Each door prints host:port from "<door>Host" and "<door>Port", or "none"
						// without a host; a host with no port prints "host:", since a missing port
						// interpolates as empty.
						lines.Add($"  {environment["name"]}: fd={Door(environment, "fd")} md={Door(environment, "md")}");
					}

					AssetsConfiguration assetsConfiguration = loader.LoadAssetsConfiguration().GetAwaiter().GetResult();
					lines.Add($"assets.conf loaded from file: {loader.AssetsConfigurationLoadedFromFile}; bundle version: {assetsConfiguration.BundleVersion ?? "none"}");
					foreach (BundleSource source in assetsConfiguration.BundleSources)
					{
						lines.Add($"  source {source.SourceType}: {source.ToConfigString()}");
					}
					foreach (var manifest in assetsConfiguration.ManifestSources ?? Enumerable.Empty<Vellerel.Mtga.Assets.AssetBundleManifestMetadata>())
					{
						lines.Add($"  manifest {manifest.Priority}: {manifest.Filename}");
					}
				}
				finally
				{
					Application.dataPath = previousDataPath;
					// Deletes the GUID folder recursively, including the copied files.
					Directory.Delete(Path.GetDirectoryName(dataPath), true);
				}
			}
			return lines;
		}

		/// <summary>An environment's door as host:port, or none where the environment names no host.</summary>
		private static string Door(JObject environment, string door) =>
			environment[door + "Host"] == null ? "none" : $"{environment[door + "Host"]}:{environment[door + "Port"]}";
	}
}
