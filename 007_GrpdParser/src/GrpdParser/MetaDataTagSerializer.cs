/*
 * Loads metadata tag mappings from JSON files, applies them to mutable ability and card records,
 * and writes them back out as one file per first letter. The entry overload reads every matching
 * file and flattens the results into one TagMapping list. It then adds a placeholder for each
 * MetaDataTag name that no file mentions and passes the list to AutoMetaDataTagger. The list
 * overload turns the mappings into id-to-tag lookups, rewrites the records, and copies tags from
 * original cards onto their rebalanced copies. It also appends those copied tags into the same
 * list, so the later serialization writes them out too.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GreClient.CardData;
using GrpdParser.ImportExport;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Alvivik.Mtga.Cards.Database;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GrpdParser
{
    public static class MetaDataTagSerializer
    {
        /// <summary>
        /// Used as a suffix, so every file read or written is named like
        /// "&lt;letter&gt;_metadatatags.json".
        /// </summary>
        private const string FILENAME_BASE = "metadatatags.json";

        /// <summary>
        /// The path is relative, joined from three fixed segments with the platform separator.
        /// </summary>
        public static string DirectoryPath()
        {
            return Path.Combine("BuildDataSources", "ForceInclude", "MetaDataTags");
        }

        private static string DataPath(string fileName)
        {
            return Path.Combine(DirectoryPath(), fileName);
        }

        public static List<SerializedTagMappings> DeserializeTagMappings()
        {
            // Populate fills members missing from a file with their declared defaults. Auto lets
            // $type entries in the JSON choose concrete types.
            var jsonSerializer = JsonSerializer.Create(new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.Auto,
                Formatting = Formatting.Indented,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                DefaultValueHandling = DefaultValueHandling.Ignore | DefaultValueHandling.Populate,
                ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
                NullValueHandling = NullValueHandling.Ignore
            });
            var result = new List<SerializedTagMappings>();
            // Only top-level files that match the suffix are read. A result that is null or not a
            // SerializedTagMappings fails the is pattern and is skipped, so it adds nothing.
            foreach (var item in FileSystemUtils.GetFiles(DirectoryPath(), "*_metadatatags.json", SearchOption.TopDirectoryOnly))
            {
                using (var metaDataTags = FileSystemUtils.OpenText(item))
                {
                    if (jsonSerializer.Deserialize(new JsonTextReader(metaDataTags), typeof(SerializedTagMappings)) is SerializedTagMappings tagMapping)
                    {
                        result.Add(tagMapping);
                    }
                }
            }


            return result;
        }

        /// <summary>
        /// Lazily yields one placeholder mapping, with null id arrays, for each MetaDataTag name
        /// except None that no mapping in the list names. Names match case-sensitively. For
        /// example, enum names None, A and B with a list naming only A yield just B. The first loop
        /// reads all of mappingList before the first yield, so the caller can add the results back
        /// into that same list.
        /// </summary>
        public static IEnumerable<TagMapping> GetEmptyTags(List<TagMapping> mappingList)
        {
            var tagMappings = new HashSet<string>(Enum.GetNames(typeof(MetaDataTag)));
            tagMappings.Remove("None");

            foreach (var tagMapping in mappingList)
            {
                tagMappings.Remove(tagMapping.TagName);
            }

            foreach (var name in tagMappings)
            {
                yield return new TagMapping(name, null, null, null);
            }
        }

        public static void UpdateCardDatabaseWithMetaDataTags(MutableAbilityDataProvider abilityDataProvider, MutableCardDataProvider cardDataProvider, IGreLocProvider greLocProvider)
        {
            var serializedMappingsAll = DeserializeTagMappings();
            var mappingList = new List<TagMapping>();

            foreach (var serializedMapping in serializedMappingsAll)
            {
                mappingList.AddRange(serializedMapping.ExtractTagMappings());
            }

            mappingList.AddRange(GetEmptyTags(mappingList));
            // The list, placeholders included, goes to AutoMetaDataTagger before it is applied and
            // saved.
            AutoMetaDataTagger.AddAutomaticMappings(mappingList, cardDataProvider, abilityDataProvider);

            UpdateCardDatabaseWithMetaDataTags(abilityDataProvider, cardDataProvider, mappingList);
            // A null Parser.FileUtility falls back to a new ParserFileUtility for writing.
            SerializeMetaDataTags(mappingList, cardDataProvider, abilityDataProvider, greLocProvider, Parser.FileUtility ?? new ParserFileUtility());
        }

        // Doesn't save changes to file.
        // Does not add new tags to rebalanced cards that are not already present on the correct card already.
        // someone has to add those tags to the correct printing by hand
        public static void UpdateCardDatabaseWithMetaDataTags(MutableAbilityDataProvider abilityProvider, MutableCardDataProvider cardDataProvider, List<TagMapping> mappings)
        {
            // Adds the tag to each id's set and creates the set the first time an id is seen. Null
            // id arrays count as empty, so placeholder mappings leave every dictionary unchanged.
            void PopulateDictionaries(MetaDataTag tag, IEnumerable<uint> ids, Dictionary<uint, HashSet<MetaDataTag>> dict)
            {
                foreach (var id in ids ?? Array.Empty<uint>())
                {
                    if (dict.TryGetValue(id, out var set))
                    {
                        set.Add(tag);
                    }
                    else
                    {
                        dict[id] = new HashSet<MetaDataTag>(new[] { tag });
                    }
                }
            }

            // Returns the union of the grpId and titleId tag sets when both exist, otherwise
            // whichever one exists, otherwise an empty array. For example, grpId tags {A} and
            // titleId tags {A, B} give {A, B}.
            IReadOnlyList<MetaDataTag> GetTagsForRecord(CardPrintingRecord record, Dictionary<uint, HashSet<MetaDataTag>> grpIdMap, Dictionary<uint, HashSet<MetaDataTag>> titleIdMap)
            {
                var grpId = record.GrpId;
                var titleId = record.TitleId;

                if (grpIdMap.ContainsKey(grpId) && titleIdMap.ContainsKey(titleId))
                {
                    var tags = new HashSet<MetaDataTag>();
                    foreach (var a in grpIdMap[grpId])
                    {
                        tags.Add(a);
                    }
                    foreach (var b in titleIdMap[titleId])
                    {
                        tags.Add(b);
                    }


                    return tags.ToArray();
                }
                else if (grpIdMap.TryGetValue(grpId, out var hashSet))
                {
                    return hashSet.ToArray();
                }
                else if (titleIdMap.TryGetValue(titleId, out var tagList))
                {
                    return tagList.ToArray();
                }

                return Array.Empty<MetaDataTag>();
            }

            var abilityIdMap = new Dictionary<uint, HashSet<MetaDataTag>>();
            var grpIdMap = new Dictionary<uint, HashSet<MetaDataTag>>();
            var titleIdMap = new Dictionary<uint, HashSet<MetaDataTag>>();

            foreach (var mapping in mappings ?? new List<TagMapping>())
            {
                // Enum.TryParse here is case-sensitive. Names that are not MetaDataTag members are
                // logged and left out of all three lookups.
                if (Enum.TryParse(mapping.TagName, out MetaDataTag tag))
                {
                    PopulateDictionaries(tag, mapping.AbilityIds, abilityIdMap);
                    PopulateDictionaries(tag, mapping.GrpIds, grpIdMap);
                    PopulateDictionaries(tag, mapping.TitleIds, titleIdMap);
                }
                else
                {
                    Parser.Logger?.Error("Error While Getting Meta Tag Type: " + mapping.TagName);
                }
            }


            // An ability record is rebuilt with its mapped tag set only when its id is already a
            // key in Records. Ids not present add no record.
            foreach (var abilityMapping in abilityIdMap)
            {
                var id = abilityMapping.Key;
                var record = abilityProvider.GetAbilityRecordById(id);

                if (abilityProvider.Records.ContainsKey(id))
                {
                    abilityProvider.Records[id] = new AbilityPrintingRecord(record, tags: abilityMapping.Value.ToArray());
                }
            }

            // fix rebalanced cards
            foreach (var cardId in cardDataProvider.GetCardIds().ToArray())
            {
                if (cardDataProvider.Records.ContainsKey(cardId))
                {
                    var card = cardDataProvider.GetCardPrintingById(cardId);
                    if (card != null)
                    {
                        // Tags copy only when the original printing has grpId tags. Tags the
                        // rebalanced card already holds are kept. For example, original {A, B} and
                        // rebalanced {B} become {A, B}, and the card's id is appended to A's
                        // mapping.
                        if (card.IsRebalanced)
                        {
                            var originalCardId = card.RebalancedCardLink;
                            if (grpIdMap.TryGetValue(originalCardId, out var origCardTags))
                            {
                                if (grpIdMap.TryGetValue(cardId, out var balancedCardTags))
                                {
                                    foreach (var tag in origCardTags)
                                    {
                                        // the rebalanced card doesn't already have this tag
                                        if (!balancedCardTags.Contains(tag))
                                        {
                                            balancedCardTags.Add(tag);
                                            AppendTagToMappingList(ref mappings, tag, cardId);
                                        }
                                    }
                                }
                                else
                                {
                                    // The original's set is copied rather than shared, so later
                                    // additions to one card's tags don't change the other's.
                                    grpIdMap.Add(cardId, new HashSet<MetaDataTag>(origCardTags));
                                    foreach (var tag in origCardTags)
                                    {
                                        AppendTagToMappingList(ref mappings, tag, cardId);
                                    }
                                }
                            }

                        }

                        // Every present card is rebuilt, including untagged ones, which get an
                        // empty tag array. Title-based tags are merged here for every card, not
                        // only rebalanced ones.
                        cardDataProvider.Records[cardId] = new CardPrintingRecord(card.Record, tags: GetTagsForRecord(card.Record, grpIdMap, titleIdMap));
                    }
                }
            }

            cardDataProvider.Printings.Clear();
        }

        /// <summary>
        /// Groups mappings by the lowercased first character of TagName, sorts each group by name
        /// ignoring case under the current culture, and writes one file per group through
        /// fileUtility. For example, "Flying" and "flash" both go to f_metadatatags.json. A mapping
        /// that appears several times is written several times.
        /// </summary>
        public static void SerializeMetaDataTags(IReadOnlyList<TagMapping> mappings, ICardDataProvider cardDataProvider, IAbilityDataProvider abilityDataProvider, IGreLocProvider greLocProvider, IFileUtility fileUtility)
        {
            try
            {
                // building file names like a_metadatatags.json, b_metadatatags.json, etc.
                foreach (var mappingByFirstLetter in mappings.GroupBy(mapping => mapping.TagName.ToLower().First()).ToDictionary(grouping => grouping.Key, grouping => grouping.OrderBy(mapping => mapping.TagName, StringComparer.CurrentCultureIgnoreCase).ToList()))
                {
                    var data = CardDatabaseJsonExportTools.ExportMetaDataTagsToString(mappingByFirstLetter.Value, greLocProvider, cardDataProvider, abilityDataProvider);
                    var path = DataPath($"{mappingByFirstLetter.Key}_{FILENAME_BASE}");

                    fileUtility.SaveTextToFile(path, data);
                }
            }
            catch (Exception e)
            {
                // Any exception stops the loop, so files already written stay and later groups are
                // not written. The exception is logged as two Error lines, or dropped silently
                // when no logger is set.
                if (Parser.Logger != null)
                {
                    Parser.Logger.Error("Error While Exporting");
                    Parser.Logger.Error(e.GetType().Name + ": " + e.Message);
                }
            }
        }


        /// <summary>
        /// Adds grpId to the GrpIds of the first mapping whose name equals the tag's name,
        /// replacing that list entry with a rebuilt TagMapping. If no mapping has that name, the
        /// list stays unchanged. Because the entry is replaced inside the caller's list object, the
        /// caller sees the change.
        /// </summary>
        internal static void AppendTagToMappingList(ref List<TagMapping> mappings, MetaDataTag tag, uint grpId)
        {
            var index = mappings.FindIndex(x => x.TagName.Equals(tag.ToString())); // find the mapping for the specified tag
            if (index >= 0)
            {
                var element = mappings.FirstOrDefault(x => x.TagName.Equals(tag.ToString())); // find the actual element
                var grpIds = element.GrpIds.ToList(); // make that list of ids
                grpIds.Add(grpId); // add a new group id to that list
                mappings[index] = new TagMapping(mappings[index].TagName, mappings[index].AbilityIds, grpIds.ToArray(), mappings[index].TitleIds); // update the value in the mapping list with a new tag mapping
            }
        }
    }
}
