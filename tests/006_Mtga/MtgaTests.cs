/*
 * Checks the first line of P006Mtga.Describe exactly, and that the second line ends with build
 * part 50.
 */
using Jobs;
using Xunit;

namespace Tests.P006
{
	public class MtgaTests
	{
		[Fact]
		public void VersionJobGivesContentVersionAndMetadata()
		{
			var lines = P006Mtga.Describe().ReplaceLineEndings("\n").Split('\n');
			Assert.Equal("ContentVersion: 2026.62 / 2026.62.50, VersionObject 2026.62.50 (Build 50, Revision -1), RC lock 2026-08-18", lines[0]);
			Assert.EndsWith("ContentVersionBuildPart 50", lines[1]);
		}
	}
}
