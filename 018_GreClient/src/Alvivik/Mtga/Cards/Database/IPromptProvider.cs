/*
 * Maps int prompt ids to uint loc ids and enumerates the known prompt ids.
 */
using System.Collections.Generic;

namespace Alvivik.Mtga.Cards.Database
{
  public interface IPromptProvider
  {
    uint GetLocId( int promptId );
    IEnumerable<int> GetPromptIds();
  }
}
