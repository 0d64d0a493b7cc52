using System;
using System.IO;
using System.Runtime.CompilerServices;
using Jobs;
using Xunit;

namespace Tests.P007
{
	/// <summary>
	/// The job runs the parse in its work folder, which changes the current directory.
	/// </summary>
	[CollectionDefinition("CurrentDirectory", DisableParallelization = true)]
	public class CurrentDirectoryCollection
	{
	}

	[Collection("CurrentDirectory")]
	public class GrpdParserTests
	{
		internal static string DataPath(string name, [CallerFilePath] string here = "") =>
			Path.Combine(Path.GetDirectoryName(here), "..", "..", "example", "data", name);

		internal static string TempDir() => Directory.CreateTempSubdirectory("grpd").FullName;

		[Fact]
		public void GrpdParseJobWritesEveryTable()
		{
			string dir = TempDir();
			Assert.True(P007GrpdParser.Parse(DataPath("007_grp_d.xml"), dir, "internal", "1.0", out var progress));
			Assert.Equal(9, progress.Count);
			string tables = P007GrpdParser.DescribeDatabase(Path.Combine(dir, "CardDatabase.sqlite"));
			// nine printings of the set and the four wildcards, eight abilities, one alternate art
			foreach (string table in new[] { "Cards: 13 rows", "Abilities: 8 rows", "AltPrintings: 1 rows", "AltToBasePrintings: 1 rows", "Enums: 6 rows", "Prompts: 1 rows", "Versions: 2 rows", "Localizations_frFR: 44 rows" })
			{
				Assert.Contains(table, tables);
			}
		}

		[Fact]
		public void GrpdParseJobTagsAndStylesCards()
		{
			string dir = TempDir();
			Assert.Equal(0, P007GrpdParser.GrpdParse(new[] { DataPath("007_grp_d.xml"), dir }));
			string tables = P007GrpdParser.DescribeDatabase(Path.Combine(dir, "CardDatabase.sqlite"));
			// a tag from the shipped mapping file; depth art and the alt printing's skin
			Assert.Contains("card 106: tags [Instant_Damage] styles []", tables);
			Assert.Contains("card 104: tags [] styles [DA,EMBER]", tables);
		}

		[Theory]
		// a catalog without localizations is refused, and so is a card with an unknown colour
		[InlineData("<Catalog Version=\"1.0\"><Set><Card CardGRPID=\"1\" Title=\"1\"/></Set></Catalog>")]
		[InlineData("<Catalog Version=\"1.0\"><Localization Id=\"1\"><Text IsoCode=\"en-US\">A</Text></Localization><Set><Card CardGRPID=\"1\" Title=\"1\" TypeText=\"1\" IsToken=\"false\" IsPrimaryCard=\"true\" ExpansionCode=\"ABC\" ArtId=\"1\" CollectorNumber=\"1\" CollectorMax=\"1\"><Color>Q</Color></Card></Set></Catalog>")]
		public void GrpdParseFailsOnABrokenCatalog(string xml)
		{
			string dir = TempDir();
			string xmlPath = Path.Combine(dir, "grp_d.xml");
			File.WriteAllText(xmlPath, xml);
			Assert.False(P007GrpdParser.Parse(xmlPath, dir, "internal", "1.0", out _));
			Assert.False(File.Exists(Path.Combine(dir, "CardDatabase.sqlite")));
		}
	}
}
