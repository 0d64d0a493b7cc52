// Stand-in for MQTTnet 4's MQTTnet.Extensions.ManagedClient (ManagedMqttClient and its types), which
// is not served for MQTTnet 5. Only the members the project calls, over MQTTnet 5's IMqttClient: a
// connection kept up with reconnects, subscriptions replayed on each connect, and a bounded queue of
// pending messages with an overflow strategy, reporting processed and skipped messages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MQTTnet.Exceptions;
using MQTTnet.Packets;
using MQTTnet.Protocol;
using MQTTnet.Server;

namespace MQTTnet.Extensions.ManagedClient
{
	public interface IManagedMqttClient : IDisposable
	{
		IMqttClient InternalClient { get; }
		bool IsConnected { get; }
		bool IsStarted { get; }
		ManagedMqttClientOptions Options { get; }
		int PendingApplicationMessagesCount { get; }

		event Func<MqttClientConnectedEventArgs, Task> ConnectedAsync;
		event Func<ConnectingFailedEventArgs, Task> ConnectingFailedAsync;
		event Func<MqttApplicationMessageReceivedEventArgs, Task> ApplicationMessageReceivedAsync;
		event Func<ApplicationMessageProcessedEventArgs, Task> ApplicationMessageProcessedAsync;
		event Func<ApplicationMessageSkippedEventArgs, Task> ApplicationMessageSkippedAsync;

		Task StartAsync(ManagedMqttClientOptions options);
		Task StopAsync();
		Task EnqueueAsync(ManagedMqttApplicationMessage applicationMessage);
		Task SubscribeAsync(ICollection<MqttTopicFilter> topicFilters);
		Task UnsubscribeAsync(ICollection<string> topics);
	}

	public sealed class ManagedMqttClientOptions
	{
		public MqttClientOptions ClientOptions { get; set; }
		public TimeSpan AutoReconnectDelay { get; set; } = TimeSpan.FromSeconds(5);
		public int MaxPendingMessages { get; set; } = int.MaxValue;
		public MqttPendingMessagesOverflowStrategy PendingMessagesOverflowStrategy { get; set; } = MqttPendingMessagesOverflowStrategy.DropNewMessage;
	}

	public sealed class ManagedMqttClientOptionsBuilder
	{
		private readonly ManagedMqttClientOptions _options = new ManagedMqttClientOptions();

		public ManagedMqttClientOptionsBuilder WithClientOptions(MqttClientOptions options)
		{
			_options.ClientOptions = options;
			return this;
		}

		public ManagedMqttClientOptionsBuilder WithAutoReconnectDelay(TimeSpan delay)
		{
			_options.AutoReconnectDelay = delay;
			return this;
		}

		public ManagedMqttClientOptionsBuilder WithMaxPendingMessages(int value)
		{
			_options.MaxPendingMessages = value;
			return this;
		}

		public ManagedMqttClientOptionsBuilder WithPendingMessagesOverflowStrategy(MqttPendingMessagesOverflowStrategy value)
		{
			_options.PendingMessagesOverflowStrategy = value;
			return this;
		}

		public ManagedMqttClientOptions Build()
		{
			if (_options.ClientOptions == null)
			{
				throw new InvalidOperationException("The client options are not set.");
			}
			return _options;
		}
	}

	public sealed class ManagedMqttApplicationMessage
	{
		public Guid Id { get; set; } = Guid.NewGuid();
		public MqttApplicationMessage ApplicationMessage { get; set; }
	}

	public sealed class ManagedMqttApplicationMessageBuilder
	{
		private Guid _id = Guid.NewGuid();
		private MqttApplicationMessage _applicationMessage;

		public ManagedMqttApplicationMessageBuilder WithId(Guid id)
		{
			_id = id;
			return this;
		}

		public ManagedMqttApplicationMessageBuilder WithApplicationMessage(MqttApplicationMessage applicationMessage)
		{
			_applicationMessage = applicationMessage;
			return this;
		}

		public ManagedMqttApplicationMessage Build()
		{
			if (_applicationMessage == null)
			{
				throw new InvalidOperationException("The application message is not set.");
			}
			return new ManagedMqttApplicationMessage { Id = _id, ApplicationMessage = _applicationMessage };
		}
	}

	public sealed class ConnectingFailedEventArgs : EventArgs
	{
		public ConnectingFailedEventArgs(MqttClientConnectResult connectResult, Exception exception)
		{
			ConnectResult = connectResult;
			Exception = exception;
		}

		public MqttClientConnectResult ConnectResult { get; }
		public Exception Exception { get; }
	}

	public sealed class ApplicationMessageProcessedEventArgs : EventArgs
	{
		public ApplicationMessageProcessedEventArgs(ManagedMqttApplicationMessage applicationMessage, Exception exception)
		{
			ApplicationMessage = applicationMessage;
			Exception = exception;
		}

		public ManagedMqttApplicationMessage ApplicationMessage { get; }
		public Exception Exception { get; }
	}

	public sealed class ApplicationMessageSkippedEventArgs : EventArgs
	{
		public ApplicationMessageSkippedEventArgs(ManagedMqttApplicationMessage applicationMessage)
		{
			ApplicationMessage = applicationMessage;
		}

