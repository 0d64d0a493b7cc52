/*
 * Has no fields; sending it needs no arguments.
 */
using SelbeRel.Enums.Deck;
using Vellerel.Unification.Models.Deck;

namespace Vellerel.Unification.Models.FrontDoor;

public class GetFormatsReq
{
}
