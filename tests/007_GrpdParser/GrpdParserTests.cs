/*
 * Tests the grp_d catalog parser. A full parse must write every table into CardDatabase.sqlite and
 * tag and style the cards, while a broken catalog must fail without leaving a database behind. A
 * supplemental catalog beside the main one replaces existing texts. The depth-art list and manual
 * alternate printings are read and saved relative to the current directory, so those tests switch
 * into a temp folder and switch back.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Alvivik.Mtga.Cards.Database;
using GrpdParser;
using GrpdParser.CardDatabase;
using Jobs;
using Microsoft.Data.Sqlite;
using Newtonsoft.Json.Linq;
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

	/// <summary>
	/// The CurrentDirectory collection disables parallelization, so these tests never run at the
	/// same time as any other collection. SetCurrentDirectory changes the directory for the whole
	/// process.
	/// </summary>
	[Collection("CurrentDirectory")]
	public class GrpdParserTests
	{
		/// <summary>
		/// CallerFilePath supplies this source file's path at compile time. The data file is
		/// therefore found under example/data, two folders above it, whatever the working directory
		/// is.
		/// </summary>
		internal static string DataPath(string name, [CallerFilePath] string here = "") =>
			Path.Combine(Path.GetDirectoryName(here), "..", "..", "example", "data", name);

		/// <summary>
		/// Each call creates a new uniquely named folder, so a database written by one test never
		/// meets another's.
		/// </summary>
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
			// GrpdParse takes its arguments as an array, first the catalog path and then the
			// output folder, and returns 0 when it succeeds.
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
			// A refused catalog must leave no database file at all, not even a partial one.
			Assert.False(File.Exists(Path.Combine(dir, "CardDatabase.sqlite")));
		}

		[Fact]
		public void SupplementalTextReplacesAnExistingText()
		{
			string dir = TempDir();
			string xmlPath = Path.Combine(dir, "grp_d.xml");
			File.Copy(DataPath("007_grp_d.xml"), xmlPath);
			// The supplemental catalog sits next to grp_d.xml, and its en-US text for localization
			// 2 is expected to win over the catalog's own text.
			File.WriteAllText(Path.Combine(dir, "grp_d_supplemental.xml"), "<Catalog Version=\"1.0\"><Localization Id=\"2\"><Text IsoCode=\"en-US\">Fennick Cubs</Text></Localization></Catalog>");
			Assert.True(P007GrpdParser.Parse(xmlPath, dir, "internal", "1.0", out _));
			using SqliteConnection connection = new SqliteConnection($"Data Source={Path.Combine(dir, "CardDatabase.sqlite")};Pooling=False");
			connection.Open();
			using SqliteCommand command = new SqliteCommand("SELECT Loc FROM Localizations_enUS WHERE LocId = 2 AND Formatted = 1", connection);
			Assert.Equal("Fennick Cubs", command.ExecuteScalar());
		}

		[Fact]
		public void DepthArtListLoadedFromFileCanBeSaved()
		{
			string dir = TempDir();
			Directory.CreateDirectory(Path.Combine(dir, "Assets", "GrpdParser", "CardDatabase"));
			// The saved list holds art id 5004 and is placed under Assets inside the temp folder,
			// which becomes the current directory before Load runs.
			File.WriteAllText(Path.Combine(dir, "Assets", "GrpdParser", "CardDatabase", "DepthArtIds.json"), "{\"_artIds\":[5004]}");
			string currentDir = Directory.GetCurrentDirectory();
			try
			{
				Directory.SetCurrentDirectory(dir);
				DepthArtList.Load().AddIds(new uint[] { 5001 });
				// A second Load sees the 5004 from the file plus the added 5001, in that order, so
				// AddIds must have saved the merged list.
				Assert.Equal(new uint[] { 5001, 5004 }, DepthArtList.Load().ArtIds);
			}
			finally
			{
				// Runs in finally, so a failed assertion does not leave later tests running in the
				// temp folder.
				Directory.SetCurrentDirectory(currentDir);
			}
		}

		[Fact]
		public void ManualAltPrintingsKeepTheBaseIdsThatExist()
		{
			string dir = TempDir();
			// The Assets/GrpdParser/AltPrintings folder is created inside the temp folder, which
			// becomes the current directory before Save and DeserializeRecords run.
			Directory.CreateDirectory(Path.Combine(dir, "Assets", "GrpdParser", "AltPrintings"));
			// The catalog is parsed directly to get its cards, which Save uses to tell which base
			// ids exist. The other outputs are discarded.
			GrpdXmlImporter.ParseContentFromGrpdXml(File.ReadAllText(DataPath("007_grp_d.xml")), "Internal", "1.0", new JObject(), out _, out _, out _, out var cards, out _, out _);
			string currentDir = Directory.GetCurrentDirectory();
			try
			{
				Directory.SetCurrentDirectory(dir);
				// 999 is no card: it is dropped, the ids after it stay, and a record left with none is not written
				ManualAltPrintingSerializer.Save("Internal", new[] { new AltPrintingRecord(104, null, true, 999, 101, 102), new AltPrintingRecord(105, null, true, 999) }, cards, new ParserFileUtility(), null);
				var records = ManualAltPrintingSerializer.DeserializeRecords().ToList();
				Assert.Equal(104u, Assert.Single(records).AltGrpId);
				Assert.Equal(new uint[] { 101, 102 }, records[0].BaseGrpIds);
			}
			finally
			{
				Directory.SetCurrentDirectory(currentDir);
			}
		}
	}
}