		public ManagedMqttApplicationMessage ApplicationMessage { get; }
	}

	public static class ManagedMqttClientExtensions
	{
		public static IManagedMqttClient CreateManagedMqttClient(this MqttClientFactory factory)
		{
			return new ManagedMqttClient(factory.CreateMqttClient());
		}

		/// <summary>
		/// MQTTnet 5's ConnectAsync already hands a refused connect back as its result instead of
		/// throwing, which is what this option chose in version 4.
		/// </summary>
		public static MqttClientOptionsBuilder WithoutThrowOnNonSuccessfulConnectResponse(this MqttClientOptionsBuilder builder)
		{
			return builder;
		}

		public static Task SubscribeAsync(this IManagedMqttClient client, string topic, MqttQualityOfServiceLevel qualityOfServiceLevel = MqttQualityOfServiceLevel.AtMostOnce)
		{
			return client.SubscribeAsync(new List<MqttTopicFilter> { new MqttTopicFilterBuilder().WithTopic(topic).WithQualityOfServiceLevel(qualityOfServiceLevel).Build() });
		}

		public static Task UnsubscribeAsync(this IManagedMqttClient client, string topic)
		{
			return client.UnsubscribeAsync(new List<string> { topic });
		}
	}

	public sealed class ManagedMqttClient : IManagedMqttClient
	{
		private readonly IMqttClient _client;
		private readonly LinkedList<ManagedMqttApplicationMessage> _pending = new LinkedList<ManagedMqttApplicationMessage>();
		private readonly Dictionary<string, MqttTopicFilter> _subscriptions = new Dictionary<string, MqttTopicFilter>();
		private readonly SemaphoreSlim _wake = new SemaphoreSlim(0);
		private CancellationTokenSource _stop;
		private Task _maintainer;
		private bool _disposed;

		public ManagedMqttClient(IMqttClient client)
		{
			_client = client;
			_client.ConnectedAsync += e => Raise(ConnectedAsync, e);
			_client.ApplicationMessageReceivedAsync += e => Raise(ApplicationMessageReceivedAsync, e);
		}

		public IMqttClient InternalClient => _client;
		public bool IsConnected => _client.IsConnected;
		public bool IsStarted => _stop != null;
		public ManagedMqttClientOptions Options { get; private set; }

		public int PendingApplicationMessagesCount
		{
			get
			{
				lock (_pending)
				{
					return _pending.Count;
				}
			}
		}

		public event Func<MqttClientConnectedEventArgs, Task> ConnectedAsync;
		public event Func<ConnectingFailedEventArgs, Task> ConnectingFailedAsync;
		public event Func<MqttApplicationMessageReceivedEventArgs, Task> ApplicationMessageReceivedAsync;
		public event Func<ApplicationMessageProcessedEventArgs, Task> ApplicationMessageProcessedAsync;
		public event Func<ApplicationMessageSkippedEventArgs, Task> ApplicationMessageSkippedAsync;

		public Task StartAsync(ManagedMqttClientOptions options)
		{
			ThrowIfDisposed();
			if (options?.ClientOptions == null)
			{
				throw new ArgumentNullException(nameof(options));
			}
			if (_stop != null)
			{
				throw new InvalidOperationException("The managed client is already started.");
			}

			Options = options;
			_stop = new CancellationTokenSource();
			var token = _stop.Token;
			_maintainer = Task.Run(() => MaintainConnectionAsync(token));
			return Task.CompletedTask;
		}

		public async Task StopAsync()
		{
			var stop = _stop;
			if (stop == null)
			{
				return;
			}
			_stop = null;
			stop.Cancel();
			try
			{
				await _maintainer.ConfigureAwait(false);
			}
			catch (OperationCanceledException)
			{
			}
			if (_client.IsConnected)
			{
				await _client.DisconnectAsync(new MqttClientDisconnectOptionsBuilder().Build()).ConfigureAwait(false);
			}
			stop.Dispose();
		}

		public async Task EnqueueAsync(ManagedMqttApplicationMessage applicationMessage)
		{
			ThrowIfDisposed();
			if (applicationMessage == null)
			{
				throw new ArgumentNullException(nameof(applicationMessage));
			}
			if (Options == null)
			{
				throw new InvalidOperationException("Call StartAsync before publishing messages.");
			}

			ManagedMqttApplicationMessage skipped = null;
			lock (_pending)
			{
				if (_pending.Count >= Options.MaxPendingMessages)
				{
					if (Options.PendingMessagesOverflowStrategy == MqttPendingMessagesOverflowStrategy.DropNewMessage)
					{
						skipped = applicationMessage;
					}
					else
					{
						skipped = _pending.First.Value;
						_pending.RemoveFirst();
					}
				}
				if (skipped != applicationMessage)
				{
					_pending.AddLast(applicationMessage);
				}
			}

			if (skipped != null)
			{
				await Raise(ApplicationMessageSkippedAsync, new ApplicationMessageSkippedEventArgs(skipped)).ConfigureAwait(false);
			}
			_wake.Release();
		}

