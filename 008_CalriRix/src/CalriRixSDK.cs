/*
 * Builds the SDK entry point from a configuration. A token manager, auth manager and per-service
 * HTTP error factories are created up front, while the accounts, wands, entitlements and social
 * services are created only when AddService asks for them. Each added service goes into the SDK's
 * registry and into a mediator. The mediator subscribes to the accounts service's events and
 * forwards them to whatever wands and social services are registered when each event fires. On an
 * expired bearer token the error factory revokes access, logs out or clears tokens through the
 * SDK, then still returns the error. Shutdown stops the registered services and then disposes what
 * the SDK owns.
 */
using CalriRix.Accounts;
using CalriRix.Authentication;
using CalriRix.Config;
using CalriRix.Entitlements;
using CalriRix.Helpers;
using CalriRix.Social;
using CalriRix.Wands;
using CalriRix.Wands.Config;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace CalriRix
{
    /// <summary>
    /// One instance holds at most one service of each kind at a time; adding a kind again replaces
    /// the previous instance.
    /// </summary>
    public class CalriRixSDK : ICalriRix
    {
        private readonly IBaseConfiguration _config;
        private readonly IAuthManager _authManager;
        private readonly ITokenManager _tokenManager;
        /// <summary>
        /// Only the token manager built by the first constructor is added here. Dependencies passed
        /// to the second constructor are never disposed by Shutdown.
        /// </summary>
        private readonly List<IDisposable> _dispoableServices = new List<IDisposable>();
        /// <summary>
        /// Keyed by service kind, so each kind has one live entry. AddService reads the old entry
        /// before overwriting it so it can shut that instance down.
        /// </summary>
        private readonly IDictionary<Service, ICalriRixService> _registeredServices = new Dictionary<Service, ICalriRixService>();

        /// <summary>
        /// Keeps its own service map, filled alongside _registeredServices by AddService, so event
        /// forwarding sees the same set of services.
        /// </summary>
        private readonly CalriRixServiceMediator _mediator = new CalriRixServiceMediator();
        private readonly IJwtTokenReader _jwtTokenReader = new JwtTokenReader();
        private readonly CalriRixServiceFactory _serviceFactory;
        private readonly HttpErrorFactoryProvider _errorFactoryProvider;

        /// <summary>
        /// These typed fields stay null until AddService is called for their kind, which is why the
        /// public properties below are nullable.
        /// </summary>
        private AccountsService? _accountsService;
        private TorrinexWands? _torrinexWands;
        private EntitlementsService? _entitlementsService;
        private ISocialService? _socialService;

        public IBaseConfiguration Configuration => _config;

        public IAuthManager AuthManager => _authManager;

        internal ITokenManager TokenManager => _tokenManager;

        internal CalriRixServiceMediator ServiceMediator => _mediator;

        /// <summary>
        /// The error factory provider must be created before the token manager, because
        /// CreateTokenManager asks it for the Accounts error factory.
        /// </summary>
        public CalriRixSDK(IBaseConfiguration configuration)
        {
            _config = configuration ?? throw new ArgumentNullException(nameof(configuration), "A configuration is required to initialize the CalriRixSDK object.");
            _errorFactoryProvider = CreateErrorFactoryProvider();
            var _tm = CreateTokenManager(_config);
            _tokenManager = _tm;
            // Listed for disposal so Shutdown disposes the token manager after every service has
            // been stopped.
            _dispoableServices.Add(_tm);

            _authManager = new AuthManager(_tokenManager, _jwtTokenReader);

            _serviceFactory = new CalriRixServiceFactory(_config, _tokenManager, _authManager, _jwtTokenReader, _errorFactoryProvider);

            if (_config.Logger != null)
            {
                LogHelper.SetLogger(_config.Logger);
            }

            //services get created on demand
        }

        /// <summary>
        /// Uses the supplied managers and reader as given, with no null checks. The token manager
        /// gets no refresher here and is not added to the disposal list, so its lifetime stays with
        /// the caller.
        /// </summary>
        public CalriRixSDK(IBaseConfiguration configuration, IAuthManager authManager, ITokenManager tokenManager, IJwtTokenReader jwtTokenReader)
        {
            _config = configuration ?? throw new ArgumentNullException(nameof(configuration), "A configuration is required to initialize the CalriRixSDK object.");

            _errorFactoryProvider = CreateErrorFactoryProvider();
            _authManager = authManager;
            _tokenManager = tokenManager;
            _jwtTokenReader = jwtTokenReader;

            _serviceFactory = new CalriRixServiceFactory(_config, _tokenManager, _authManager, _jwtTokenReader, _errorFactoryProvider);

            if (_config.Logger != null)
            {
                LogHelper.SetLogger(_config.Logger);
            }

            //services get created on demand
        }

        public IAccountsService? AccountsService => _accountsService;

        public IWandsService? TorrinexWands => _torrinexWands;

        public IEntitlementsService? EntitlementsService => _entitlementsService;

        public ISocialService? SocialService => _socialService;

        /// <summary>
        /// Creates a fresh instance on every call, even for a kind already added. The registry and
        /// mediator are pointed at the new instance before the old one is shut down. Example:
        /// calling AddService(Service.Wands) twice builds a second TorrinexWands, registers it,
        /// then calls ShutdownService on the first.
        /// </summary>
        public void AddService(Service service, IServiceConfiguration? serviceConfig = null)
        {
            // Looked up before the switch, since the switch overwrites this entry.
            var alreadyRegistered = _registeredServices.TryGetValue(service, out var existingService);

            switch (service)
            {
                case Service.Accounts:
                    _accountsService = _serviceFactory.CreateAccountsService();
                    _registeredServices[service] = _accountsService;
                    _mediator.AddAccounts(_accountsService);
                    break;
                case Service.Wands:
                    // A serviceConfig that is not an IWandsServiceConfig is ignored, and the
                    // default wands configuration is used instead.
                    _torrinexWands = serviceConfig is IWandsServiceConfig torrinexWandsConfig ? _serviceFactory.CreateWandsWithConfig(torrinexWandsConfig) : _serviceFactory.CreateWandsService();
                    _registeredServices[service] = _torrinexWands;
                    _mediator.AddWands(_torrinexWands);
                    break;
                case Service.Entitlements:
                    _entitlementsService = _serviceFactory.CreateEntitlementsService();
                    if (_entitlementsService != null)
                    {
                        _registeredServices[service] = _entitlementsService;
                        _mediator.AddEntitlements(_entitlementsService);
                    }
                    break;
                case Service.Social:
                    _socialService = _serviceFactory.CreateSocialService();
                    _registeredServices[service] = _socialService;
                    _mediator.AddSocial(_socialService);
                    break;
            }

            // Shutting down the previous instance last means the mediator never points at a
            // service that has already stopped.
            if (alreadyRegistered)
            {
                existingService?.ShutdownService();
            }
        }

        /// <summary>
        /// Services are stopped before the token manager is disposed. Neither list is cleared, so
        /// calling Shutdown again repeats every ShutdownService and Dispose call.
        /// </summary>
        public void Shutdown()
        {
            foreach (var keyValuePair in _registeredServices)
            {
                keyValuePair.Value.ShutdownService();
            }

            foreach (var disposableService in _dispoableServices)
            {
                disposableService.Dispose();
            }
        }

        /// <summary>
        /// The refresher reports HTTP failures through the Accounts error factory, so an expired
        /// token during a refresh follows the same handling as an Accounts request.
        /// </summary>
        private TokenManager CreateTokenManager(IBaseConfiguration config)
        {

            var tokenManager = new TokenManager(config, _jwtTokenReader);
            var httpResultFactory = new HttpResultFactory(_errorFactoryProvider.GetErrorFactory(Service.Accounts));
            var tokenRefresher = new WASTokenRefresher(config, httpResultFactory);

            tokenManager.SetTokenRefresher(tokenRefresher);

            return tokenManager;
        }

        /// <summary>
        /// The default factory keeps a reference to this SDK so it can later reach AccountsService
        /// and TokenManager when a response reports an expired token.
        /// </summary>
        private HttpErrorFactoryProvider CreateErrorFactoryProvider()
        {
            var defaultErrorFactory = new HttpErrorFactory(this);
            return new HttpErrorFactoryProvider(defaultErrorFactory);
        }
    }


    /// <summary>
    /// Every service it builds shares the same configuration and token manager. Each service that
    /// makes HTTP calls gets an HttpResultFactory bound to the error factory resolved for its own
    /// service kind at creation time.
    /// </summary>
    internal class CalriRixServiceFactory : ICalriRixServiceFactory
    {
        private readonly IBaseConfiguration _configuration;
        private readonly IAuthManager _authManager;
        private readonly ITokenManager _tokenManager;
        private readonly IJwtTokenReader _jwtTokenReader;
        private readonly HttpErrorFactoryProvider _errorFactoryProvider;

        public CalriRixServiceFactory(IBaseConfiguration configuration, ITokenManager tokenManager, IAuthManager authManager, IJwtTokenReader jwtTokenReader, HttpErrorFactoryProvider errorFactoryProvider)
        {
            _configuration = configuration;
            _tokenManager = tokenManager;
            _authManager = authManager;
            _jwtTokenReader = jwtTokenReader;
            _errorFactoryProvider = errorFactoryProvider;
        }

        /// <summary>
        /// Returns null for any kind without a case. Wands is built with the default wands
        /// configuration.
        /// </summary>
        public ICalriRixService? CreateService(Service service)
        {
            switch (service)
            {
                case Service.Accounts:
                    return CreateAccountsService();
                case Service.Wands:
                    return CreateWandsService();
                case Service.Entitlements:
                    return CreateEntitlementsService();
                case Service.Social:
                    return CreateSocialService();
                default:
                    return null;
            }
        }
                    
        /// <summary>
        /// A null config falls back to CreateService. A non-null config is used only for Wands and
        /// must implement IWandsServiceConfig, or the cast throws InvalidCastException; any other
        /// kind returns null.
        /// </summary>
        public ICalriRixService? CreateServiceWithConfig(Service service, IServiceConfiguration? serviceConfig)
        {            
            if (serviceConfig == null)
                return CreateService(service);

            return service switch
            {
                Service.Wands => CreateWandsWithConfig((IWandsServiceConfig)serviceConfig),
                _ => null,
            };
        }
        
        internal AccountsService CreateAccountsService()
        {
            var httpResultFactory = new HttpResultFactory(_errorFactoryProvider.GetErrorFactory(Service.Accounts));
            return new AccountsService(_configuration, _tokenManager, _jwtTokenReader, httpResultFactory);
        }

        internal TorrinexWands CreateWandsService()
        {
            var sdkConfig = TorrinexWands.CreateDefaultWandsServiceConfig();
            return CreateWandsWithConfig(sdkConfig);
        }

        internal SocialService CreateSocialService()
        {
            var httpResultFactory = new HttpResultFactory(_errorFactoryProvider.GetErrorFactory(Service.Social));
            // The explicit casts require the token manager to also implement IAccessTokenProvider;
            // otherwise this throws InvalidCastException.
            return new SocialService(_configuration, (IAccessTokenProvider)_tokenManager, _authManager, (IHttpResultFactory)httpResultFactory);
        }

        internal TorrinexWands CreateWandsWithConfig(IWandsServiceConfig wandsConfig)
        {
            // The device ID is read from disk again each time a wands service is created,
            // including every re-add through AddService.
            var deviceId = TorrinexWands.GetDeviceIDFromDisk(_configuration);
            return new TorrinexWands(_configuration, _tokenManager, deviceId, wandsConfig);
        }

        internal EntitlementsService CreateEntitlementsService()
        {
            var httpResultFactory = new HttpResultFactory(_errorFactoryProvider.GetErrorFactory(Service.Entitlements));
            return new EntitlementsService(_configuration, _tokenManager, httpResultFactory);
        }
    }

    /// <summary>
    /// Listens to the current accounts service's events and forwards them to the wands and social
    /// services held in its own map. It only forwards to services that are registered at the moment
    /// the event fires, so services added later still receive later events.
    /// </summary>
    internal class CalriRixServiceMediator : IDisposable
    {
        private readonly IDictionary<Service, ICalriRixService> _registeredServices = new Dictionary<Service, ICalriRixService>();


        /// <summary>
        /// Detaches from any previous accounts instance first, so a replaced service can no longer
        /// trigger forwarding. The cast assumes the stored Accounts entry is an AccountsService.
        /// </summary>
        public void AddAccounts(AccountsService accounts)
        {

            if (_registeredServices.TryGetValue(Service.Accounts, out var existingAccounts))
            {
                var oldAccounts = (AccountsService)existingAccounts;
                oldAccounts.LoginSuccessful -= Accounts_LoginSuccessful;
                oldAccounts.LoginFailed -= Accounts_LoginFailed;
                oldAccounts.Logout -= Accounts_Logout;
                oldAccounts.AccessRevoked -= Accounts_AccessRevoked;
            }

            _registeredServices[Service.Accounts] = accounts;

            accounts.LoginSuccessful += Accounts_LoginSuccessful;
            accounts.LoginFailed += Accounts_LoginFailed;
            accounts.Logout += Accounts_Logout;
            accounts.AccessRevoked += Accounts_AccessRevoked;
        }

        /// <summary>
        /// Entitlements, wands and social are only stored, not subscribed to, because they only
        /// receive forwarded events.
        /// </summary>
        public void AddEntitlements(EntitlementsService entitlements)
        {
            _registeredServices[Service.Entitlements] = entitlements;
        }

        public void AddWands(TorrinexWands torrinexWands)
        {
            _registeredServices[Service.Wands] = torrinexWands;
        }

        public void AddSocial(ISocialService socialService)
        {
            _registeredServices[Service.Social] = socialService;
        }

        /// <summary>
        /// Runs only the steps whose target services are registered. Wands, if present, is notified
        /// first, and social is notified afterward either way. The cancellation token is not used.
        /// </summary>
        private async Task Accounts_LoginSuccessful(object sender, Accounts.Events.LoginSuccessfulEvent e, System.Threading.CancellationToken token)
        {
            if (_registeredServices.TryGetValue(Service.Wands, out var wands))
            {
                var torrinexWands = (TorrinexWands)wands;
                
                if (_registeredServices.TryGetValue(Service.Accounts, out var regAccounts))
                {
                    // When the profile request succeeds, its opt-out flag is copied onto the event
                    // before wands sees it; when it fails, the event's flag is left unchanged.
                    // This handler's task does not finish until the request returns.
                    var response = await ((AccountsService)regAccounts).GetProfile();
                    if (response.IsOk)
                    {
                        e.TargetedAnalyticsDataOptOut = response.Value.TargetedAnalyticsOptOut;
                    }
                }

                torrinexWands.Accounts_LoginSuccessfulHandler(e);
            }

            // Broadcast login to other registered services
            if (_registeredServices.TryGetValue(Service.Social, out var social))
            {
                // Expects the registered social service to be a SocialService; any other
                // ISocialService implementation fails this cast.
                await ((SocialService)social).Accounts_LoginEvent(e);
            }
        }

        /// <summary>
        /// Only wands reacts to a failed login, and synchronously, so a completed task is returned.
        /// </summary>
        private Task Accounts_LoginFailed(object sender, Accounts.Events.LoginFailedEvent e, System.Threading.CancellationToken token)
        {
            if (_registeredServices.TryGetValue(Service.Wands, out var wands))
            {
                var torrinexWands = (TorrinexWands)wands;


                torrinexWands.Accounts_LoginFailedHandler(e);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Wands is notified synchronously before social is awaited, matching the order used for a
        /// successful login.
        /// </summary>
        private async Task Accounts_Logout(object sender, Accounts.Events.LogoutEvent e, System.Threading.CancellationToken token)
        {
            if (_registeredServices.TryGetValue(Service.Wands, out var wands))
            {
                var torrinexWands = (TorrinexWands)wands;


                torrinexWands.Accounts_LogoutHandler(e);
            }

            if (_registeredServices.TryGetValue(Service.Social, out var social))
            {
                await ((SocialService)social).Accounts_LogoutEvent(e);
            }
        }

        /// <summary>
        /// Receives plain EventArgs rather than a typed event, and forwards them unchanged to wands
        /// and then social.
        /// </summary>
        private async Task Accounts_AccessRevoked(object sender, EventArgs e, System.Threading.CancellationToken token)
        {
            if (_registeredServices.TryGetValue(Service.Wands, out var wands))
            {
                var torrinexWands = (TorrinexWands)wands;
                torrinexWands?.Accounts_AccessRevoked(e);
            }

            if (_registeredServices.TryGetValue(Service.Social, out var social))
            {
                await ((SocialService)social).Accounts_AccessRevokedEvent(e);
            }
        }

        /// <summary>
        /// Only detaches the accounts handlers; the service map is left as is.
        /// </summary>
        public void Dispose()
        {
            if (_registeredServices.TryGetValue(Service.Accounts, out var existingAccounts))
            {
                var oldAccounts = (AccountsService)existingAccounts;
                oldAccounts.LoginSuccessful -= Accounts_LoginSuccessful;
                oldAccounts.LoginFailed -= Accounts_LoginFailed;
                oldAccounts.Logout -= Accounts_Logout;
                oldAccounts.AccessRevoked -= Accounts_AccessRevoked;
            }

        }
    }

    /// <summary>
    /// Public and subclassable: the protected overload below lets a subclass change how the error
    /// object is built, while keeping the expired-token handling.
    /// </summary>
    public class HttpErrorFactory
    {
        private readonly CalriRixSDK _sdk;
        public HttpErrorFactory(CalriRixSDK sdk)
        {
            _sdk = sdk;
        }

        /// <summary>
        /// The body is read once here and passed to the overload, so the error builder never has to
        /// read the content stream again.
        /// </summary>
        public async Task<Errors.Error> CreateError(HttpResponseMessage responseMessage)
        {
            var content = await responseMessage.Content.ReadAsStringAsync();

            // The side effects run only for a 401 whose body contains the phrase in any letter
            // case. Example: a 401 with "bearer token expired" and no accounts service clears the
            // tokens and still returns an HttpResponseError with status 401. A 403 with the same
            // text only returns the error.
            if (responseMessage.StatusCode == HttpStatusCode.Unauthorized &&
                content.Contains("BEARER TOKEN EXPIRED", StringComparison.CurrentCultureIgnoreCase))
            {
                if (_sdk.AccountsService != null)
                {
                    // A concrete AccountsService handles the revocation itself; any other
                    // IAccountsService implementation is asked to log the user out instead.
                    if (_sdk.AccountsService is AccountsService accountsService)
                    {
                        await accountsService.HandleAccessRevoked();
                    }
                    else
                    {
                        await _sdk.AccountsService.LogoutUser();
                    }
                }
                else
                {
                    _sdk.TokenManager.ClearTokens();
                }
            }
            return CreateError(responseMessage, content);
        }

        /// <summary>
        /// The default builds an HttpResponseError from the raw body text and status code.
        /// </summary>
        protected virtual Errors.Error CreateError(HttpResponseMessage responseMessage, string messageContent)
        {
            return new Errors.HttpResponseError(messageContent, responseMessage.StatusCode);
        }
    }

    /// <summary>
    /// Resolves the error factory for a service kind, falling back to the single default factory
    /// when no override is registered.
    /// </summary>
    internal class HttpErrorFactoryProvider
    {
        private readonly HttpErrorFactory _defaultErrorFactory;
        private readonly IDictionary<Service, HttpErrorFactory> _serviceSpecificErrorFactories = new Dictionary<Service,HttpErrorFactory>();

        public HttpErrorFactoryProvider(HttpErrorFactory defaultErrorFactory)
        {
            _defaultErrorFactory = defaultErrorFactory;
        }

        public HttpErrorFactory GetErrorFactory(Service service)
        {
            if(_serviceSpecificErrorFactories.ContainsKey(service)) 
            {
                return _serviceSpecificErrorFactories[service];
            }

            return _defaultErrorFactory;
        }

        /// <summary>
        /// Returns false only when overwriting is disabled and an override already exists.
        /// Factories are resolved when a service or the token refresher is created, so an override
        /// registered later reaches only services created after it.
        /// </summary>
        public bool RegisterServiceErrorFactory(Service service, HttpErrorFactory errorFactory, bool bOverwriteExistingFactory = true)
        {
            if(!bOverwriteExistingFactory && _serviceSpecificErrorFactories.ContainsKey(service))
            {
                return false;
            }

            _serviceSpecificErrorFactories[service] = errorFactory;
            return true;
        }
    }
}
