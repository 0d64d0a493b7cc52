using CalriRix.Social.VelvoNia.Components;
using System;

namespace CalriRix.Social.VelvoNia.Events
{
  /// <summary>
  /// Raised when the managed client processed a queued message without an exception. BaseEventArgs
  /// holds the client's processed-message arguments for debugging.
  /// </summary>
  public class PublishMessageSucceededEventArgs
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

    public PublishMessageSucceededEventArgs(in Message message, EventArgs baseEventArgs)
    {
      Message = message;
      BaseEventArgs = baseEventArgs;
    }
  }
}
