/*
 * Holds the content version as constants and derives its string, Version and DateTime forms from
 * them when the class initializes.
 */
using System;

namespace Vellerel.Mtga
{
	public static class ContentVersion
	{
		public const int Year = 2026;
		public const int Major = 62;
		public const int Revision = 50;
		public const int RCLock_Year = 2026;
		public const int RCLock_Month = 8;
		public const int RCLock_Day = 18;
		/// <summary>
		/// With these constants this yields "2026.62"; the full string below appends Revision to
		/// give "2026.62.50".
		/// </summary>
		public static readonly string MajorVersionString = string.Format("{0}.{1}", Year, Major);
		public static readonly string FullVersionString = string.Format("{0}.{1}.{2}", Year, Major, Revision);
		public static readonly Version VersionObject = new Version(Year, Major, Revision);
		public static readonly Version InternalVersion = new Version(Year, Major, Revision);
		public static readonly DateTime RCLock = new DateTime(RCLock_Year, RCLock_Month, RCLock_Day);
	}
}
