/*
 * Loads the assets and services configuration files from Unity's streaming assets folder, falls
 * back to empty defaults when none is found, and records which case happened. On the services path
 * it also expands template environments: each environment with a tinkerbellUri is cloned once per
 * cluster name from GetTinkerbellClusters, filtered by regexes, and merged with plain environments
 * in an ordered, loosely keyed list. All file access goes through the virtual GetFileReader.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEngine;

namespace Vellerel.Mtga.Configuration
{
	public partial class DefaultConfigurationLoader : IConfigurationLoader
	{
		private static readonly JsonSerializer _jsonSerializer = new JsonSerializer();

		public bool AssetsConfigurationLoadedFromFile { get; private set; }

		public bool ServicesConfigurationLoadedFromFile { get; private set; }

		/// <summary>
		/// A missing file gives a configuration with no bundle sources and a null version rather
		/// than null, and exceptions from parsing are not caught.
		/// </summary>
		public virtual async Task<AssetsConfiguration> LoadAssetsConfiguration()
		{
			var loadedConfig = await LoadAssetsConfigurationImpl(Application.streamingAssetsPath);
			if (loadedConfig != null)
			{
				AssetsConfigurationLoadedFromFile = true;
				return loadedConfig;
			}

			AssetsConfigurationLoadedFromFile = false;

			return new AssetsConfiguration
			{
				BundleVersion = null,
				BundleSources = Enumerable.Empty<BundleSource>(),
			};
		}

		protected virtual async Task<AssetsConfiguration> LoadAssetsConfigurationImpl(params string[] basePaths)
		{
			var serializer = new JsonSerializer();

			// The first base path holding the file wins, and disposing the JSON reader also closes
			// the underlying stream.
			foreach (string basePath in basePaths)
			{
				var path = Path.Combine(basePath, AssetsConfiguration.AssetsConfigurationFileName);
				var fileReader = await GetFileReader(path);
				if (fileReader != null)
				{
					Debug.Log("Using assets configuration from " + path);
					using (var jsonReader = new JsonTextReader(fileReader))
						return serializer.Deserialize<AssetsConfiguration>(jsonReader);
				}
			}

			return null;
		}

		/// <summary>
		/// A missing file or one that fails to parse leaves the flag false and returns an empty
		/// configuration.
		/// </summary>
		public async Task<ServicesConfiguration> LoadServicesConfiguration()
		{
			var loadedConfig = await LoadServicesConfigurationImpl(Application.streamingAssetsPath);
			if (loadedConfig != null)
			{
				ServicesConfigurationLoadedFromFile = true;
				return loadedConfig;
			}
			ServicesConfigurationLoadedFromFile = false;
			return new ServicesConfiguration();

		}

		protected virtual async Task<ServicesConfiguration> LoadServicesConfigurationImpl(params string[] basePaths)
		{
			var serializer = new JsonSerializer();
			ServicesConfiguration servicesConfiguration = null;
			// Every base path is read, so a file found later replaces one found earlier.
			foreach (string basePath in basePaths)
			{
				var path = Path.Combine(basePath, ServicesConfiguration.ServicesConfigFileName);
				using(var fileReader = await GetFileReader(path))
				if (fileReader != null)
				{
					Debug.Log("Using services configuration from " + path);
					using (var jsonReader = new JsonTextReader(fileReader))
					{
						// A parse failure is logged and the whole load returns null, which skips
						// expansion.
						try { servicesConfiguration = serializer.Deserialize<ServicesConfiguration>(jsonReader); }
						catch (Exception ex)
						{
							Debug.LogError($"An error occurred attempting to deserialize {path}: {ex.Message}");
							return null;
						}
					}

				}
			}
			// This runs even when no file was found, and a null configuration passes straight
			// through.
			servicesConfiguration = ExpandTinkerbellEnvironments(servicesConfiguration);
			return servicesConfiguration;
		}

		/// <summary>
		/// Names match ignoring case and treating dashes and dots as spaces, so Prod-A and prod.a
		/// are equal.
		/// </summary>
		private static bool CompareEnvironmentNames(string envo1, string envo2) =>
			ScrubEnvironmentName(envo1) == ScrubEnvironmentName(envo2);

		private static string ScrubEnvironmentName(string envo) => envo.Replace("-", " ").Replace(".", " ").ToLower();

		private ServicesConfiguration ExpandTinkerbellEnvironments(ServicesConfiguration unexpanded)
		{
			// Without environments the input is returned unchanged.
			if (unexpanded?.Environments == null)
				return unexpanded;

			var dictionary = new SortPreservingCustomKeyMatchingDictionary<string, JObject>(CompareEnvironmentNames);
			foreach (var (name, jsonEnvironment) in unexpanded.Environments)
			{
				var tinkerbellUri = jsonEnvironment["tinkerbellUri"]?.Value<string>();

				if (string.IsNullOrWhiteSpace(tinkerbellUri))
				{
					// environment is not a tinkerbell-driven environment.  Add it to the collection.
					dictionary.TryRemove(name);
					// Removing first lets a plain environment replace an earlier entry with a
					// matching name, including a generated clone, and moves it to the end of the
					// order.
					dictionary.TryAdd(name, jsonEnvironment);
					continue;
				}

				// Based on the regex filters of the template, build clones of the    	
				// template with names to be determined with the filter matches
				var filterInRegex = jsonEnvironment["filterInRegex"]?.Value<string>();
				var filterOutRegex = jsonEnvironment["filterOutRegex"]?.Value<string>();

				//sorting the clusters for the uri to sort later when the dictionary is initialized
				var clusters = new List<string>(GetTinkerbellClusters(tinkerbellUri));
				// Clusters are sorted with the default string comparer so that clones are added in
				// a stable order.
				clusters.Sort();

				foreach (var cluster in clusters)
				{
					// The short name is the text before the first dot, so cluster a1.b.c becomes
					// environment a1.
					var environmentName = GetShortCluster(cluster);

					// A clone is kept only if it passes the include regex (or none is set), does
					// not match the exclude regex (or none is set), and no entry with a matching
					// name exists yet, so earlier entries win over clones.
					if (FilterIn(environmentName, filterInRegex) && !FilterOut(environmentName, filterOutRegex) &&
						!dictionary.ContainsKey(environmentName, out _))
					{
						// Each clone is a deep copy, so the template is left untouched; the clone
						// drops tinkerbellUri and has TEMPLATE in its host fields replaced by the
						// full cluster name.
						var newEnvironment = (JObject) jsonEnvironment.DeepClone();
						newEnvironment["name"] = environmentName;
						newEnvironment.Remove("tinkerbellUri");

						DetemplatizeClusterName(newEnvironment, "fdHost", cluster);
						DetemplatizeClusterName(newEnvironment, "mdHost", cluster);
						dictionary.TryAdd(environmentName, newEnvironment);
					}
				}
			}

			// The result marks every kept environment as active, in insertion order, and any
			// $environments list from the file is not carried over.
			return new ServicesConfiguration
			{
				Environments = dictionary.GetDictionary(),
				ActiveEnvironmentNames = dictionary.GetKeys()
			};
		}

		private static bool FilterIn(string clusterName, string filterInRegex) =>
			string.IsNullOrWhiteSpace(filterInRegex) || Regex.IsMatch(clusterName, filterInRegex);

		private static bool FilterOut(string clusterName, string filterOutRegex) =>
			!string.IsNullOrWhiteSpace(filterOutRegex) && Regex.IsMatch(clusterName, filterOutRegex);

		/// <summary>
		/// Replaces every TEMPLATE in the named string property and leaves a missing or blank
		/// property alone; host TEMPLATE.example with cluster a1.b gives a1.b.example.
		/// </summary>
		internal static void DetemplatizeClusterName(JObject jo, string propertyName, string clusterName)
		{
			string jsonString = jo[propertyName]?.Value<string>();
			if (string.IsNullOrWhiteSpace(jsonString))
				return;

			jsonString = jsonString.Replace("TEMPLATE", clusterName);
			jo[propertyName] = jsonString;
		}

		internal static string GetShortCluster(string fullCluster) => fullCluster?.Split('.')[0];

		/// <summary>
		/// Ordered list of key/value pairs whose key equality comes from the supplied function,
		/// with linear lookups.
		/// </summary>
		private class SortPreservingCustomKeyMatchingDictionary<TKey, TValue>
		{
			private readonly Func<TKey, TKey, bool> _keyComparer;
			private readonly List<KeyValuePair<TKey, TValue>> _data = new List<KeyValuePair<TKey, TValue>>();

			public SortPreservingCustomKeyMatchingDictionary(Func<TKey, TKey, bool> keyComparer) =>
				_keyComparer = keyComparer ?? throw new ArgumentNullException(nameof(keyComparer));

			/// <summary>
			/// Returns a new Dictionary copy, so later changes to the list do not reach it.
			/// </summary>
			public IDictionary<TKey, TValue> GetDictionary() => new Dictionary<TKey, TValue>(_data);

			public IEnumerable<TKey> GetKeys()
			{
				foreach (var kvp in _data)
				{
					yield return kvp.Key;
				}
			}

			/// <summary>
			/// A key that matches an existing one is refused with false.
			/// </summary>
			public bool TryAdd(TKey key, TValue value)
			{
				if (ContainsKey(key, out _))
					return false;

				_data.Add(new KeyValuePair<TKey, TValue>(key, value));
				return true;
			}

			public bool ContainsKey(TKey key, out int index)
			{
				for (int i = 0; i < _data.Count; i++)
				{
					TKey currentEntry = _data[i].Key;
					if (_keyComparer(currentEntry, key))
					{
						index = i;
						return true;
					}
				}

				index = -1;
				return false;
			}

			public bool TryRemove(TKey key)
			{
				if (!ContainsKey(key, out var index))
					return false;

				_data.RemoveAt(index);
				return true;
			}
		}

		protected virtual int TinkerbellTimeoutMs => 10000;

		/// <summary>
		/// Returns a null reader instead of throwing when the file does not exist.
		/// </summary>
		protected virtual Task<StreamReader> GetFileReader(string path)
		{
			var fileInfo = new FileInfo(path);
			return Task.FromResult(fileInfo.Exists ? new StreamReader(fileInfo.OpenRead()) : null);
		}
	}
}