		/// <summary>
		/// Kept for every later connect; sent at once when connected, else on the next connect.
		/// </summary>
		public async Task SubscribeAsync(ICollection<MqttTopicFilter> topicFilters)
		{
			ThrowIfDisposed();
			lock (_subscriptions)
			{
				foreach (var filter in topicFilters)
				{
					_subscriptions[filter.Topic] = filter;
				}
			}
			// Unlike MQTTnet 4, whose SubscribeAsync only stores the filters and wakes its
			// maintaining loop, this stub awaits the subscribe itself. MQTTnet 4 returns before
			// the broker answers and reports failures through
			// SynchronizingSubscriptionsFailedAsync, while here any exception from the subscribe
			// reaches the caller.
			if (_client.IsConnected)
			{
				await SendSubscriptionsAsync(topicFilters, CancellationToken.None).ConfigureAwait(false);
			}
		}

		public async Task UnsubscribeAsync(ICollection<string> topics)
		{
			ThrowIfDisposed();
			lock (_subscriptions)
			{
				foreach (var topic in topics)
				{
					_subscriptions.Remove(topic);
				}
			}
			// MQTTnet 4 only records the removal for its maintaining loop to send, whereas this
			// stub sends the unsubscribe and awaits it within the call, so its exception reaches
			// the caller.
			if (_client.IsConnected)
			{
				var builder = new MqttClientUnsubscribeOptionsBuilder();
				foreach (var topic in topics)
				{
					builder.WithTopicFilter(topic);
				}
				await _client.UnsubscribeAsync(builder.Build()).ConfigureAwait(false);
			}
		}

		public void Dispose()
		{
			if (_disposed)
			{
				return;
			}
			_disposed = true;
			_stop?.Cancel();
			_client.Dispose();
			_wake.Dispose();
		}

		private async Task MaintainConnectionAsync(CancellationToken token)
		{
			while (!token.IsCancellationRequested)
			{
				if (!_client.IsConnected && !await TryConnectAsync(token).ConfigureAwait(false))
				{
					await Task.Delay(Options.AutoReconnectDelay, token).ConfigureAwait(false);
					continue;
				}

				await PublishPendingAsync(token).ConfigureAwait(false);
				// Woken by a new message; the timeout lets a dropped connection be noticed.
				await _wake.WaitAsync(TimeSpan.FromSeconds(1), token).ConfigureAwait(false);
			}
		}

		private async Task<bool> TryConnectAsync(CancellationToken token)
		{
			try
			{
				var result = await _client.ConnectAsync(Options.ClientOptions, token).ConfigureAwait(false);
				if (result.ResultCode != MqttClientConnectResultCode.Success)
				{
					await Raise(ConnectingFailedAsync, new ConnectingFailedEventArgs(result, null)).ConfigureAwait(false);
					return false;
				}

				MqttTopicFilter[] subscriptions;
				lock (_subscriptions)
				{
					subscriptions = _subscriptions.Values.ToArray();
				}
				if (subscriptions.Length > 0)
				{
					await SendSubscriptionsAsync(subscriptions, token).ConfigureAwait(false);
				}
				return true;
			}
			catch (OperationCanceledException) when (token.IsCancellationRequested)
			{
				throw;
			}
			catch (Exception exception)
			{
				await Raise(ConnectingFailedAsync, new ConnectingFailedEventArgs(null, exception)).ConfigureAwait(false);
				return false;
			}
		}

		private Task SendSubscriptionsAsync(IEnumerable<MqttTopicFilter> topicFilters, CancellationToken token)
		{
			var builder = new MqttClientSubscribeOptionsBuilder();
			foreach (var filter in topicFilters)
			{
				builder.WithTopicFilter(filter);
			}
			return _client.SubscribeAsync(builder.Build(), token);
		}

		private async Task PublishPendingAsync(CancellationToken token)
		{
			while (_client.IsConnected && !token.IsCancellationRequested)
			{
				ManagedMqttApplicationMessage message;
				lock (_pending)
				{
					if (_pending.Count == 0)
					{
						return;
					}
					message = _pending.First.Value;
				}

				Exception failure = null;
				try
				{
					await _client.PublishAsync(message.ApplicationMessage, token).ConfigureAwait(false);
				}
				catch (MqttCommunicationException)
				{
					// The connection broke: the message stays first in the queue for the next connect.
					return;
				}
				catch (OperationCanceledException) when (token.IsCancellationRequested)
				{
					return;
				}
				catch (Exception exception)
				{
					failure = exception;
				}

				lock (_pending)
				{
					_pending.Remove(message);
				}
				await Raise(ApplicationMessageProcessedAsync, new ApplicationMessageProcessedEventArgs(message, failure)).ConfigureAwait(false);
			}
		}

		private static Task Raise<T>(Func<T, Task> handler, T args)
		{
			return handler == null ? Task.CompletedTask : Task.WhenAll(handler.GetInvocationList().Cast<Func<T, Task>>().Select(h => h(args)));
		}

		private void ThrowIfDisposed()
		{
			if (_disposed)
			{
				throw new ObjectDisposedException(nameof(ManagedMqttClient));
			}
		}
	}
}
