using Jobs;
using Xunit;

namespace Tests.P011
{
	public class ContentTests
	{
		[Fact]
		public void TextEnumJobLooksUpIgnoringCaseAndFallsBackToUnknown()
		{
			Assert.Equal("ELF -> Elf (1)\ngoblin -> Goblin (2)\n9 -> Unknown (0)\ndwarf -> Unknown (0)",
				P011Content.TextEnumLookup("1=Elf,2=Goblin", new[] { "ELF", "goblin", "9", "dwarf" }).ReplaceLineEndings("\n"));
		}

		[Theory]
		[InlineData("{\"Title\":\"Azorius Charm\",\"SetCode\":\"RTR\",\"CollectorNumber\":145,\"Rarity\":\"Uncommon\",\"Color\":[\"White\",\"Blue\"]}", "Azorius Charm [RTR#145, U, WhiteBlue]")]
		[InlineData("{\"Title\":\"Wastes\"}", "Wastes [#0, C, ]")]
		public void CardTextJobGivesTitleSetRarityAndColors(string json, string expected)
		{
			Assert.Equal(expected, P011Content.CardText(json));
		}
	}
}
