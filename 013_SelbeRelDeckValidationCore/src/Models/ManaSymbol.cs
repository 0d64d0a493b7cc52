/*
 * Mana symbol kinds; None is the enum's default value.
 */
namespace SelbeRel.DeckValidation.Core.Models;

internal enum ManaSymbol
{
    None,

    White,
    Blue,
    Black,
    Red,
    Green,

    Phyrexian,

    Generic,
    X,
    Y,
    TwoGeneric,
    AnyColor,

    Colorless,
    Snow
}
