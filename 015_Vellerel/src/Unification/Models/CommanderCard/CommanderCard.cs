/*
 * Holds one commander candidate: a title id and title, a list of grpIds, a colorless flag and
 * color identities.
 */
using System.Collections.Generic;
using SelbeRel.Enums.Card;

namespace Vellerel.Unification.Models.CommanderCard;

public class CommanderCard
{
    public int titleId;
    public bool isColorless;
    public List<int> grpIds = new List<int>();
    public string title = string.Empty;
    public List<ManaColor> colorIdentities = new List<ManaColor>();
}
