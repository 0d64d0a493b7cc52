using System.Collections.Generic;
using System.Linq;
using SelbeRel.Enums.Card;

namespace Vellerel.Unification.Models.CommanderCard;

/// <summary>
/// The chosen commanders with the colour identity made from all of them together.
/// </summary>
public class CommanderValidationInfo
{
    public readonly List<CommanderCard> commanders;
    public readonly List<ManaColor> combinedColorIdentity;

    /// <summary>
    /// If all of the chosen commander cards are colorless, we need to choose one basic land type for the deck to be constructed from and lock the deck to that.
    /// </summary>
    public ManaColor lockedBasicLandForColorlessCommanders;

    /// <summary>
    /// If all of the chosen commander cards are colorless, this returns <c>true</c>.
    /// Else, returns <c>false</c>.
    /// </summary>
    public bool areAllCommandersColorless => combinedColorIdentity.Count == 0 || (combinedColorIdentity.Count == 1 && combinedColorIdentity[0] == ManaColor.Colorless);

    public CommanderValidationInfo()
    {
        commanders         = new List<CommanderCard>();
        combinedColorIdentity = new List<ManaColor>();
    }
}
