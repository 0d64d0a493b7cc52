/*
 * Holds the optional details that accompany a deck validation error, and gives them value equality
 * so that two errors with the same details compare and hash alike. Any detail left out stays null.
 * Equals compares every property and matches the card type set by its members rather than by
 * reference. GetHashCode mixes the same values, except that it uses only the size of that set.
 * ToString writes every field into one bracketed line of text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace SelbeRel.DeckValidation.Core.Models
{
  public class ValidationErrorInfo : IEquatable<ValidationErrorInfo>
  {
    public uint? CardId { get; }
    public uint? TitleId { get; }
    public int? CompanionId { get; }
    public uint? Quantity { get; }
    public uint? MaxQuantity { get; }
    public uint? MinQuantity { get; }
    public int? DeckLimit { get; }
    public int? ArtId { get; }
    public string? ArtVariant { get; }
    public double? DeckWeight { get; }
    public double? MinDeckWeight { get; }
    public double? MaxDeckWeight { get; }
    public ContextType? MissingContext { get; }
    public HashSet<SelbeRel.Enums.Card.CardType>? CardTypes { get; }
    public uint? AbilityId { get; }
    public uint? AbilityId2 { get; }

    /// <summary>
    /// Every parameter defaults to null, so a caller names only the details its error needs. The
    /// unnamed details remain null and still take part in equality and hashing.
    /// </summary>
    public ValidationErrorInfo(uint? cardId = null,
      uint? titleId = null,
      int? companionId = null,
      uint? quantity = null,
      uint? maxQuantity = null,
      uint? minQuantity = null,
      int? deckLimit = null,
      int? artId = null,
      string? artVariant = null,
      double? deckWeight = null,
      double? minDeckWeight = null,
      double? maxDeckWeight = null,
      ContextType? missingContext = null,
      HashSet<SelbeRel.Enums.Card.CardType>? cardTypes = null,
      uint? abilityId = null,
      uint? abilityId2 = null)
    {
      CardId = cardId;
      TitleId = titleId;
      CompanionId = companionId;
      Quantity = quantity;
      MaxQuantity = maxQuantity;
      MinQuantity = minQuantity;
      DeckLimit = deckLimit;
      ArtId = artId;
      ArtVariant = artVariant;
      DeckWeight = deckWeight;
      MinDeckWeight = minDeckWeight;
      MaxDeckWeight = maxDeckWeight;
      MissingContext = missingContext;
      CardTypes = cardTypes;
      AbilityId = abilityId;
      AbilityId2 = abilityId2;
    }

    public override string ToString()
    {
      // A null set prints as an empty string. Otherwise the members are joined with commas, so a
      // set of two card types prints as two names separated by one comma.
      string cardTypes = CardTypes == null ? string.Empty : string.Join(",", CardTypes);
      return $"[ValidationErrorInfo CardId: {CardId}, TitleId: {TitleId}, Quantity: {Quantity}, CompanionId: {CompanionId}, MinQuantity: {MinQuantity},  MaxQuantity: {MaxQuantity}, DeckLimit: {DeckLimit}, ArtId: {ArtId}, ArtVariant: {ArtVariant}, DeckWeight: {DeckWeight}, MinDeckWeight: {MinDeckWeight}, MaxDeckWeight: {MaxDeckWeight}, MissingContext: {MissingContext}, CardTypes: {cardTypes}, AbilityId: {AbilityId}, AbilityId2: {AbilityId2}]";
    }

    public bool Equals(ValidationErrorInfo? other)
    {
      if (other == null)
        return false;

      if (ReferenceEquals(this, other))
        return true;

      // The three double values go through Nullable.Equals, which is true when both sides are null
      // or both hold equal values. CardTypes matches when both are null, or when both are non-null
      // with the same members in any order.
      return CardId == other.CardId &&
             TitleId == other.TitleId &&
             CompanionId == other.CompanionId &&
             Quantity == other.Quantity &&
             MaxQuantity == other.MaxQuantity &&
             MinQuantity == other.MinQuantity &&
             DeckLimit == other.DeckLimit &&
             ArtId == other.ArtId &&
             ArtVariant == other.ArtVariant &&
             Nullable.Equals(DeckWeight, other.DeckWeight) &&
             Nullable.Equals(MinDeckWeight, other.MinDeckWeight) &&
             Nullable.Equals(MaxDeckWeight, other.MaxDeckWeight) &&
             MissingContext == other.MissingContext &&
             AbilityId == other.AbilityId &&
             AbilityId2 == other.AbilityId2 &&
             (CardTypes == null ? other.CardTypes == null : other.CardTypes != null && CardTypes.SetEquals(other.CardTypes));
    }

    public override bool Equals(object? obj)
    {
      if (obj == null)
        return false;

      if (ReferenceEquals(this, obj))
        return true;

      // The exact runtime type must match, so an instance of a derived type never equals a base
      // instance through this overload.
      if (obj.GetType() != GetType())
        return false;

      return Equals((ValidationErrorInfo)obj);
    }

    public override int GetHashCode()
    {
      var hash = new System.HashCode();
      hash.Add(CardId);
      hash.Add(TitleId);
      hash.Add(CompanionId);
      hash.Add(Quantity);
      hash.Add(MaxQuantity);
      hash.Add(MinQuantity);
      hash.Add(DeckLimit);
      hash.Add(ArtId);
      hash.Add(ArtVariant);
      hash.Add(DeckWeight);
      hash.Add(MinDeckWeight);
      hash.Add(MaxDeckWeight);
      hash.Add(MissingContext);
      // Hashing only the set's count keeps the hash consistent with SetEquals, which ignores
      // member order. As a result, two different sets of the same size hash the same here.
      hash.Add(CardTypes?.Count);
      hash.Add(AbilityId);
      hash.Add(AbilityId2);

      return hash.ToHashCode();
    }
  }
}
