/*
 * Relates base card ids to their alternate printings: it tests an id, fetches the record for an
 * alternate id, and lists alternates for one base id or for a batch of base ids. It also lists
 * alt-art skin codes.
 */
using System.Collections.Generic;

namespace Alvivik.Mtga.Cards.Database
{
  public interface IAltPrintingProvider
  {
    bool IsAltPrinting( uint grpId );
    IEnumerable<uint> GetAltGrpIdKeys();
    AltPrintingRecord GetRecord( uint altGrpId );
    IEnumerable<uint> GetAltGrpIds( uint baseGrpId );
    /// <summary>
    /// Takes a whole list of base ids in one call and returns the results as sets of ids in a
    /// dictionary.
    /// </summary>
    Dictionary<uint, HashSet<uint>> GetBatchedAltGrpIds( List<uint> baseGrpIds );
    IEnumerable<string> GetAltArtSkinCodes();
  }
}
