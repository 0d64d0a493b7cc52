/*
 * Carries the topic of a successful subscription to event handlers.
 */
using System;

namespace CalriRix.Social.VelvoNia.Events
{
  public class SubscriptionEventArgs : EventArgs
  {
    public string Topic;

    public SubscriptionEventArgs(string topic)
    {
      Topic = topic;
    }
  }
}
