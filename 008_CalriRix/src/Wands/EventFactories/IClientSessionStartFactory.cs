/*
 * Builds the client-session-start event from a client session ID.
 */
namespace CalriRix.Wands.EventFactories
{
    public interface IClientSessionStartFactory
    {
        EventData_ClientSessionStart Create(string clientSessionID);
    }
}
