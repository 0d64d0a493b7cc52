/*
 * Exposes a Dictionary from title id to owned count; as a plain Dictionary, callers can change it.
 */
using System.Collections.Generic;

namespace SharedClientCore.SharedClientCore.Code.Providers
{
  public interface ITitleCountManager
  {
    Dictionary<uint, int> OwnedTitleCounts { get; }
  }
}
