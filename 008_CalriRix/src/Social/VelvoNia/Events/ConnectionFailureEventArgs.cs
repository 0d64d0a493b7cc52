using MQTTnet.Extensions.ManagedClient;
using System;

namespace CalriRix.Social.VelvoNia.Events
{
  public class ConnectionFailureEventArgs : EventArgs
  {

    /// <summary>
    /// Auth result codes are checked before the exception, so a rejected login is InvalidAuth.
    /// Cancellation and communication errors become Timeout, and anything else becomes Unknown.
    /// </summary>
    public ConnectionFailureReason Reason { get; private set; }

    /// <summary>
    /// Relevant logs to provide context to the user, usually didn't set any type to the exception,
    /// we rely on MQTTNet to define it, with an additional hard coded.
    /// </summary>
    public string LogContext { get; private set; }

    /// <summary>
    /// This allows the user the access to more advance and debug information about the managed MQTT client.
    /// It could contain as example the MQTTnet Exception status and body with all details.
    /// </summary>
    public EventArgs BaseEventArgs { get; private set; }

    public ConnectionFailureEventArgs(ConnectionFailureReason reason, string logContext, EventArgs baseEventArgs)
    {
      Reason = reason;
      LogContext = logContext;
      BaseEventArgs = baseEventArgs;
    }
  }
}
