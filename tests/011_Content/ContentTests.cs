/*
 * Checks two content jobs by their printed output. The first is an enum built from "id=Name" pairs
 * and looked up by name ignoring case, where unmatched text, even a number such as 9, gives
 * Unknown (0). The second is a card summary whose missing fields fall back to #0, rarity C and no
 * colours.
 */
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
		[InlineData("{\"Title\":\"Tidewall Charm\",\"SetCode\":\"QRS\",\"CollectorNumber\":145,\"Rarity\":\"Uncommon\",\"Color\":[\"White\",\"Blue\"]}", "Tidewall Charm [QRS#145, U, WhiteBlue]")]
		[InlineData("{\"Title\":\"Velmoor Flats\"}", "Velmoor Flats [#0, C, ]")]
		public void CardTextJobGivesTitleSetRarityAndColors(string json, string expected)
		{
			Assert.Equal(expected, P011Content.CardText(json));
		}
	}
}
