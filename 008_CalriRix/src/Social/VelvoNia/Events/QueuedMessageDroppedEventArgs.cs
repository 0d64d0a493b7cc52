using CalriRix.Social.VelvoNia.Components;
using System;

namespace CalriRix.Social.VelvoNia.Events
{
  /// <summary>
  /// Raised when the managed client skips a pending message, as chosen by MessageOverflowStrategy
  /// once MaxInternalPublishQueueSize messages are waiting.
  /// </summary>
  public class QueuedMessageDroppedEventArgs
  {
    /// <summary>
    /// Richer version of a message including retain, duplicate flag, the user properties and quality of service
    /// </summary>
    public Message Message { get; private set; }

    /// <summary>
    /// This allows the user the access to more advance and debug information about the managed MQTT client.
    /// It could contain as example the MQTTnet Exception status and body with all details.
    /// </summary>
    public EventArgs BaseEventArgs { get; private set; }

    public QueuedMessageDroppedEventArgs(in Message message, EventArgs baseEventArgs)
    {
      Message = message;
      BaseEventArgs = baseEventArgs;
    }
  }
}
