/*
 * Holds fixed client version details, building a four-part content version from integers and
 * deriving the application version string from it, by default with Version.ToString; both public
 * constructors forward to the protected one.
 */
using System;

namespace Vellerel.Mtga
{
	public class ClientVersionInfo : IClientVersionInfo
	{
		public Version ContentVersion { get; }
		public string ApplicationVersion { get; }
		public string SourceVersion { get; }
		public string Platform { get; }
		public string BuildInfo { get; }

		public ClientVersionInfo(int year, int major, int revision, int build,  string platform, string sourceVersion = "", string buildInfo = "") : this(new Version(year, major, revision, build), v => v.ToString(), platform, sourceVersion, buildInfo)
		{ }
		
		public ClientVersionInfo(int year, int major, int revision, int build,  Func<Version, string> appVersionGetter, string platform, string sourceVersion = "", string buildInfo = "") : this(new Version(year, major, revision, build), appVersionGetter, platform, sourceVersion, buildInfo)
		{ }

		protected ClientVersionInfo(Version contentVersion, Func<Version, string> appVersionGetter, string platform, string sourceVersion, string buildInfo)
		{
			ContentVersion = contentVersion;
			// The getter runs once here, so ApplicationVersion never tracks later changes.
			ApplicationVersion = appVersionGetter(contentVersion);
			Platform = platform;
			SourceVersion = sourceVersion;
			BuildInfo = buildInfo;
		}
	}
}
