using Jobs;
using Xunit;

namespace Tests.P006
{
	public class MtgaTests
	{
		[Fact]
		public void VersionJobGivesContentVersionAndMetadata()
		{
			Assert.Equal("ContentVersion: 2026.62 / 2026.62.50, VersionObject 2026.62.50 (Build 50, Revision -1), RC lock 2026-08-18\n" +
				"Metadata: SourceVersion '', BuildInfo '', ContentVersionBuildPart 0", P006Mtga.Describe().ReplaceLineEndings("\n"));
		}
	}
}
