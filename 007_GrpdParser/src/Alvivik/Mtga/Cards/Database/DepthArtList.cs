/*
 * Saves a sorted list of art ids and a sorted list of blocked MetaDataTag values together in one
 * indented JSON file. Save and SaveMetaTags each replace and sort one list, then write the whole
 * object, so both lists go out on every write. AddIds and AddMetaTags merge new entries without
 * duplicates and then call those save methods. Load reads the file, or creates and writes an empty
 * instance when the file is missing.
 */
using GrpdParser;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Alvivik.Mtga.Cards.Database
{
    public class DepthArtList
    {
        /// <summary>
        /// Only the two fields marked here are written to the file.
        /// </summary>
        [JsonProperty("_artIds")]
        private List<uint> _artIds = new List<uint>();
        [JsonProperty("_blockedMetaDataTags")]
        private List<MetaDataTag> _blockedMetaDataTags = new List<MetaDataTag>();

        /// <summary>
        /// Being a property, it is recomputed from the current working directory on each access.
        /// </summary>
        private static string FullPath => Directory.GetCurrentDirectory() + "/Assets/GrpdParser/CardDatabase/DepthArtIds.json";
        [JsonIgnore]
        public string Path => FullPath;

        private IFileUtility _utility;

        /// <summary>
        /// These views wrap the current lists. Save and SaveMetaTags put new lists in place, so a
        /// view taken earlier keeps showing the old contents.
        /// </summary>
        [JsonIgnore]
        public IReadOnlyCollection<uint> ArtIds => _artIds;
        [JsonIgnore]
        public IReadOnlyList<MetaDataTag> BlockedMetaDataTags => _blockedMetaDataTags;

        public DepthArtList(IFileUtility utility = null)
        {
            if (utility == null)
                utility = new FileUtility();

            _utility = utility;
        }

        public void Save(IEnumerable<uint> artIds)
        {
            // ToList copies the input first, so passing _artIds itself, as AddIds does, is fine
            // before the sort.
            _artIds = artIds.ToList();
            _artIds.Sort((a, b) => a.CompareTo(b));
            _utility.SaveTextToFile(FullPath, JsonConvert.SerializeObject(this, Formatting.Indented));
        }

        public void AddIds(IEnumerable<uint> newIds)
        {
            foreach (var id in newIds)
            {
                if (!_artIds.Contains(id))
                    _artIds.Add(id);
            }
            Save(_artIds);
        }

        public void SaveMetaTags(IEnumerable<MetaDataTag> metaTags)
        {
            _blockedMetaDataTags = metaTags.ToList();
            // CompareTo on an enum orders by its underlying numeric value.
            _blockedMetaDataTags.Sort((a, b) => a.CompareTo(b));
            _utility.SaveTextToFile(FullPath, JsonConvert.SerializeObject(this, Formatting.Indented));
        }

        public void AddMetaTags(IEnumerable<MetaDataTag> metaTags)
        {
            foreach (var tag in metaTags)
            {
                if (!_blockedMetaDataTags.Contains(tag))
                    _blockedMetaDataTags.Add(tag);
            }
            // Passes its own list, which SaveMetaTags copies and sorts.
            SaveMetaTags(_blockedMetaDataTags);
        }

        /// <summary>
        /// A missing file is written empty immediately. A deserialized list uses the passed
        /// utility, or a default one when it is null.
        /// </summary>
        public static DepthArtList Load(IFileUtility utility = null)
        {
            // A null text here stands for a missing file and picks the create-and-write path.
            string text = File.Exists(FullPath) ? File.ReadAllText(FullPath) : null;

            var list = default(DepthArtList);
            if (text == null)
            {
                list = new DepthArtList(utility);
                list._utility.SaveTextToFile(FullPath, JsonConvert.SerializeObject(list, Formatting.Indented));
            }
            else
            {
                list = JsonConvert.DeserializeObject<DepthArtList>(text);
                // The utility is set after deserializing because it is not part of the JSON.
                list._utility = utility ?? new FileUtility();
            }
            return list;
        }
    }
}
