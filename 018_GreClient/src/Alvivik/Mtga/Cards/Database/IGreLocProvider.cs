/*
 * Looks up localized strings by loc id, with an optional language override and formatting, and
 * maps enum values to loc ids and text. The generic overload accepts any Enum type, while the
 * string-and-int overload names the enum and its value explicitly. It also returns the set of loc
 * ids found for a substring plus additional substrings.
 */
using System;
using Alvivik.Mtga.Loc;
using System.Collections.Generic;

namespace Alvivik.Mtga.Cards.Database
{
  public interface IGreLocProvider
  {
    string GetLocalizedText( uint locId, string overrideLanguageCode = null, bool formatted = true );
    /// <summary>
    /// Parameter order differs from GetLocalizedText: formatted comes before overrideLanguageCode
    /// here, so positional arguments do not carry over between the two.
    /// </summary>
    string GetLocalizedTextForEnumValue<T>( T enumVal, bool formatted = true, string overrideLanguageCode = null ) where T : Enum;
    string GetLocalizedTextForEnumValue( string enumName, int enumVal, bool formatted = true, string overrideLanguageCode = null );
    uint GetEnumLocId( string enumName, int enumVal );
    IEnumerable<uint> GetLocIds();
    HashSet<uint> GetLocIdsForSearchTerms( string substring, IList<string> additionalSubstrings );
    IEnumerable<(string, int)> GetEnums();
  }
}
