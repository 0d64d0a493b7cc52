/*
 * Keeps a saved map from art style names to sorted, duplicate-free lists of uint ids, stored as
 * indented JSON at a fixed path under the working directory. It also builds an inverse map from id
 * to style names on request. Load reads that file, or writes an empty one when the file is
 * missing. AddIDsToArtStyle merges ids into one style, clears the inverse cache and saves straight
 * away. The cache is built lazily by ReverseLookup and cleared on every save, so it never outlives
 * a change to the styles.
 */
using GrpdParser;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;

namespace Alvivik.Mtga.Cards.Database
{
    public class ArtStylesList
    {
        /// <summary>
        /// This is the only field marked for JSON, so the file holds just this map; the cache and
        /// the utility are not written.
        /// </summary>
        [JsonProperty("_artStyles")]
        private Dictionary<string, List<uint>> _artStyles = new Dictionary<string, List<uint>>();

        /// <summary>
        /// Null means the inverse map has not been built yet or is out of date; ReverseLookup fills
        /// it.
        /// </summary>
        private Dictionary<uint, List<string>> _stylesByGrpId;

        /// <summary>
        /// Computed once, when the type is first used, from the working directory at that moment.
        /// </summary>
        private static string FullPath = Directory.GetCurrentDirectory() + "/Assets/GrpdParser/CardDatabase/ArtStylesList.json";

        private IFileUtility _utility;

        public ArtStylesList(IFileUtility utility = null)
        {
            if (utility == null)
                utility = new FileUtility();

            _utility = utility;
        }

        public void Save()
        {
            _utility.SaveTextToFile(FullPath, JsonConvert.SerializeObject(this, Formatting.Indented));
            this._stylesByGrpId = null;
        }

        public void AddIDsToArtStyle(string artStyle, IEnumerable<uint> newIds)
        {
            if (!_artStyles.ContainsKey(artStyle))
                _artStyles[artStyle] = new List<uint>();

            foreach (var id in newIds)
            {
                // Contains is a linear scan, which keeps each id once. Example: existing [3, 7]
                // with new ids [7, 5] gives [3, 7, 5], and the sort then makes it [3, 5, 7].
                if (!_artStyles[artStyle].Contains(id))
                    _artStyles[artStyle].Add(id);
            }
            _artStyles[artStyle].Sort();
            _stylesByGrpId = null;

            // Every call writes the whole file.
            Save();
        }

        /// <summary>
        /// A missing file is created empty straight away. A loaded instance keeps the utility
        /// passed in, or a default one when none is given.
        /// </summary>
        public static ArtStylesList Load(IFileUtility utility = null)
        {
            // A missing file is created here, so the next Load takes the deserialize path.
            if (!File.Exists(FullPath))
            {
                var list = new ArtStylesList(utility);
                list.Save();
                return list;
            }

            var loaded = JsonConvert.DeserializeObject<ArtStylesList>(File.ReadAllText(FullPath));
            // The utility is set after deserializing because it is not part of the JSON.
            loaded._stylesByGrpId = null;
            loaded._utility = utility ?? new FileUtility();
            return loaded;
        }

        /// <summary>
        /// Returns the cached dictionary itself, so changes made by the caller change the cache
        /// until the next save rebuilds it.
        /// </summary>
        public Dictionary<uint, List<string>> GetGrpIdToStylesMap()
        {
            ReverseLookup();
            return _stylesByGrpId;
        }

        private void ReverseLookup()
        {
            if (_stylesByGrpId != null)
                return;

            var stylesByGrpId = new Dictionary<uint, List<string>>();

            foreach (var kvp in _artStyles)
            {
                var artStyle = kvp.Key;
                var fixedGrpIds = kvp.Value;

                // Skips a style whose list came back null from the JSON.
                if (fixedGrpIds != null)
                {
                    foreach (var fixedCardId in fixedGrpIds)
                    {
                        if (!stylesByGrpId.TryGetValue(fixedCardId, out var stylesForThisFix))
                        {
                            stylesForThisFix = new List<string>();
                            stylesByGrpId[fixedCardId] = stylesForThisFix;
                        }
                        // Keeps each style once per id even if a style's list repeats an id.
                        // Example: {"Foil": [1, 2], "Sketch": [2]} gives 1 → [Foil] and 2 → [Foil,
                        // Sketch].
                        if (!stylesForThisFix.Contains(artStyle))
                            stylesForThisFix.Add(artStyle);
                    }
                }
            }

            _stylesByGrpId = stylesByGrpId;
        }
    }
}
