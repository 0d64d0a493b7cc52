/*
 * Supplies deck names as a single enumerable sequence.
 */
using System.Collections.Generic;

namespace Vellerel.EVVAVEX.DeckManager
{
  public interface IDeckNameProvider
  {
    IEnumerable<string> GetAllDeckNames();
  }
}
