/*
 * Platform name constants, version information for the running client, and helpers that read parts
 * of the content version.
 */
using System;

namespace Vellerel.Mtga
{
	public static class ContentVersionPlatform
	{
		public const string Android = "android";
		public const string iOS = "ios";
		public const string macOS = "macos";
		public const string Windows = "windows";
	}

	public interface IClientVersionInfo
	{
		Version ContentVersion { get; }
		string ApplicationVersion { get; }
		string SourceVersion { get; }
		string Platform { get; }
		string BuildInfo { get; }
	}

	public static class ClientVersionInfoExtensions
	{
		/// <summary>
		/// System.Version reports -1 for a missing revision, so 1.2.3 counts as a dev build.
		/// </summary>
		public static bool IsDevBuild(this IClientVersionInfo version) => version.ContentVersion.Revision <= 0;

		public static int GetBuildNumber(this IClientVersionInfo version) => version.ContentVersion.Revision;

		public static bool IsValidForRelease(this IClientVersionInfo version) => version.ContentVersion.Build < 900 && !version.IsDevBuild();

		public static string GetFullVersionString(this IClientVersionInfo version) => $"{version.ContentVersion}.{version.SourceVersion}";
	}
}
