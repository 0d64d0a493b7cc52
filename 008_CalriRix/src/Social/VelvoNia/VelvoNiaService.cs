using CalriRix.Authentication;
using CalriRix.Errors;
using CalriRix.Helpers;
using CalriRix.Logging;
using CalriRix.Social.VelvoNia.Components;
using CalriRix.Social.VelvoNia.Config;
using CalriRix.Social.VelvoNia.Events;
using Microsoft.IdentityModel.Tokens;
using MQTTnet;
using MQTTnet.Client;
using MQTTnet.Extensions.ManagedClient;
using MQTTnet.Formatter;
using MQTTnet.Packets;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Security;
using System.Text;
using System.Threading.Tasks;

namespace CalriRix.Social.VelvoNia
{
  /// <summary>
  /// MQTT Message Bus instance. Handles all active communication with the servers.
  /// </summary>
  /// <remarks>Wraps a generic MQTT client, providing functionality that's still generic but tailored to the message bus service.</remarks>
  public class VelvoNiaService : IVelvoNiaService
#if UNITY_2019_4_OR_NEWER
  {
#else
      , IAsyncDisposable
  {
#endif
    #region Public Events

    /// <inheritdoc/>
    public event EventHandler? OnConnected;

    /// <inheritdoc/>
    public event EventHandler<ConnectionFailureEventArgs>? OnConnectionFailed;

    /// <inheritdoc/>
    public event EventHandler? OnDisconnected;

    /// <inheritdoc/>
    public event EventHandler<SubscriptionEventArgs>? OnSubscribed;

    /// <inheritdoc/>
    public event EventHandler<UnsubscriptionEventArgs>? OnUnsubscribed;

    /// <inheritdoc/>
    public event EventHandler<MessageReceivedEventArgs>? OnMessageReceived;

    /// <inheritdoc/>
    public event EventHandler<PublishMessageSucceededEventArgs>? OnPublishMessageSucceeded;

    /// <inheritdoc/>
    public event EventHandler<PublishMessageFailedEventArgs>? OnPublishMessageFailed;

    /// <inheritdoc/>
    public event EventHandler<QueuedMessageDroppedEventArgs>? OnQueuedMessageDropped;

    #endregion

    #region Connection Methods

    /// <inheritdoc/>
    public async Task<Result<Success, Error>> StartMaintainedConnectionAsync(string username, string password)
    {
      var mqttClientOptions = CreateBaseMqttClientOptionsBuilder()
        .WithCredentials(new MqttClientCredentials(username, Encoding.UTF8.GetBytes(password)))
        .Build();

      return await StartMaintainedConnectionAsync(mqttClientOptions);
    }

    /// <inheritdoc/>
    public async Task<Result<Success, Error>> StartMaintainedConnectionAsync(string domainId, string accountId, IAccessTokenProvider tokenProvider)
    {
      var mqttClientOptions = CreateBaseMqttClientOptionsBuilder()
        .WithCredentials(new JwtClientCredentials(domainId, accountId, tokenProvider))
        .Build();

      return await StartMaintainedConnectionAsync(mqttClientOptions);
    }

    /// <inheritdoc/>
    public async Task StopMaintainedConnectionAsync(IEnumerable<UserProperty>? userProperties = null)
    {
      if (!_mqttClient.IsConnected)
      {
        if (_mqttClient.IsStarted)
          await _mqttClient.StopAsync();
        return;
      }

      var disconnectOptionsBuilder = new MqttClientDisconnectOptionsBuilder();

      var mqttUserProperties = new List<MqttUserProperty>();
      if (userProperties is not null)
      {
        foreach (var userProperty in userProperties)
          mqttUserProperties.Add(userProperty.ToMqttUserProperty());

        disconnectOptionsBuilder.WithUserProperties(mqttUserProperties);
      }

      await _mqttClient.InternalClient.DisconnectAsync(
        disconnectOptionsBuilder.Build()
      );

      await _mqttClient.StopAsync();
    }
    #endregion

    #region Subscription Methods

    /// <inheritdoc/>
    public async Task<Result<Success, Error>> SubscribeAsync(string topic, QualityOfService qos = QualityOfService.AtMostOnce)
    {
      try
      {
        await _mqttClient.SubscribeAsync(topic, qos.ToMqttQualityOfServiceLevel());

        LogHelper.Logger.Log(_logCategory, LogLevel.Log, $"Northwind Message Bus subscribed to topic '{topic}'");
        OnSubscribed?.Invoke(this, new SubscriptionEventArgs(topic));

        return Success.Default;
      }
      catch (Exception ex)
      {
        return new GenericError($"Failed to subscribe Northwind Message Bus to topic '{topic}': {ex.GetType()}: {ex.Message}");
      }
    }

    public async Task<Result<Success, Error>> SubscribeAsync(ICollection<string> topics, QualityOfService qos = QualityOfService.AtMostOnce)
    {
      string topicString = string.Join(", ", topics);
      try
      {
        var topicFilters = topics.Select(topic =>
          new MqttTopicFilterBuilder()
            .WithTopic(topic)
            .WithQualityOfServiceLevel(qos.ToMqttQualityOfServiceLevel())
            .Build()
          ).ToList();

        await _mqttClient.SubscribeAsync(topicFilters);

        LogHelper.Logger.Log(_logCategory, LogLevel.Log, $"Northwind Message Bus subscribed to topics '{topicString}'");
        if (OnSubscribed is not null)
        {
          foreach (var topic in topics)
            OnSubscribed(this, new SubscriptionEventArgs(topic));
        }

        return Success.Default;
      }
      catch (Exception ex)
      {
        return new GenericError($"Failed to subscribe Northwind Message Bus to topics '{topicString}': {ex.GetType()}: {ex.Message}");
      }
    }

    /// <inheritdoc/>
    public async Task<Result<Success, Error>> UnsubscribeAsync(string topic)
    {
      try
      {
        await _mqttClient.UnsubscribeAsync(topic);

        LogHelper.Logger.Log(_logCategory, LogLevel.Log, $"Northwind Message Bus unsubscribed from topic '{topic}'");
        OnUnsubscribed?.Invoke(this, new UnsubscriptionEventArgs(topic));

        return Success.Default;
      }
      catch (Exception ex)
      {
        return new GenericError($"Failed to unsubscribe Northwind Message Bus from topic '{topic}': {ex.GetType()}: {ex.Message}");
      }
    }

    /// <inheritdoc/>
    public async Task<Result<Success, Error>> UnsubscribeAsync(ICollection<string> topics)
    {
      string topicString = string.Join(", ", topics);
      try
      {
        await _mqttClient.UnsubscribeAsync(topics);

        LogHelper.Logger.Log(_logCategory, LogLevel.Log, $"Northwind Message Bus unsubscribed from the following topics '{topicString}'");
        if (OnUnsubscribed is not null)
        {
          foreach (var topic in topics)
            OnUnsubscribed(this, new UnsubscriptionEventArgs(topic));
        }

        return Success.Default;
      }
      catch (Exception ex)
      {
        return new GenericError($"Failed to unsubscribe Northwind Message Bus from topics '{topicString}': {ex.GetType()}: {ex.Message}");
      }
    }

    #endregion

    #region Message Methods

    public async Task<Result<Message, Error>> QueuePublishMessageAsync(Message message)
    {
      if (message.LocalId == Guid.Empty)
        return new GenericError($"Failed to queue publish message {message.LocalId} for Northwind Message Bus: message has no ID");

      if (string.IsNullOrEmpty(message.Topic))
        return new GenericError($"Failed to queue publish message {message.LocalId} for Northwind Message Bus: message has no topic");

      try
      {
        await _mqttClient.EnqueueAsync(message.ToMqttMessage());
        LogHelper.Logger.Log(_logCategory, LogLevel.Log, $"Queued message {message.LocalId} to be published on topic {message.Topic}");

        return message;
      }

      // If the client has not been connected via StartMaintainedConnection...Async, an InvalidOperationException is thrown
      catch (InvalidOperationException)
      {
        return new GenericError($"Failed to queue publish message {message.LocalId} for Northwind Message Bus: start the connection before publishing messages");
      }

      catch (Exception ex)
      {
        return new GenericError($"Failed to queue publish message {message.LocalId} for Northwind Message Bus: {ex.GetType()}: {ex.Message}");
      }
    }

    #endregion

    #region Disposable

    public async ValueTask DisposeAsync()
    {
      await DisposeAsyncCore().ConfigureAwait(false);
      GC.SuppressFinalize(this);
    }

    protected async ValueTask DisposeAsyncCore()
    {
      await StopMaintainedConnectionAsync();

      RemoveEventCallbacks();

      _mqttClient.Dispose();
    }

    #endregion

    #region Configuration

    public VelvoNiaConfig GetVelvoNiaConfig()
    {
      return new VelvoNiaConfig()
      {
        Url = _config.Url,
        Port = _config.Port,

        ConnectionTimeout = _config.ConnectionTimeout,
        UseWebSockets = _config.UseWebSockets,
        WebSocketPath = _config.WebSocketPath,

        MaxInternalPublishQueueSize = _config.MaxInternalPublishQueueSize,
        MessageOverflowStrategy = _config.MessageOverflowStrategy
      };
    }
    #endregion

    #region Private Utilities

    private readonly string _logCategory = "VelvoNiaService";

    private readonly IManagedMqttClient _mqttClient;
    private readonly VelvoNiaConfig _config;

    /// <summary>
    /// Create an instance of VelvoNiaService
    /// </summary>
    /// <param name="config">Configuration for the service</param>
    public VelvoNiaService(VelvoNiaConfig config)
      : this(new MqttClientFactory().CreateManagedMqttClient(), config) { }

    /// <summary>
    /// Create an instance of VelvoNiaService with a custom <see cref="IManagedMqttClient"/>
    /// </summary>
    /// <param name="mqttClient">MQTT client for the service to use</param>
    /// <param name="config">Configuration for the service</param>
    public VelvoNiaService(IManagedMqttClient mqttClient, VelvoNiaConfig config)
    {
      _mqttClient = mqttClient;
      _config = config;

      AddEventCallbacks();
    }

    private MqttClientOptionsBuilder CreateBaseMqttClientOptionsBuilder()
    {
      var mqttClientOptionsBuilder = new MqttClientOptionsBuilder()
        .WithoutThrowOnNonSuccessfulConnectResponse()
        .WithProtocolVersion(MqttProtocolVersion.V500)
        .WithTlsOptions((tlsOptions) =>
        {
          tlsOptions.WithCertificateValidationHandler((e) =>
          {
            return e.SslPolicyErrors == SslPolicyErrors.None;
          });
        })
        .WithTimeout(_config.ConnectionTimeout);

      if (_config.UseWebSockets)
      {
        mqttClientOptionsBuilder = mqttClientOptionsBuilder
          .WithWebSocketServer(
            (builder) =>
              builder.WithUri($"{_config.Url}:{_config.Port}{_config.WebSocketPath}")
          );
      }
      else
      {
        mqttClientOptionsBuilder = mqttClientOptionsBuilder.WithTcpServer(_config.Url, _config.Port);
      }

      return mqttClientOptionsBuilder;
    }

    private async Task<Result<Success, Error>> StartMaintainedConnectionAsync(MqttClientOptions mqttClientOptions)
    {
      var mqttManagedClientOptions = new ManagedMqttClientOptionsBuilder()
        .WithPendingMessagesOverflowStrategy(_config.MessageOverflowStrategy.ToMqttPendingMessagesOverflowStrategy())
        .WithMaxPendingMessages(_config.MaxInternalPublishQueueSize)
        .WithClientOptions(mqttClientOptions)
        .Build();

      try
      {
        await _mqttClient.StartAsync(mqttManagedClientOptions);

        LogHelper.Logger.Log(_logCategory, LogLevel.Log, $"Started connecting to Northwind Message Bus");
        return Success.Default;
      }

      // Return an error if the client is in a disallowed state (existing connection, disposed, etc.)
      catch (InvalidOperationException)
      {
        return new GenericError("Either already connected to Northwind Message Bus, or the VelvoNiaService instance has been disposed");
      }

      // Return an error if we somehow hit an unexpected exception while trying to connect. Client should handle Connection Failures for timeout and auth errors
      catch (Exception ex)
      {
        return new GenericError($"Failed to start connection to Northwind Message Bus: {ex.GetType()}: {ex.Message}");
      }
    }

    private void AddEventCallbacks()
    {
      _mqttClient.ConnectedAsync += OnConnection;
      _mqttClient.ConnectingFailedAsync += OnConnectionFailure;
      _mqttClient.InternalClient.DisconnectedAsync += OnDisconnection;

      _mqttClient.ApplicationMessageReceivedAsync += OnIncomingMessage;
      _mqttClient.ApplicationMessageProcessedAsync += OnPublishMessageProcessed;
      _mqttClient.ApplicationMessageSkippedAsync += OnPublishMessageDropped;
    }

    private void RemoveEventCallbacks()
    {
      _mqttClient.ConnectedAsync -= OnConnection;
      _mqttClient.ConnectingFailedAsync -= OnConnectionFailure;
      _mqttClient.InternalClient.DisconnectedAsync -= OnDisconnection;

      _mqttClient.ApplicationMessageReceivedAsync -= OnIncomingMessage;
      _mqttClient.ApplicationMessageProcessedAsync -= OnPublishMessageProcessed;
      _mqttClient.ApplicationMessageSkippedAsync -= OnPublishMessageDropped;
    }

    #region Connection Event Callbacks

    private Task OnConnection(MqttClientConnectedEventArgs arg)
    {
      LogHelper.Logger.Log(_logCategory, LogLevel.Log,
        $"Connection to Northwind Message Bus established.\nConnection result code: {arg.ConnectResult.ResultCode}");
      OnConnected?.Invoke(this, arg);
      return Task.CompletedTask;
    }

    private Task OnConnectionFailure(ConnectingFailedEventArgs arg)
    {
      var errorString = $"{arg.ConnectResult?.ResultCode.ToString() ?? arg.Exception.ToString()}";

      LogHelper.Logger.Log(_logCategory, LogLevel.Error, "Failed to connect to Northwind Message Bus: " + errorString);

      switch (arg.ConnectResult?.ResultCode)
      {
        case MqttClientConnectResultCode.BadUserNameOrPassword:
        case MqttClientConnectResultCode.NotAuthorized:
          OnConnectionFailed?.Invoke(this,
              new ConnectionFailureEventArgs(ConnectionFailureReason.InvalidAuth, errorString, arg));
          return Task.CompletedTask;
      }

      switch (arg.Exception)
      {
        case OperationCanceledException:
        case MQTTnet.Exceptions.MqttCommunicationException:
          OnConnectionFailed?.Invoke(this,
              new ConnectionFailureEventArgs(ConnectionFailureReason.Timeout, errorString, arg));
          return Task.CompletedTask;
      }
      OnConnectionFailed?.Invoke(this,
          new ConnectionFailureEventArgs(ConnectionFailureReason.Unknown, errorString, arg));
      return Task.CompletedTask;
    }

    private Task OnDisconnection(MqttClientDisconnectedEventArgs arg)
    {
      LogHelper.Logger.Log(_logCategory, LogLevel.Log, $"Disconnected from Northwind Message Bus: {arg.Reason}");
      OnDisconnected?.Invoke(this, arg);
      return Task.CompletedTask;
    }

    #endregion

    #region Message Event Callbacks

    private Task OnIncomingMessage(MqttApplicationMessageReceivedEventArgs arg)
    {
      Message message;
      MessageReceivedEventArgs messageReceivedEventArgs;
      try
      {
        message = new ManagedMqttApplicationMessageBuilder().WithApplicationMessage(arg.ApplicationMessage).Build().ToVelvoNiaMessage();
      }
      catch (Exception ex)
      {
        arg.ProcessingFailed = true;
        LogHelper.Logger.Log(_logCategory, LogLevel.Error, $"Failed to decode message from the Northwind Message Bus: {ex.GetType()}: {ex.Message}");

        return Task.CompletedTask;
      }

      messageReceivedEventArgs = new MessageReceivedEventArgs(
        arg.ClientId,
        message
      );

      LogHelper.Logger.Log(_logCategory, LogLevel.Log, $"Message {message.LocalId} received from Northwind Message Bus:\n{messageReceivedEventArgs}");
      OnMessageReceived?.Invoke(this, messageReceivedEventArgs);

      return Task.CompletedTask;
    }

    private Task OnPublishMessageProcessed(ApplicationMessageProcessedEventArgs arg)
    {
      var message = arg.ApplicationMessage.ToVelvoNiaMessage();

      // Publishing failed
      if (arg.Exception != null)
      {
        LogHelper.Logger.Log(_logCategory, LogLevel.Error, $"Failed to publish message {message.LocalId}: {arg.Exception}");
        OnPublishMessageFailed?.Invoke(this, new PublishMessageFailedEventArgs(message, arg.Exception, arg));

        return Task.CompletedTask;
      }

      LogHelper.Logger.Log(_logCategory, LogLevel.Log, $"Message {message.LocalId} has been published successfully");
      OnPublishMessageSucceeded?.Invoke(this, new PublishMessageSucceededEventArgs(message, arg));

      return Task.CompletedTask;
    }

    private Task OnPublishMessageDropped(ApplicationMessageSkippedEventArgs arg)
    {
      var message = arg.ApplicationMessage.ToVelvoNiaMessage();

      LogHelper.Logger.Log(_logCategory, LogLevel.Log, $"Dropped message {message.LocalId} from internal publish queue");
      OnQueuedMessageDropped?.Invoke(this, new QueuedMessageDroppedEventArgs(message, arg));

      return Task.CompletedTask;
    }

    #endregion

    #endregion
  }
}
