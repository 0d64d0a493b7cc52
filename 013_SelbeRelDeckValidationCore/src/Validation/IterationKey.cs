using System.Runtime.CompilerServices;
using SelbeRel.Enums.Deck;

namespace SelbeRel.DeckValidation.Core.Validation;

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
