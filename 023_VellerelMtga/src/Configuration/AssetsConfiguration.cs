/*
 * Holds the asset settings read from assets.conf: the bundle source list, an optional bundle
 * version and manifest entries. BundleSourceLocationConverter reads and writes each source
 * location as text, the source's kind is derived from that URI, and ToConfigString turns the kind
 * into a short text form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Vellerel.Mtga.Assets;

namespace Vellerel.Mtga.Configuration
{
	public class AssetsConfiguration
	{
		public const string AssetsConfigurationFileName = "assets.conf";

		[JsonIgnore]
		public bool HasBundleSources => BundleSources?.Any() ?? false;

		[JsonProperty("bundleSources")]
		public IEnumerable<BundleSource> BundleSources { get; set; }

		[JsonProperty("bundleVersion", DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string BundleVersion { get; set; }

		[JsonProperty("manifests")]
		public IEnumerable<AssetBundleManifestMetadata> ManifestSources { get; set; }
	}

	public class BundleSource
	{
		/// <summary>
		/// SourceType compares by reference against this exact instance, so only DefaultSources
		/// counts as Default, and a URI read from JSON with the same text is classed as Http.
		/// </summary>
		public static readonly Uri DefaultSourceLocation = new Uri("https://assets.example", UriKind.Absolute);
		public static readonly Uri DefaultInternalSourceLocation = new Uri("https://assets-int.example", UriKind.Absolute);

		/// <summary>
		/// A relative URI or a file URI is FileSystem, and any other absolute URI is Http.
		/// </summary>
		[JsonIgnore]
		public BundleSourceType SourceType =>
			ReferenceEquals(Location, DefaultSourceLocation) ? BundleSourceType.Default :
			!Location.IsAbsoluteUri || Location.IsFile ? BundleSourceType.FileSystem : BundleSourceType.Http;

		[JsonProperty("location")]
		[JsonConverter(typeof(BundleSourceLocationConverter))]
		public Uri Location { get; set; }

		[JsonProperty("categorizedLocation")]
		[JsonConverter(typeof(BundleSourceLocationConverter))]
		public Uri CategorizedLocation { get; set; }

		[JsonProperty("partition")]
		public string Partition { get; set; }

		public static readonly BundleSource[] DefaultSources = new[]
		{
			new BundleSource {Location = DefaultSourceLocation, Partition = "External"}
		};

		/// <summary>
		/// The default source gives external, a FileSystem source gives local followed by its
		/// location, and any other source gives its location, a space and its partition.
		/// </summary>
		public string ToConfigString()
		{
			switch (SourceType)
			{
				case BundleSourceType.Default:
					return "external";
				case BundleSourceType.FileSystem:
					return $"local {Location}";
				default:
					return $"{Location} {Partition}";
			}
		}
	}

	public enum BundleSourceType
	{
		Default = 0,
		Http,
		FileSystem
	}

	public class BundleSourceLocationConverter : JsonConverter
	{
		public override bool CanRead => true;

		public override bool CanWrite => true;

		public override bool CanConvert(Type objectType)
		{
			return typeof(Uri).IsAssignableFrom(objectType);
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			// Only string and null tokens are accepted, and anything else throws.
			if (reader.TokenType != JsonToken.String && reader.TokenType != JsonToken.Null)
				throw new JsonReaderException();

			string value = (string) reader.Value;
			Uri result;

			// A null or empty value yields a null location.
			if (string.IsNullOrEmpty(value))
				return null;

			// A value starting with http or file must parse as an absolute URI, so a relative path
			// such as files/x throws here, and every other value must parse as relative.
			if (value.StartsWith("http") || value.StartsWith("file"))
			{
				// this is an absolute URL
				if (!Uri.TryCreate(value, UriKind.Absolute, out result))
					throw new JsonReaderException($"Could not parse bundle source as URL: {value}");
			}
			// this is a relative URL (resolved to file)
			else if (!Uri.TryCreate(value, UriKind.Relative, out result))
				throw new JsonReaderException($"Could not parse bundle source as relative file path: {value}");

			return result;
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			if (value == null)
			{
				writer.WriteNull();
				return;
			}
			// OriginalString keeps the text exactly as it was read, so a round trip leaves it
			// unchanged.
			writer.WriteValue(((Uri)value).OriginalString);
		}
	}
}
