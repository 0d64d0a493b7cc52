/*
 * Contract for loading the assets and services configurations asynchronously.
 */
using System.Threading.Tasks;
using Vellerel.Mtga.Assets;

namespace Vellerel.Mtga.Configuration
{
	public interface IConfigurationLoader
	{
		Task<AssetsConfiguration> LoadAssetsConfiguration();
		Task<ServicesConfiguration> LoadServicesConfiguration();
	}
}
