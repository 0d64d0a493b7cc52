/*
 * Reads build metadata once, in the static constructor, from the assembly's embedded resource
 * named "meta" into three read-only properties. They start empty or zero, so a missing resource or
 * a FileNotFoundException keeps those defaults, and keys other than the three named ones are
 * skipped.
 */
using System.IO;
using System.Reflection;
using System.Resources;
using UnityEngine;

namespace Vellerel.Mtga
{
	public static class Metadata
	{
		public const string ResourceIdentifier = "meta";

		public static string BuildInfo { get; }

		public static int ContentVersionBuildPart { get; }

		public static string SourceVersion { get; }

		static Metadata()
		{
			BuildInfo = string.Empty;
			ContentVersionBuildPart = 0;
			SourceVersion = string.Empty;
			var assembly = typeof(Metadata).Assembly;
			try
			{
				var resource = assembly.GetManifestResourceStream(ResourceIdentifier);
				// A null stream means no resource has that name, and returning here also skips the
				// log line.
				if (resource == null)
				{
					return;
				}
				using var reader = new ResourceReader(resource);
				var enumerator = reader.GetEnumerator();
				while (enumerator.MoveNext())
				{
					var dictionaryEntry = enumerator.Key as string;
					switch (dictionaryEntry)
					{
						case "SourceVersion":
							SourceVersion = (string)enumerator.Value;
							break;
						case "BuildInfo":
							BuildInfo = (string)enumerator.Value;
							break;
						case "ContentVersionBuildPart":
							ContentVersionBuildPart = (int)enumerator.Value;
							break;
					}
				}
				Debug.Log("Loaded embedded metadata");
			}
			catch (FileNotFoundException)
			{ }
		}
	}
}
