/*
 * Exposes two System.Version values, DataVersion and GrpVersion.
 */
using System;

namespace Alvivik.Mtga.Cards.Database
{
  public interface IVersionProvider
  {
    Version DataVersion { get; }
    Version GrpVersion { get; }
  }
}
