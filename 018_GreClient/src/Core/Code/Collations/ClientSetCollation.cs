/*
 * A plain data holder that links a collation mapping to its flavor id, set code, card filter type
 * and set metadata.
 */
using Core.Shared.Code.CardFilters;
using Alvivik.Mtga.Wrapper;

namespace Core.Code.Collations;

public class ClientSetCollation
{
    public CollationMapping CollationCode;

    public string FlavorId;

    public string SetCode;

    public CardFilterType CardFilterType;

    public ClientSetMetadata Set;
}
