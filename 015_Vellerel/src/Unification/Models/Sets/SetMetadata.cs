/*
 * Describes a set by SetCode with its collations, availability, release date, bonus, published and
 * major flags, aliases, related sets and game version.
 */
using System;
using System.Collections.Generic;

namespace Vellerel.Unification.Models.Sets
{
    public class SetMetadata
    {
        public string SetCode;
        /// <summary>
        /// Obsolete makes the compiler warn at every use of these two lists, and both messages
        /// point readers to RelatedSets instead.
        /// </summary>
        [Obsolete("No longer used.  These values are now rolled into RelatedSets:  https://tracker.example/browse/EVVAVEX-179225")]
        public List<string> BonusSheetSetCodes { get; set; }
        [Obsolete("Do not use.  These values are now rolled into RelatedSets:  https://tracker.example/browse/EVVAVEX-179225")]
        public List<string> DigitalReleaseSetCodes { get; set; }
        public List<SetCollation> Collations;
        public int AvailabilityInternal;
        public DateTime ReleaseDate;
        public bool IsBonusSheet;
        public bool IsPublished;
        public bool IsMajorCardset;
        public List<string> SetCodeAliases;
        public List<SubsetMetaData> RelatedSets;
        public string GameVersion;
    }
}
