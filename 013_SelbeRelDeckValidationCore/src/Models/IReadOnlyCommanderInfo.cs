/*
 * Read-only view of a deck's commander data: the commander cards, their combined color identity, a
 * locked basic-land color and a partner count.
 */
using System.Collections.Generic;
using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.Enums.Card;

namespace SelbeRel.DeckValidation.Core.Models;

public interface IReadOnlyCommanderInfo
{
    IReadOnlyList<ICardInfo> Commanders { get; }
    IReadOnlyCollection<ManaColor> CombinedColorIdentity { get; }
    ManaColor LockedBasicLandForColorlessCommanders { get; }
    
    uint PartnerCommanderCount { get; }
}
