using System.Runtime.CompilerServices;
using SelbeRel.Enums.Deck;

namespace SelbeRel.DeckValidation.Core.Interfaces;

/// <summary>
/// Marker for the key a pass runs once per; public so callers can see keys, while the key structs
/// themselves keep non-public constructors.
/// </summary>
public interface IIterationKey
{
}

/// <summary>
/// Key for passes that run once per deck pile.
/// </summary>
internal interface IIterationKeyWithPile : IIterationKey
{
	internal DeckPile Pile { get; }
}

/// <summary>
/// Key for passes that run once per card within a pile.
/// </summary>
internal interface IIterationKeyWithPileAndCard : IIterationKeyWithPile, IIterationKey
{
	internal int CardIndex { get; }
}
