/*
 * Carries the topic that was unsubscribed from to event handlers.
 */
using System;

namespace CalriRix.Social.VelvoNia.Events
{
  public class UnsubscriptionEventArgs : EventArgs
  {
    public string Topic;

    public UnsubscriptionEventArgs(string topic)
    {
      Topic = topic;
    }
  }
}
