using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Alvivik.Mtga.Extensions;
using GrpdParser;
using Microsoft.Data.Sqlite;
using SelbeRel.Client.Logging;

namespace Jobs
{
	/// <summary>
	/// 007: turns a card-database XML export into CardDatabase.sqlite with the parser, then lists
	/// the tables written and their row counts.
	/// </summary>
	public static class P007GrpdParser
	{
		[Job("grpd-parse", "<grp_d.xml> <exportDir> [dataSource=internal] [version=1.0]  (e.g. example/data/007_grp_d.xml /tmp/carddb)")]
		public static int GrpdParse(string[] args)
		{
			string dataSource = args.Length > 2 ? args[2] : "internal";
			string version = args.Length > 3 ? args[3] : "1.0";
			bool ok = Parse(args[0], args[1], dataSource, version, out IReadOnlyList<string> progress);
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
		/// XML's folder searched for a supplemental file.
		/// </summary>
		public static bool Parse(string xmlPath, string exportDir, string dataSource, string version, out IReadOnlyList<string> progress)
		{
			List<string> steps = new List<string>();
			Directory.CreateDirectory(exportDir);
			Parser.FileUtility = new ParserFileUtility();
			Parser.Logger = new ConsoleLogger(LoggerLevel.Warning);
			string forceIncludePath = Path.GetDirectoryName(Path.GetFullPath(xmlPath));
			bool ok = Parser.ParseGrpdXmlFromPath(xmlPath, dataSource, version, exportDir, forceIncludePath, new SimpleSqlHelper(), (step, item, fraction) => steps.Add($"{fraction:0.00} {step}: {item}"));
			progress = steps;
			return ok;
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
			return string.Join(Environment.NewLine, lines);
		}
	}
}
