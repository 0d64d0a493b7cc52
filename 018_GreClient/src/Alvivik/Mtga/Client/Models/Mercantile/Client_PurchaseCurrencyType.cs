/*
 * Purchase currencies with explicit values, so the numbers stay fixed even if members move.
 * PurchaseCurrencyType uses the same numbers from 0 to 9 but assigns 10 to Voucher.
 */
namespace Alvivik.Mtga.Client.Models.Mercantile
{
  public enum Client_PurchaseCurrencyType
  {
    None = 0,
    RMT = 1,
    Gold = 2,
    Gem = 3,
    wcCommon = 4,
    wcUncommon = 5,
    wcRare = 6,
    wcMythicRare = 7,
    SealedToken = 8,
    DraftToken = 9,

    // Skip token 10 because voucher was deleted
    Ticket = 11,
    CustomToken = 12
  }
}
