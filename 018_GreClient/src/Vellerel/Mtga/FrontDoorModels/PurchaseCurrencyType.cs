/*
 * Purchase currencies with fixed values from 0 to 10, where 10 is Voucher, unlike
 * Client_PurchaseCurrencyType, which has no member at 10.
 */
namespace Vellerel.Mtga.FrontDoorModels
{
  public enum PurchaseCurrencyType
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
    Voucher = 10
  }
}
