using CalriRix.Social.VelvoNia.Components;
using System;

namespace CalriRix.Social.VelvoNia.Events
{
  /// <summary>
  /// Raised when the managed client finishes a queued message with an exception. Each processed
  /// message yields either this or PublishMessageSucceededEventArgs, never both, so handle both.
  /// </summary>
  public class PublishMessageFailedEventArgs
  {
    /// <summary>
    /// Richer version of a message including retain, duplicate flag, the user properties and quality of service
    /// </summary>
    public Message Message { get; private set; }

    /// <summary>
    /// If an exception is thrown, we set the type and return it into our event.
    /// </summary>
    public Exception Exception { get; private set; }

    /// <summary>
    /// This allows the user the access to more advance and debug information about the managed MQTT client.
    /// It could contain as example the MQTTnet Exception status and body with all details.
    /// </summary>
    public EventArgs BaseEventArgs { get; private set; }

    public PublishMessageFailedEventArgs(in Message message, Exception exception, EventArgs baseEventArgs)
    {
      Message = message;
      Exception = exception;
      BaseEventArgs = baseEventArgs;
    }
  }
}
