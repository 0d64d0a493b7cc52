/*
 * Contracts that tie the SDK front to its services. The front exposes configuration and
 * authentication. Its per-service properties are nullable, and AddService takes a Service value
 * plus an optional configuration. A factory maps Service values to ICalriRixService instances that
 * can be shut down asynchronously. IHttpResultFactory turns raw HTTP responses into Result values,
 * either a bare success or a deserialized body. The delegates give events Task-returning handlers
 * that also receive a cancellation token.
 */
using CalriRix.Accounts;
using CalriRix.Authentication;
using CalriRix.Config;
using CalriRix.Entitlements;
using CalriRix.Errors;
using CalriRix.Social;
using CalriRix.Wands;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace CalriRix
{
    /// <summary>
    /// The SDK front: configuration, identity and the services added to it.
    /// </summary>
    public interface ICalriRix
    {
        IBaseConfiguration Configuration { get; }
        IAuthManager AuthManager { get; }
        IAccountsService? AccountsService { get; }
        IWandsService? TorrinexWands { get; }
        IEntitlementsService? EntitlementsService { get; }
        ISocialService? SocialService { get; }

        /// <summary>
        /// serviceConfig may be left out, so a service can be added with its default configuration.
        /// </summary>
        void AddService(Service service, IServiceConfiguration? serviceConfig = null);
        void Shutdown();
    }

    public enum Service
    {
        Accounts,
        Wands,
        Entitlements,
        Social
    }

    public interface ICalriRixService
    {
        Task ShutdownService();
    }

    public interface ICalriRixServiceFactory
    {
        /// <summary>
        /// Nullable return: a Service value need not yield an instance.
        /// </summary>
        ICalriRixService? CreateService(Service service);
        ICalriRixService? CreateServiceWithConfig(Service service, IServiceConfiguration? serviceConfig);
    }

    public interface IHttpResultFactory
    {
        Task<Result<Success, Error>> CreateSuccessResult(HttpResponseMessage responseMessage);
        /// <summary>
        /// TValue is limited to reference types, so a missing or unreadable body can be reported as
        /// an Error rather than a default struct.
        /// </summary>
        Task<Result<TValue, Error>> ReadJsonResponse<TValue>(HttpResponseMessage responseMessage) where TValue : class;
    }

    /// <summary>
    /// Event handlers that are awaited; InvokeAsync starts every subscriber and waits for all.
    /// </summary>
    public delegate Task AsyncEventHandler(object sender, EventArgs e, CancellationToken token);

    /// <summary>
    /// The typed form of AsyncEventHandler; TEventArgs must derive from EventArgs.
    /// </summary>
    public delegate Task AsyncEventHandler<TEventArgs>(object sender, TEventArgs e, CancellationToken token) where TEventArgs : EventArgs;
}
