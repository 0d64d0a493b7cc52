/*
 * Serializable manifest entry holding a bundle manifest's load priority, optional category and
 * hash, plus the file name built from them.
 */
using System;
using Newtonsoft.Json;

namespace Vellerel.Mtga.Assets
{
	[Serializable]
	public struct AssetBundleManifestMetadata
	{
		public AssetBundleManifestMetadata(AssetPriority priority, string category, string hash)
		{
			Priority = priority;
			Category = category;
			Hash = hash;
		}

		[JsonProperty("priority")]
		public AssetPriority Priority;

		[JsonProperty("category")]
		public string Category;

		[JsonProperty("hash")]
		public string Hash;

		[JsonIgnore]
		public string Filename => $"Manifest_{(string.IsNullOrEmpty(Category) ? "" : Category + "_")}{Hash}.mtga";
	}
}
