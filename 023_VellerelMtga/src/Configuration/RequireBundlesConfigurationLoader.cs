/*
 * Wraps the default assets loading so that a configuration with no bundle sources gets the default
 * external source.
 */
using System.Linq;
using System.Threading.Tasks;
using UnityEngine;

namespace Vellerel.Mtga.Configuration
{
	public abstract class RequireBundlesConfigurationLoader : DefaultConfigurationLoader
	{
		public override async Task<AssetsConfiguration> LoadAssetsConfiguration()
		{
			var config = await base.LoadAssetsConfiguration();
			// Null and empty source lists both trigger the default.
			if (config.BundleSources?.Any() == true)
				return config;

			Debug.Log("Using default bundle source.");
			config.BundleSources = BundleSource.DefaultSources;
			return config;
		}
	}
}
