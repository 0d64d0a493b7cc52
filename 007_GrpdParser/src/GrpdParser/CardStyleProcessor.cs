/*
 * Computes each card record's set of supported style codes and writes changed records back into
 * the mutable card provider. It first merges the manual alt-printing entries into the alt-printing
 * provider, then converts alt printings to skin mappings and saves them. Next it indexes skin
 * codes by alt grpId and by each base grpId. A first pass over a snapshot of card ids builds
 * styles from the depth-art list, stained-glass art files, the art styles list and both skin
 * indexes. A second pass unions in the styles of linked faces, and every replaced record has its
 * Printings cache entry removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Alvivik.Mtga.Cards.Database;
using Alvivik.Mtga.Extensions;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GrpdParser
{
	public static class CardStyleProcessor
	{
		public static void UpdateCardDatabaseWithAvailableStyles(string dataSource, MutableCardDataProvider cardDataProvider, MutableAltPrintingProvider altPrintingProvider, Func<string, bool> canLoadCardArt)
		{
			ManualAltPrintingSerializer.UpdateRecords(altPrintingProvider);
			
			// Convert these into styles
			var updatedSkinMappings = AltPrintingToSkinSerializer.UpdateRecords(altPrintingProvider, cardDataProvider);
			AltPrintingToSkinSerializer.SaveMappings(dataSource, updatedSkinMappings, cardDataProvider, Parser.FileUtility ?? new ParserFileUtility(), Parser.Logger);

			// Each alt printing's grpId maps to one skin code; a later record with the same
			// AltGrpId overwrites an earlier one.
			Dictionary<uint, string> gatherStylesFromAlts = new Dictionary<uint, string>();
			// Holds, for each base grpId, the skin codes of all alt printings that list it; the
			// HashSet drops repeats.
			Dictionary<uint, HashSet<string>> gatherStylesFromBaseGrpIds = new Dictionary<uint, HashSet<string>>();
			foreach(var grpId in altPrintingProvider.GetAltGrpIdKeys())
			{
				var record = altPrintingProvider.GetRecord(grpId);
				// Records without a skin code add nothing to either index.
				if (string.IsNullOrWhiteSpace(record.SkinCode)) continue;
				
				gatherStylesFromAlts[record.AltGrpId] = record.SkinCode;

				foreach(var baseGrpId in record.BaseGrpIds)
				{
					if (!gatherStylesFromBaseGrpIds.TryGetValue(baseGrpId, out var cacheEntry))
					{
						gatherStylesFromBaseGrpIds.Add(baseGrpId, cacheEntry = new HashSet<string>());
					}

					gatherStylesFromBaseGrpIds[baseGrpId].Add(record.SkinCode);
				}
			}

			// Make a copy of these so we can mutate the collection safely
			var cardGrpIds = cardDataProvider.GetCardIds().ToArray();
			var depthArtList = DepthArtList.Load();
			// One set is reused for every card and cleared at the start of each; ToArray below
			// copies it, so stored records never share the set.
			var knownSupportedStylesCache = new HashSet<string>();
			foreach (var cardGrpId in cardGrpIds)
			{
				// 0. Cache the record
				var printing = cardDataProvider.GetCardRecordById(cardGrpId);
				knownSupportedStylesCache.Clear();

				// 1. Check if the card is a DA card
				if (depthArtList.ArtIds.Contains(printing.ArtId) && !gatherStylesFromAlts.ContainsKey(cardGrpId))				
				{
					// Cards carrying a blocked metadata tag don't get the DA style
					if (!printing.Tags.Exists(x => depthArtList.BlockedMetaDataTags.Contains(x)))
					{
						// Reached only for depth-art cards that are not themselves skinned alt
						// printings; OM1 cards get OM1_DA in place of DA.
						if (printing.ExpansionCode == "OM1")
							knownSupportedStylesCache.Add("OM1_DA");
						else
							knownSupportedStylesCache.Add("DA");
					}
				}

				// 2. Check for SG
				if (CanSupportStainedGlass(printing, canLoadCardArt))
					knownSupportedStylesCache.Add("SG");
				
				// Calls ArtStylesList.Load for each card and adds the styles listed for this
				// grpId.
				AddStylesToCache(knownSupportedStylesCache, cardGrpId);

				// 3. Check for any alt printings
				if (gatherStylesFromAlts.TryGetValue(cardGrpId, out var value))
				{
					knownSupportedStylesCache.Add(value);

					// An OM1 skin also implies OM1_DA.
					if (value.Equals("OM1"))
					{
						knownSupportedStylesCache.Add("OM1_DA");
					}
				}

				// 4. from linked face grp ids
				if (gatherStylesFromBaseGrpIds.TryGetValue(cardGrpId, out var altStyles))
				{
					// A base card inherits its alts' skins, for example base 100 with alts skinned
					// A and OM1 gains A, OM1 and OM1_DA.
					knownSupportedStylesCache.UnionWith(altStyles);
					if (altStyles.Contains("OM1"))
					{
						knownSupportedStylesCache.Add("OM1_DA");
					}
				}

				// SetEquals ignores order, so unchanged records are neither replaced nor evicted
				// from the cache.
				if (knownSupportedStylesCache.SetEquals(printing.KnownSupportedStyles)) continue;

				// Copies the record with only its styles replaced; an empty set becomes
				// Array.Empty.
				printing = new CardPrintingRecord(
					printing, 
					knownSupportedStyles: knownSupportedStylesCache.Count > 0 ? knownSupportedStylesCache.ToArray() : Array.Empty<string>()
				);

				// Update the record to reflect the styles we've gathered
				cardDataProvider.Records[cardGrpId] = printing;
				
				// Cache is invalidated since we've modified the data
				cardDataProvider.Printings.Remove(cardGrpId);
			}

			// Also update irregular composites
			foreach (var cardGrpId in cardGrpIds)
			{
				// Reads the record as left by the first pass.
				var printing = cardDataProvider.GetCardRecordById(cardGrpId);

				// select styles from all linked card faces
				knownSupportedStylesCache.Clear();
				// Starting from the card's own styles means this pass can only add styles, never
				// remove them.
				knownSupportedStylesCache.UnionWith(printing.KnownSupportedStyles);

				// Also update irregular composites
				foreach (var linkedFace in printing.LinkedFaceGrpIds)
				{
					// A face already updated earlier in this loop contributes its merged set.
					var secondary = cardDataProvider.GetCardRecordById(linkedFace);
					knownSupportedStylesCache.UnionWith(secondary.KnownSupportedStyles);
				}

				if (knownSupportedStylesCache.SetEquals(printing.KnownSupportedStyles)) continue;

				printing = new CardPrintingRecord(
					printing,
					knownSupportedStyles: knownSupportedStylesCache.Count > 0 ? knownSupportedStylesCache.ToArray() : Array.Empty<string>()
				);

				cardDataProvider.Records[cardGrpId] = printing;

				// Cache is invalidated since we've modified the data
				cardDataProvider.Printings.Remove(cardGrpId);
			}
		}

		internal static bool CanSupportStainedGlass(CardPrintingRecord printing, Func<string, bool> canLoadCardArt)
		{
			// Builds the art path for ArtId with an _SG suffix; each extension is tried in search
			// order and the first loadable one ends the search.
			var modal = $"{CardArtUtil.GetArtPath(printing.ArtId.ToString())}_SG";
			foreach (var extension in CardArtUtil.ArtFileTypesInSearchOrder)
			{
				var filePath = $"{modal}{extension}";
				if (canLoadCardArt.Invoke(filePath))
				{
					return true;
				}
			}
			// Also the result when no extension is listed.
			return false;
		}

		internal static void AddStylesToCache(HashSet<string> knownSupportedStylesCache, uint grpId)
		{
			// Cards missing from the map add nothing.
			if (ArtStylesList.Load().GetGrpIdToStylesMap().TryGetValue(grpId, out List<string> stylesForCard))
			{
				foreach (string style in stylesForCard)
				{
					knownSupportedStylesCache.Add(style);
				}
			}
		}
	}
}
