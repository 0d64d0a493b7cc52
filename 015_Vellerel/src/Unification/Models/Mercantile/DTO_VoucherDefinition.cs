/*
 * Defines a voucher by VoucherId and EndTime, with display LocKey and PrefabName, and collation
 * ids given both singly and as a list.
 */
using System;
using System.Collections.Generic;

namespace Vellerel.Unification.Models.Mercantile
{
  public class DTO_VoucherDefinition
  {
    public string               CollationId;
    public List<string>         CollationIds;
    public string               LocKey;
    public DateTime             EndTime;
    public string               PrefabName;
    public string               VoucherId;
  }
}
