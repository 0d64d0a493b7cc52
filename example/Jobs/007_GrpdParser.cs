using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Alvivik.Mtga.Cards.Database;
using Alvivik.Mtga.Extensions;
using GrpdParser;
using Microsoft.Data.Sqlite;
using SelbeRel.Client.Logging;

namespace Jobs
{
	/// <summary>
	/// 007: turns a card-database XML export into CardDatabase.sqlite with the parser, then lists
	/// the tables written and their row counts, and the tags and styles that cards and abilities got.
	/// </summary>
	public static class P007GrpdParser
	{
		private static readonly Action<string, MutableCardDataProvider, MutableAltPrintingProvider> NoStyles = Parser.ProcessAvailableStyles;
		private static readonly Action<MutableAbilityDataProvider, MutableCardDataProvider, IGreLocProvider> NoTags = Parser.ProcessMetaDataTagTypes;

		[Job("grpd-parse", "<grp_d.xml> <exportDir> [dataSource=internal] [version=1.0] [workDir=<exportDir>/work, a copy of example/data/007_work] [artDir=workDir]  (e.g. example/data/007_grp_d.xml /tmp/carddb)")]
		public static int GrpdParse(string[] args)
		{
			string dataSource = args.Length > 2 ? args[2] : "internal";
			string version = args.Length > 3 ? args[3] : "1.0";
			string workDir = args.Length > 4 ? args[4] : CopyFolder(Path.Combine(AppContext.BaseDirectory, "data", "007_work"), Path.Combine(args[1], "work"));
			string artDir = args.Length > 5 ? args[5] : workDir;
			Console.WriteLine($"Work folder: {Path.GetFullPath(workDir)}, art folder: {Path.GetFullPath(artDir)}");
			bool ok = Parse(args[0], args[1], dataSource, version, out IReadOnlyList<string> progress, workDir, artDir);
			Console.WriteLine($"Parsed: {ok}");
			foreach (string step in progress)
			{
				Console.WriteLine($"  progress {step}");
			}
			if (ok)
			{
				Console.WriteLine(DescribeDatabase(Path.Combine(args[1], "CardDatabase.sqlite")));
			}
			return ok ? 0 : 1;
		}

		/// <summary>
		/// Runs the parser as its host would: the file utility set, the export folder made, the
		/// XML's folder searched for a supplemental file. Given a work folder, the parse runs in it
		/// (the tag and style files are relative to the current directory) with both hooks set: the
		/// metadata tags and the card styles, art looked for under artDir. Without one, a plain export.
		/// </summary>
		public static bool Parse(string xmlPath, string exportDir, string dataSource, string version, out IReadOnlyList<string> progress, string workDir = null, string artDir = null)
		{
			List<string> steps = new List<string>();
			Directory.CreateDirectory(exportDir);
			Parser.FileUtility = new ParserFileUtility();
			Parser.Logger = new ConsoleLogger(LoggerLevel.Warning);
			Parser.ProcessMetaDataTagTypes = workDir == null ? NoTags : MetaDataTagSerializer.UpdateCardDatabaseWithMetaDataTags;
			string art = Path.GetFullPath(artDir ?? workDir ?? ".");
			Parser.ProcessAvailableStyles = workDir == null ? NoStyles : (source, cards, alts) => CardStyleProcessor.UpdateCardDatabaseWithAvailableStyles(source, cards, alts, path => File.Exists(Path.Combine(art, path)));
			xmlPath = Path.GetFullPath(xmlPath);
			exportDir = Path.GetFullPath(exportDir);
			string forceIncludePath = Path.GetDirectoryName(xmlPath);
			string currentDir = Directory.GetCurrentDirectory();
			try
			{
				Directory.SetCurrentDirectory(workDir ?? currentDir);
				bool ok = Parser.ParseGrpdXmlFromPath(xmlPath, dataSource, version, exportDir, forceIncludePath, new SimpleSqlHelper(), (step, item, fraction) => steps.Add($"{fraction:0.00} {step}: {item}"));
				progress = steps;
				return ok;
			}
			finally
			{
				Directory.SetCurrentDirectory(currentDir);
			}
		}

		/// <summary>
		/// A fresh copy of the shipped work folder, so that the files the parse writes back never
		/// change the shipped ones.
		/// </summary>
		public static string CopyFolder(string from, string to)
		{
			foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
			{
				string target = Path.Combine(to, Path.GetRelativePath(from, file));
				Directory.CreateDirectory(Path.GetDirectoryName(target));
				File.Copy(file, target, true);
			}
			return to;
		}

		public static string DescribeDatabase(string dbPath)
		{
			List<string> lines = new List<string> { $"Database: {dbPath}" };
			using SqliteConnection connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = dbPath, Mode = SqliteOpenMode.ReadOnly, Pooling = false }.ToString());
			connection.Open();
			List<string> tables = new List<string>();
			using (SqliteCommand command = new SqliteCommand("SELECT name FROM sqlite_master WHERE type = 'table' ORDER BY name", connection))
			using (SqliteDataReader reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					tables.Add(reader.GetString(0));
				}
			}
			foreach (string table in tables)
			{
				using SqliteCommand count = new SqliteCommand($"SELECT COUNT(*) FROM \"{table}\"", connection);
				lines.Add($"  {table}: {count.ExecuteScalar()} rows");
			}
			foreach (string query in new[] { "SELECT 'card', GrpId, Tags, KnownSupportedStyles FROM Cards ORDER BY GrpId", "SELECT 'ability', Id, Tags, NULL FROM Abilities ORDER BY Id" })
			{
				using SqliteCommand command = new SqliteCommand(query, connection);
				using SqliteDataReader reader = command.ExecuteReader();
				while (reader.Read())
				{
					// Tags are stored as the enum's numbers.
					string tags = reader.IsDBNull(2) ? string.Empty : string.Join(",", reader.GetString(2).Split(',', StringSplitOptions.RemoveEmptyEntries).Select(x => (MetaDataTag)int.Parse(x)));
					string styles = reader.IsDBNull(3) ? string.Empty : reader.GetString(3);
					if (tags.Length > 0 || styles.Length > 0)
					{
						lines.Add($"  {reader.GetString(0)} {reader.GetInt64(1)}: tags [{tags}] styles [{styles}]");
					}
				}
			}
			return string.Join(Environment.NewLine, lines);
		}
	}
}
