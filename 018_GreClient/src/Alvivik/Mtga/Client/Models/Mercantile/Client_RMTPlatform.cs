/*
 * Payment platforms numbered from 1, so zero matches no named member.
 */
namespace Alvivik.Mtga.Client.Models.Mercantile
{
  public enum Client_RMTPlatform
  {
    Xsolla = 1,
    Apple,
    Android,
    Tencent,
    Steam
  }
}
