/*
 * Checks the P015 model jobs by their text output. They cover deep deck copies and deck equality,
 * colour identity abbreviations read and written back, and front-door messages deserialized into a
 * named model type and serialized again. Data for the copy test is read from example/data, located
 * from this source file's path.
 */
using System.IO;
using System.Runtime.CompilerServices;
using Jobs;
using Xunit;

namespace Tests.P015
{
	public class ModelsTests
	{
		static string Data(string name, [CallerFilePath] string here = "") =>
			File.ReadAllText(Path.Combine(Path.GetDirectoryName(here), "..", "..", "example", "data", name));

		[Fact]
		public void DeckCopyJobCopiesDeeplyAndComparesSkins()
		{
			// The copy keeps the input card order (2 before 1) and carries sideboard, companions
			// and skins. The other deck must compare unequal.
			Assert.Equal("copy: {\"MainDeck\":[{\"cardId\":2,\"quantity\":4},{\"cardId\":1,\"quantity\":56}],\"Sideboard\":[{\"cardId\":15,\"quantity\":1}],\"CommandZone\":[],\"Companions\":[{\"cardId\":15,\"quantity\":1}],\"CardSkins\":[{\"GrpId\":2,\"CCV\":\"DA\"}]}\ncopy equals deck: True\nother equals deck: False",
				P015Models.DeckCopy(Data("015_deck.json"), Data("015_deck_other.json")).ReplaceLineEndings("\n"));
		}

		[Theory]
		[InlineData("{MainDeck:[{cardId:1,quantity:56},{cardId:2,quantity:4}]}", "True")]
		[InlineData("{MainDeck:[{cardId:2,quantity:56},{cardId:1,quantity:4}]}", "False")]
		public void IsEqualIgnoresOrderButNotQuantities(string other, string expected)
		{
			// The same cards in another order are equal, but swapping the quantities between the
			// cards is not.
			Assert.EndsWith("other equals deck: " + expected,
				P015Models.DeckCopy("{MainDeck:[{cardId:2,quantity:4},{cardId:1,quantity:56}]}", other));
		}

		[Fact]
		public void ColorIdentityJobReadsAndWritesAbbreviations()
		{
			// An unknown code such as x reads as Undefined and is written back as UNDEF.
			Assert.Equal("WUG -> White,Blue,Green -> WUG\nO -> Colorless -> O\nx -> Undefined -> UNDEF",
				P015Models.Colors(new[] { "WUG", "O", "x" }).ReplaceLineEndings("\n"));
		}

		[Theory]
		[InlineData("UpsertDeckReqV3", "{\"Deck\":{\"MainDeck\":[{\"cardId\":3,\"quantity\":4}],\"Sideboard\":[],\"CommandZone\":[],\"Companions\":[],\"CardSkins\":[]},\"ActionType\":\"Updated\"}")]
		[InlineData("FrontDoorSessionResp", "{\"SessionId\":\"s-1\",\"Attached\":true,\"PlayerConditions\":0,\"PlayerAdvancement\":0,\"LastDetach\":\"2024-05-01T10:00:00Z\"}")]
		[InlineData("PushNotification", "{\"Type\":\"SystemMessage\",\"SystemMessages\":[{\"Title\":\"Maintenance\",\"Message\":\"Back soon\",\"TitleLocalized\":false,\"MessageLocalized\":false}]}")]
		public void FrontDoorJsonJobReadsAndWritesTheModel(string type, string json)
		{
			// Only the end of the output is checked. The re-serialized JSON must match the input
			// exactly, including property order and zero values.
			Assert.EndsWith(": " + json, P015Models.FrontDoorJson(type, json));
		}
	}
}
