/*
 * Describes where asset bundles are hosted and how a bundle path, file info or manifest entry is
 * turned into a download URL, plus the priority values that manifest entries carry.
 */
using System;

namespace Vellerel.Mtga.Assets
{
	[Flags]
	public enum AssetBundleSourceType
	{
		Remote = 1 << 0,
		LocalEndpoint = 1 << 1,
		LocalManifest = 1 << 2,
		/// <summary>
		/// Local sets both local bits, so a flag test against Local matches either kind.
		/// </summary>
		Local = LocalEndpoint | LocalManifest
	}

	public enum AssetPriority
	{
		Automatic = 0,
		DeterminedBySetCode = -1,
		Boot = 1,
		NPE = 25,
		General = 50,
		Future = 500,
	}

	public interface IAssetBundleSource
	{
		AssetBundleSourceType HostingSource { get; }

		Uri GetBundleUrl(string path);

		Uri GetBundleUrl(string path, IAssetFileInfo fileInfo);

		Uri GetBundleUrl(AssetBundleManifestMetadata metadata);

		[Obsolete("EndpointHashId property will remain as a fallback for Dev work. Should not drive content for players in the wild.")]
		string EndpointHashId { get; }
	}
}
