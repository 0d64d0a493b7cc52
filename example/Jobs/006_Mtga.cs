using System;
using Vellerel.Mtga;

namespace Jobs
{
	/// <summary>006: the content version constants and the build metadata read from the part's embedded "meta" resource.</summary>
	public static class P006Mtga
	{
		[Job("version", "")]
		public static int Version(string[] args)
		{
			Console.WriteLine(Describe());
			return 0;
		}

		public static string Describe() =>
			$"ContentVersion: {ContentVersion.MajorVersionString} / {ContentVersion.FullVersionString}, VersionObject {ContentVersion.VersionObject} " +
			$"(Build {ContentVersion.VersionObject.Build}, Revision {ContentVersion.VersionObject.Revision}), RC lock {ContentVersion.RCLock:yyyy-MM-dd}{Environment.NewLine}" +
			$"Metadata: SourceVersion '{Metadata.SourceVersion}', BuildInfo '{Metadata.BuildInfo}', ContentVersionBuildPart {Metadata.ContentVersionBuildPart}";
	}
}
