/*
 * Declares a maintained messaging connection. It starts either with a username and password or
 * with a domain ID, account ID and access-token provider, and stops with optional user properties.
 * Callers subscribe to or unsubscribe from one topic or a collection, and queue messages for
 * publishing, which returns the Message. Publish success or failure, drops of queued messages,
 * subscription changes and connection state are reported by events.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CalriRix.Authentication;
using CalriRix.Errors;
using CalriRix.Social.VelvoNia.Components;
using CalriRix.Social.VelvoNia.Events;

namespace CalriRix.Social.VelvoNia
{
    public interface IVelvoNiaService
    {
        event EventHandler OnConnected;
        event EventHandler<ConnectionFailureEventArgs> OnConnectionFailed;
        event EventHandler OnDisconnected;
        event EventHandler<SubscriptionEventArgs> OnSubscribed;
        event EventHandler<UnsubscriptionEventArgs> OnUnsubscribed;
        event EventHandler<MessageReceivedEventArgs> OnMessageReceived;
        event EventHandler<PublishMessageSucceededEventArgs> OnPublishMessageSucceeded;
        event EventHandler<PublishMessageFailedEventArgs> OnPublishMessageFailed;
        event EventHandler<QueuedMessageDroppedEventArgs> OnQueuedMessageDropped;

        Task<Result<Success, Error>> StartMaintainedConnectionAsync(string username, string password);

        Task<Result<Success, Error>> StartMaintainedConnectionAsync(
            string domainId, 
            string accountId, 
            IAccessTokenProvider tokenProvider);

        Task StopMaintainedConnectionAsync(IEnumerable<UserProperty>? userProperties = null);
        Task<Result<Success, Error>> SubscribeAsync(string topic, QualityOfService qos);
        Task<Result<Success, Error>> SubscribeAsync(ICollection<string> topics, QualityOfService qos);
        Task<Result<Success, Error>> UnsubscribeAsync(string topic);
        Task<Result<Success, Error>> UnsubscribeAsync(ICollection<string> topics);
        Task<Result<Message, Error>> QueuePublishMessageAsync(Message message);
    }
}
