using CalriRix.Social.VelvoNia.Components;
using System;

namespace CalriRix.Social.VelvoNia.Events
{
  /// <summary>
  /// Raised only after the incoming message decoded; a message that fails to decode is logged and
  /// never reaches this event.
  /// </summary>
  public class MessageReceivedEventArgs : EventArgs
  {
    /// <summary>
    /// Richer version of a message including retain, duplicate flag, the user properties and quality of service
    /// </summary>
    public Message Message { get; private set; }

    /// <summary>
    /// Identifies the client associated with the event
    /// </summary>
    public string ClientId { get; private set; }

    public MessageReceivedEventArgs(string clientId, in Message message)
    {
      ClientId = clientId;
      Message = message;
    }
    public override string ToString()
    {
      return $"ClientId: {ClientId}\nMessage: {Message}";
    }
  }
}
