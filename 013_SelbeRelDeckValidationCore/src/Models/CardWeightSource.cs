namespace SelbeRel.DeckValidation.Core.Models;

/// <summary>
/// Resolves the base weight for a card given its format, grpId, and whether it is in the command zone.
/// </summary>
public delegate double CardWeightSource(string format, uint grpId, bool inCommandZone);
