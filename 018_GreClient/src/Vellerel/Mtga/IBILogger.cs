/*
 * Sends typed business events through Send or SendViaFrontdoor. The generic constraint requires
 * each payload to implement IClientBusinessEventReq.
 */
using Vellerel.Models.ClientBusinessEvents;

namespace Vellerel.Mtga
{
  public interface IBILogger
  {
    void Send<T>( ClientBusinessEventType businessType, T payload ) where T : IClientBusinessEventReq;
    void SendViaFrontdoor<T>( ClientBusinessEventType businessType, T payload ) where T : IClientBusinessEventReq;
  }
}
