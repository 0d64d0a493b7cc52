/*
 * Start and end DateTime of a preorder, together with its VoucherId.
 */
using System;

namespace Vellerel.Unification.Models.Mercantile
{
  public class ClientPreorderData
  {
    public DateTime StartTime;
    public DateTime EndTime;
    public string VoucherId;
  }
}
