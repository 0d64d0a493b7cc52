/*
 * Reads and writes a CSV file of grpId-to-skin-code pairs and keeps those pairs in step with card
 * data. SaveMappings writes one "id,code" line per mapping, sorted by GrpId. UpdateRecords loads
 * the file, copies skin codes onto rebalanced card ids, then sets a code on each alt printing key
 * of the provider. AddOrUpdate edits a list in memory, and an empty code there means removal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using Alvivik.Mtga.Cards.Database;
using SelbeRel.Client.Logging;

namespace GrpdParser
{
    public static class AltPrintingToSkinSerializer
    {
        public static string FilePath => Path.Combine(Directory.GetCurrentDirectory(), "Assets", "GrpdParser", "AltPrintings", "SkinMapping.csv");

        public static void SaveMappings(string dataSource, IReadOnlyList<AltPrintingSkinMapping> mappings, ICardDataProvider cardProvider, IFileUtility fileUtility, ILogger logger)
        {
            var sb = new StringBuilder();
            // OrderBy is stable, so entries with the same GrpId keep their input order.
            foreach (var map in mappings.OrderBy(m => m.GrpId))
            {
                if (!cardProvider.TryGetCardRecordById(map.GrpId, out var card))
                {
                    // The comparison is exact and case-sensitive; any other source keeps ids that
                    // the database does not know.
                    if (dataSource == "Internal")
                    {
                        logger?.Error($"{map.GrpId} does not exist in the database! Removing from Alt Printing Mappings.");
                        continue;
                    }
                    // else assume a remote environment carries other additional cards that are not in the current environment
                }
                sb.AppendLine(map.ToString());
            }
            // Trim drops the final newline, so the file does not end with a blank line.
            fileUtility.SaveTextToFile(FilePath, sb.ToString().Trim());
        }


        public static List<AltPrintingSkinMapping> DeserializeMappings()
        {
            var mappings = new List<AltPrintingSkinMapping>();
            // File.ReadAllLines throws when the file is missing.
            foreach (var line in File.ReadAllLines(FilePath))
            {
                if (string.IsNullOrWhiteSpace(line))
                    continue;
                mappings.Add(AltPrintingSkinMapping.Parse(line));
            }
            return mappings;
        }

        public static List<AltPrintingSkinMapping> UpdateRecords(MutableAltPrintingProvider altPrintingProvider, ICardDataProvider cardProvider)
        {
            var mappings = DeserializeMappings();

            // Runs before the loop below, so rebalanced ids already have their copied codes when
            // they are looked up.
            mappings.UpdateForNewCardConversions(cardProvider);

            // ToArray takes a snapshot of the keys, so the provider's collection is not being
            // enumerated while SetSkinCode is called.
            foreach (var id in altPrintingProvider.GetAltGrpIdKeys().ToArray())
            {
                // Find returns default(AltPrintingSkinMapping) when no line matches, so an id with
                // no CSV line gets a null skin code.
                var skinCode = mappings.Find(x => x.GrpId == id).SkinCode;
                altPrintingProvider.SetSkinCode(id, skinCode);
            }

            return mappings;
        }

        public static void AddOrUpdate(this List<AltPrintingSkinMapping> mappings, AltPrintingSkinMapping map)
        {
            // Only the first entry with this GrpId is considered.
            var index = mappings.FindIndex(x => x.GrpId == map.GrpId);
            if (index > -1)
            {
                // An empty or null code for an existing id removes its entry.
                if (string.IsNullOrEmpty(map.SkinCode))
                {
                    mappings.RemoveAt(index);
                    return;
                }
                mappings[index] = map;
            }
            else
            {
                // An empty code for an unknown id changes nothing.
                if (!string.IsNullOrEmpty(map.SkinCode))
                {
                    mappings.Add(new AltPrintingSkinMapping(map.GrpId, map.SkinCode));
                }
            }
        }

        /// <summary>
        /// As cards are adjusted via rebalancing or some other promotional purpose, their GrpIds are changing and being reassigned. We do not get a
        /// new AltPrintingSkinMapping for the "rebalancing" grpIds because at that time, the existing mappings does not have them.
        /// </summary>
        /// <param name="mappings"> List of mappings that we're updating. Mappings corresponding to cards that are rebalanced will result in an added item to this list </param>
        /// <param name="cardProvider"> card provider we're using to check if cards are now rebalanced </param>
        internal static void UpdateForNewCardConversions(this List<AltPrintingSkinMapping> mappings, ICardDataProvider cardProvider)
        {
            CardPrintingRecord originalAltPrinting;
            // Walks backwards from the starting count, so entries appended during the loop are
            // never visited.
            for (int i = mappings.Count - 1; i >= 0; i--)
            {
                var unRebalancedMap = mappings[i];
                if (cardProvider.TryGetCardRecordById(unRebalancedMap.GrpId, out originalAltPrinting))
                {
                    // Acts only on a record that is not itself rebalanced, whose
                    // RebalancedCardGrpId is nonzero and resolves to a card. Example: (100, "X")
                    // where card 100 points to 200. If 200 has no entry, (200, "X") is added; if
                    // (200, "Y") exists, it becomes (200, "X").
                    if (!originalAltPrinting.IsRebalanced)
                    {
                        if (originalAltPrinting.RebalancedCardGrpId != 0 && cardProvider.TryGetCardRecordById(originalAltPrinting.RebalancedCardGrpId, out CardPrintingRecord rebalancedAltPrinting))
                        {
                            var rebalancedIndex = mappings.FindIndex(x => x.GrpId == rebalancedAltPrinting.GrpId);
                            if (rebalancedIndex > -1)
                            {
                                mappings[rebalancedIndex] = new AltPrintingSkinMapping(rebalancedAltPrinting.GrpId, unRebalancedMap.SkinCode);
                            }
                            else
                            {
                                mappings.Add(new AltPrintingSkinMapping(rebalancedAltPrinting.GrpId, unRebalancedMap.SkinCode));
                            }
                        }
                    }
                }
            }
        }
    }

    public struct AltPrintingSkinMapping
    {
        public uint GrpId;
        public string SkinCode;

        public AltPrintingSkinMapping(uint grpId, string skinCode)
        {
            GrpId = grpId;
            SkinCode = skinCode;
        }

        public static AltPrintingSkinMapping Parse(string csv)
        {
            // With no comma, split[1] throws; fields after the second are ignored, and a
            // non-numeric id makes uint.Parse throw.
            var split = csv.Split(',');

            var mapping = new AltPrintingSkinMapping(uint.Parse(split[0]), split[1]);

            return mapping;
        }

        public override string ToString()
        {
            // Writes the same "id,code" layout that Parse reads.
            return $"{GrpId},{SkinCode}";
        }
    }
}
