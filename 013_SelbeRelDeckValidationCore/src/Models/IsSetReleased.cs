using SelbeRel.Content.Loading.Grpd.Models;

namespace SelbeRel.DeckValidation.Core.Models;

/// <summary>
/// A function which takes a card and tells whether its set is released.
/// </summary>
public delegate bool IsSetReleased(ICardInfo setCode);
