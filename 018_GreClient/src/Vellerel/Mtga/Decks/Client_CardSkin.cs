/*
 * Card skin reference: a 64-bit card id, a CCV string and a 64-bit art id.
 */
namespace Vellerel.Mtga.Decks
{
  public struct Client_CardSkin
  {
    public long GrpId;

    public string CCV;

    public long ArtId;
  }
}
