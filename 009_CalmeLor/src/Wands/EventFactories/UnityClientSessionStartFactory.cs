using CalriRix.Wands.EventFactories;


namespace CalmeLor.Wands.EventFactories;

public class UnityClientSessionStartFactory : IClientSessionStartFactory
{
    /// <summary>
    /// clientSessionID is not used, so the event is filled only by TorrinexWandsEvents.
    /// </summary>
    public CalriRix.Wands.EventData_ClientSessionStart Create(string clientSessionID)
    {
        var clientSessionStart = new CalriRix.Wands.EventData_ClientSessionStart();
        TorrinexWandsEvents.PopulateClientSessionStartEvent(clientSessionStart);
        return clientSessionStart;
    }
}
