using SelbeRel.Content.Loading.Grpd.Models;
using SelbeRel.DeckValidation.Core.Models;
using SelbeRel.Enums.Deck;

namespace SelbeRel.DeckValidation.Core.Interfaces
{
  /// <summary>
  /// A non-public key structure to be used when making calls between `DecklistValidation.cs` and `IDeckValidationContext.cs`.
  /// `IIterationKey` (and all child interfaces) can be publicly seen, but since we don't want users constructing
  /// these values themselves, these structs have non-public constructors. That being said, we want each key to be
  /// able to have fields (hence the structs) so that we can pass extra information instead of recalculating it.
  /// </summary>
  internal readonly record struct PileKey : IIterationKeyWithPile
  {
    internal readonly DeckPile Pile;

    internal PileKey(DeckPile pile) => Pile = pile;

    /// <summary>
    /// The explicit implementation exposes the pile through the interface while the field itself
    /// stays internal.
    /// </summary>
    DeckPile IIterationKeyWithPile.Pile => Pile;
  }

  /// <summary>
  /// Two keys are equal only when both pile and card index match. The record struct generates this
  /// field-by-field equality.
  /// </summary>
  internal readonly record struct PileCardKey : IIterationKeyWithPileAndCard
  {
    internal readonly DeckPile Pile;
    internal readonly int CardIndex;

    internal PileCardKey(DeckPile pile, int cardIndex)
      => (Pile, CardIndex) = (pile, cardIndex);

    DeckPile IIterationKeyWithPile.Pile => Pile;

    int IIterationKeyWithPileAndCard.CardIndex => CardIndex;
  }

  internal readonly record struct GrpIdKey : IIterationKey
  {
    internal readonly uint GrpId;

    internal GrpIdKey(uint grpId) => GrpId = grpId;
  }

  internal readonly record struct TitleKey : IIterationKey
  {
    internal readonly uint TitleId;

    internal TitleKey(uint titleId) => TitleId = titleId;
  }

  /// <summary>
  /// The partners are compared in order, so the same two pairs swapped make a different key.
  /// </summary>
  internal readonly record struct PartnerAbilitiesKey : IIterationKey
  {
    internal readonly (ICardInfo Card, IAbilityInfo Ability) Partner1;
    internal readonly (ICardInfo Card, IAbilityInfo Ability) Partner2;

    internal PartnerAbilitiesKey((ICardInfo Card, IAbilityInfo Ability) partner1, (ICardInfo Card, IAbilityInfo Ability) partner2)
      => (Partner1, Partner2) = (partner1, partner2);
  }
}
