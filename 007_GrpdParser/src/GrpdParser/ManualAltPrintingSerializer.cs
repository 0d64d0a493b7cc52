/*
 * Reads and writes a CSV of manual alt-printing entries kept under Assets/GrpdParser/AltPrintings
 * in the working directory, one row per entry as altGrpId,isAltArt,base1|base2. DeserializeRecords
 * parses rows lazily with empty skin codes, and UpdateRecords passes them to the alt-printing
 * provider. Save filters records against the card database and rewrites the file, and AddOrUpdate
 * merges list entries that share an AltGrpId.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using SelbeRel.Client.Logging;
using Alvivik.Mtga.Cards.Database;
using Alvivik.Mtga.Extensions;

namespace GrpdParser
{
	public static class ManualAltPrintingSerializer
	{
		/// <summary>
		/// The path changes with the current directory.
		/// </summary>
		static string FullPath => Path.Combine(Directory.GetCurrentDirectory(), "Assets", "GrpdParser", "AltPrintings", "ManualEntries.csv");

		public static void Save(string dataSource, IReadOnlyList<AltPrintingRecord> records, ICardDataProvider cardProvider, IFileUtility fileUtility, ILogger logger)
		{
			var sb = new StringBuilder();
			CardPrintingRecord _ = default;
			// Sorting by AltGrpId keeps the row order of the saved file stable.
			foreach (var record in records.Distinct().OrderBy(m => m.AltGrpId))
			{
				// Missing alt ids are dropped only for the Internal data source; other sources
				// keep them.
				if (cardProvider.TryGetCardRecordById(record.AltGrpId, out _) == false && dataSource == "Internal")
				{
					logger?.Error($"{record.AltGrpId} does not exist in the database! Removing from ManualAltPrintings.");
					continue;
				}

				var baseGrpIds = GetBaseGrpIds(dataSource, record.BaseGrpIds, cardProvider, logger).ToList();
				// A row whose base ids were all filtered out, or which had none, is dropped.
				if (baseGrpIds.Count == 0)
				{
					logger?.Error($"{record.AltGrpId} has no valid base grpIds! Removing from ManualAltPrintings.");
					continue;
				}
				sb.AppendLine($"{record.AltGrpId},{record.IsAltArt},{string.Join('|', baseGrpIds)}");
			}

			// Trim removes the newline left after the last row.
			var allRows = sb.ToString().Trim();
			fileUtility.SaveTextToFile(FullPath, allRows);
		}
		
		public static void AddOrUpdate(this List<AltPrintingRecord> mappings, AltPrintingRecord newEntry)
		{
			// Finds the entry with the same AltGrpId, or -1.
			var index = mappings.FindIndex(newEntry.AltGrpId, (map, grpId) => map.AltGrpId == grpId);
			if (index > -1)
			{
				var oldEntry = mappings[index];
				// The merge stays alt-art only if both entries are; base ids are concatenated
				// without removing repeats, so [1,2] and [2,3] give [1,2,2,3], and the old skin
				// code is kept.
				var isAltArt = oldEntry.IsAltArt && newEntry.IsAltArt;
				mappings[index] = new AltPrintingRecord(oldEntry.AltGrpId, oldEntry.BaseGrpIds.Concat(newEntry.BaseGrpIds), oldEntry.SkinCode, isAltArt);
			}
			else
			{
				mappings.Add(newEntry);
			}
		}
		
		public static IEnumerable<AltPrintingRecord> DeserializeRecords()
		{
			// Runs on first enumeration, not at the call.
			var rows = File.ReadAllLines(FullPath);
			foreach(var row in rows)
			{
				if (string.IsNullOrWhiteSpace(row)) continue;
				
				var columns = row.Split(',');
				// A row needs three columns; a bad number or flag makes Parse throw.
				var baseGrpIds = columns[2].Split('|').Select(x => uint.Parse(x)).ToArray();
				yield return new AltPrintingRecord(uint.Parse(columns[0]), baseGrpIds, string.Empty, bool.Parse(columns[1]));
			}
		}

		internal static IEnumerable<uint> GetBaseGrpIds(string dataSource, IEnumerable<uint> baseIds, ICardDataProvider cardProvider, ILogger logger)
		{
			// This will happen often with Unknown/M:000 cards have weird relationships
			// There are some mappings in ManualAltPrintings that are cards that have never been printed
			CardPrintingRecord _ = default;
			foreach (var baseId in baseIds)
			{
				if (cardProvider.TryGetCardRecordById(baseId, out var _) == false && dataSource == "Internal")
				{
					logger?.Error($"{baseId} does not exist in the database! Removing from ManualAltPrintings.");
					// Skips only the missing base id; later ids in the list are still kept.
					continue;
				}

				yield return baseId;
			}
		}

		public static void UpdateRecords(MutableAltPrintingProvider altPrintingProvider)
		{
			foreach(var _record in DeserializeRecords())
			{
				// Rows reach the provider in file order.
				altPrintingProvider.AddOrUpdate(new AltPrintingRecord(_record.AltGrpId, _record.BaseGrpIds, string.Empty, _record.IsAltArt));
			}
		}
	}
}
