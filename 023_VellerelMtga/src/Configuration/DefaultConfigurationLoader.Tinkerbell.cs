using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using UnityEngine;

namespace Vellerel.Mtga.Configuration
{
	public partial class DefaultConfigurationLoader
	{
		/// <summary>
		/// Asks the cluster service at uri for its clusters: a JSON array of full cluster host names.
		/// A service that fails or does not answer within TinkerbellTimeoutMs gives no clusters, so
		/// the template is left without clones.
		/// </summary>
		private IEnumerable<string> GetTinkerbellClusters(string uri)
		{
			try
			{
				using (var client = new HttpClient { Timeout = TimeSpan.FromMilliseconds(TinkerbellTimeoutMs) })
				{
					string json = client.GetStringAsync(uri).GetAwaiter().GetResult();
					return JArray.Parse(json).Values<string>().Where(cluster => !string.IsNullOrWhiteSpace(cluster)).ToList();
				}
			}
			catch (Exception ex)
			{
				Debug.LogError($"Could not get the clusters from {uri}: {ex.Message}");
				return Enumerable.Empty<string>();
			}
		}
	}
}
