/*
 * Describes alternate printings and maps between a card and its skinned alternates.
 * AltPrintingRecord ties an alternate grpId to the base grpIds it stands for and to its skin code.
 * AltPrintingUtilities walks from an alternate back to a base printing, and from a base id plus
 * skin code to the alternate, including through the single linked face of double-sided, omen or
 * adventure parent faces. It also fetches alternate title ids for many ids in one batched provider
 * call. Results come back through out values, with null or 0 when nothing is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Alvivik.Mtga.Client.Models.Catalog;
using Alvivik.Mtga.Extensions;

namespace Alvivik.Mtga.Cards.Database
{
    public readonly struct AltPrintingRecord : IEquatable<AltPrintingRecord>
    {
        /// <summary>
        /// Built with no base ids, which the constructor turns into an empty array; BaseGrpIds is
        /// never null after any constructor.
        /// </summary>
        public static AltPrintingRecord Blank = new AltPrintingRecord(0u, null, false);
        public readonly uint AltGrpId;
        public readonly bool IsAltArt;
        public readonly string SkinCode;
        public readonly IEnumerable<uint> BaseGrpIds;

        public AltPrintingRecord(uint altGrpId, IEnumerable<uint> baseGrpIds, string skinCode, bool isAltArt)
        {
            AltGrpId = altGrpId;
            IsAltArt = isAltArt;
            SkinCode = skinCode;
            BaseGrpIds = baseGrpIds ?? Array.Empty<uint>();
        }

        public AltPrintingRecord(uint altGrpId, string skinCode, bool isAltArt, params uint[] baseGrpIds)
            : this(altGrpId, baseGrpIds, skinCode, isAltArt) { }

        /// <summary>
        /// Copies a record but swaps in a new skin code.
        /// </summary>
        public AltPrintingRecord(AltPrintingRecord record, string skinCode)
            : this(record.AltGrpId, record.BaseGrpIds, skinCode, record.IsAltArt) { }

        /// <summary>
        /// Equality looks only at AltGrpId, so records with the same alternate id but different
        /// skins or base ids compare equal.
        /// </summary>
        public bool Equals(AltPrintingRecord other) => AltGrpId == other.AltGrpId;
    }

    public static class AltPrintingUtilities
    {
        public static bool FindBasePrinting(GreClient.CardData.CardPrintingData altPrinting, ICardDataProvider cardDataProvider, IAltPrintingProvider altPrintingProvider, out GreClient.CardData.CardPrintingData basePrinting, CardSkinCatalog catalog = null)
        {
            if (altPrinting == null)
            {
                basePrinting = null;
                return false;
            }
            // A printing that is not an alternate is looked up again by its own grpId and returned
            // as the base.
            if (!altPrintingProvider.IsAltPrinting(altPrinting.GrpId))
            {
                return cardDataProvider.TryGetCardPrintingById(altPrinting.GrpId, out basePrinting);
            }
            if (altPrintingProvider.TryGetRecord(altPrinting.GrpId, out var record))
            {
                string skinCode = record.SkinCode;
                foreach (uint baseGrpId in record.BaseGrpIds)
                {
                    // Only the first base id the card provider resolves is considered, and later
                    // base ids are ignored whether or not the catalog check passes.
                    if (cardDataProvider.TryGetCardPrintingById(baseGrpId, out basePrinting))
                    {
                        if (catalog == null)
                        {
                            return true;
                        }
                        // With a catalog, success also needs the base art to list a skin whose
                        // Variant equals the record's skin code. When that check fails,
                        // basePrinting still holds the printing that was found.
                        return catalog.TryGetSkins(basePrinting.ArtId, out var skins) && skins.Exists((ArtStyleEntry a) => a.Variant == skinCode);
                    }
                }
            }
            basePrinting = null;
            return false;
        }

        public static bool FindAlternatePrinting(uint grpId, string skinCode, ICardDataProvider cardDataProvider, IAltPrintingProvider altPrintingProvider, out GreClient.CardData.CardPrintingData altPrinting, out uint altPrintingOrigGrpId)
        {
            if (grpId != 0 && !string.IsNullOrWhiteSpace(skinCode))
            {
                uint altGrpId = altPrintingProvider.GetAltPrintingGrpId(grpId, skinCode);
                if (altGrpId != 0)
                {
                    GreClient.CardData.CardPrintingData altGrpIdData = cardDataProvider.GetCardPrintingById(altGrpId);
                    if (altGrpIdData != null)
                    {
                        // The returned printing is rebuilt from the alternate's data, with a
                        // record made from the alternate record and the requested grpId. The out
                        // id keeps the alternate's own grpId.
                        altPrinting = new GreClient.CardData.CardPrintingData(altGrpIdData, new CardPrintingRecord(altGrpIdData.Record, grpId));
                        altPrintingOrigGrpId = altGrpIdData.GrpId;
                        return true;
                    }
                }
            }
            // Reached when the id is 0, the skin code is blank, or no direct alternate exists.
            if (cardDataProvider.TryGetCardPrintingById(grpId, out var cardData))
            {
                if (GreClient.CardData.CardUtilities.IsFrontFaceOfDoubleSided(cardData.LinkedFaceType) || GreClient.CardData.CardUtilities.IsOmenOrAdventureParentFace(cardData.LinkedFaceType))
                {
                    // Fallback for a parent face. It needs exactly one linked face, a skin code
                    // the card lists as supported, an alternate for that linked face, and exactly
                    // one linked face on that alternate. That alternate's linked face is then
                    // taken as the alternate for the parent.
                    if (cardData.LinkedFaceGrpIds.Count == 1 && cardData.KnownSupportedStyles.Contains(skinCode) && FindAlternatePrinting(cardData.LinkedFaceGrpIds[0], skinCode, cardDataProvider, altPrintingProvider, out var altPrintingData, out altPrintingOrigGrpId) && altPrintingData.LinkedFacePrintings.Count == 1)
                    {
                        altPrinting = altPrintingData.LinkedFacePrintings[0];
                        // Replaces the id set by the recursive call with the grpId of the
                        // parent-face alternate, before the printing is rewrapped around the
                        // requested grpId.
                        altPrintingOrigGrpId = altPrinting.GrpId;
                        altPrinting = new GreClient.CardData.CardPrintingData(altPrinting, new CardPrintingRecord(altPrinting.Record, grpId));
                        return true;
                    }
                }
            }
            altPrinting = null;
            altPrintingOrigGrpId = 0u;
            return false;
        }

        public static bool[] TryGetBatchedAltTitleIds(List<uint> grpIds, IAltPrintingProvider altPrintingProvider, ICardDataProvider cardDataProvider, out List<HashSet<uint>> altTitleIds)
        {
            // Both outputs line up index for index with grpIds. For [5, 0, 7] where only 5 is in
            // the map, the result is [true, false, false] with sets [the set for 5, null, null].
            bool[] hasTitleData = new bool[grpIds.Count];
            altTitleIds = new List<HashSet<uint>>(grpIds.Count);
            Dictionary<uint, HashSet<uint>> altTitleIdMap = altPrintingProvider.GetBatchedAltGrpIds(grpIds);
            for (int i = 0; i < grpIds.Count; i++)
            {
                uint grpId = grpIds[i];
                // Id 0 is always reported as missing, even if the map has an entry for it.
                if (grpId != 0 && altTitleIdMap.TryGetValue(grpId, out var titleIds))
                {
                    hasTitleData[i] = true;
                    altTitleIds.Add(titleIds);
                }
                else
                {
                    hasTitleData[i] = false;
                    altTitleIds.Add(null);
                }
            }
            return hasTitleData;
        }
    }
}
