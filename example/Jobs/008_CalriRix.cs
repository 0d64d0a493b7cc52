/*
 * Runs the SDK's accounts, telemetry, entitlements and social flows end to end against a local
 * PlatformServer, printing each step's outcome, with each job returning an exit code through Run.
 * Every job starts the server, registers the client credentials on it and builds SDK instances
 * with CreateSdk, which points a Configuration at the server's URLs and at a fresh temporary data
 * folder from NewDataPath, then adds the requested services. Inside a job the calls must keep
 * their order: register, then log in, before any service call that needs a user. Await turns SDK
 * events into tasks and is subscribed before the call that should raise them. Each SDK is shut
 * down and its Configuration disposed before its data folder is deleted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CalriRix;
using CalriRix.Accounts.Models;
using CalriRix.Accounts.Models.Requests;
using CalriRix.Config;
using CalriRix.Logging;
using CalriRix.Wands;
using CalriRix.Wands.Config;
using PlatformServices;

/// <summary>
/// Jobs of part 008 (the platform SDK). Each starts the platform stand-in from stubs/PlatformServices
/// on 127.0.0.1 and points the SDK's own Configuration at it.
/// </summary>
public static class CalriRixJobs
{
	/// <summary>
	/// Every job registers this pair on the server, and the shorter CreateSdk overload passes it
	/// into Configuration, so SDKs built that way identify as a client the server knows.
	/// </summary>
	public const string ClientId = "card-client";
	public const string ClientSecret = "card-client-secret";

	/// <summary>
	/// Registers an account, fails a login with a wrong password, logs in, reads the identity from
	/// the token, signs in again in a new session with the stored refresh token, and logs out.
	/// </summary>
	[Job("calririx-accounts", "<email> <password> <display-name>")]
	public static int Accounts(string[] args)
	{
		// Run blocks until the async body finishes and passes its int through as the exit code,
		// which is 1 when registration or the correct-password login fails.
		return Run(async () =>
		{
			// With await using, the server is disposed on every return path out of the lambda,
			// including the early returns of 1.
			await using var server = await PlatformServer.StartAsync();
			server.RegisterClient(ClientId, ClientSecret);
			// This folder is reused for the second SDK further down, so the refresh token written
			// by the first session is the one the second session reads.
			var dataPath = NewDataPath();
			var sdk = CreateSdk(server, dataPath, out var config, Service.Accounts);
			var accounts = sdk.AccountsService;
			// Subscribed before any login, so a failure raised by the wrong-password attempt below
			// is printed as it happens.
			accounts.LoginFailed += (s, e, t) =>
			{
				Console.WriteLine($"LoginFailed raised: service={e.ServiceName} error={e.Error}");
				return Task.CompletedTask;
			};

			// On failure the job returns 1 right away and never reaches Shutdown or the folder
			// deletion.
			var registered = await accounts.RegisterWAS(new RegisterWASRequest(new Email(args[0]), args[1], new DisplayName(args[2]), new DateTime(1990, 5, 17), "US", true));
			if (!registered.IsOk)
			{
				Console.WriteLine("register failed: " + registered.Error.Message);
				return 1;
			}
			Console.WriteLine($"registered: account={registered.Value.AccountID} persona={registered.Value.PersonaID} name={registered.Value.DisplayName}");

			// The suffix makes a password that differs from the registered one. The result is only
			// printed, so the job goes on either way.
			var wrong = await accounts.LoginWithWAS(new LoginWASRequest(args[0], args[1] + "-wrong"));
			Console.WriteLine("login with wrong password: " + (wrong.IsOk ? "ok" : wrong.Error.Message));

			var login = await accounts.LoginWithWAS(new LoginWASRequest(args[0], args[1]));
			if (!login.IsOk)
			{
				Console.WriteLine("login failed: " + login.Error.Message);
				return 1;
			}
			Console.WriteLine($"logged in: {accounts.IsLoggedIn()}");
			Console.WriteLine($"token: account={sdk.AuthManager.GetAccountId()} name={sdk.AuthManager.GetDisplayName()} persona={sdk.AuthManager.GetPersonaId()} domain={sdk.AuthManager.GetDomainId()}");
			// The file is looked up at the path that Paths derives from this SDK's Configuration,
			// and the new session below depends on it.
			Console.WriteLine("refresh token stored: " + File.Exists(sdk.TokenManagerRefreshTokenPath()));
			// The first instance ends here. The next one gets a new Configuration but the same
			// dataPath, so only what was persisted on disk carries over.
			sdk.Shutdown();
			config.Dispose();

			// A later session with the same data folder.
			var next = CreateSdk(server, dataPath, out var nextConfig, Service.Accounts);
			// No credentials are passed, so success depends only on the token stored by the first
			// session.
			var again = await next.AccountsService.TryLoginWithRefreshToken();
			Console.WriteLine("new session, refresh-token login: " + (again.IsOk ? $"ok persona={again.Value.PersonaID} name={again.Value.DisplayName}" : again.Error.Message));
			await next.AccountsService.LogoutUser();
			Console.WriteLine($"logged out: logged in={next.AccountsService.IsLoggedIn()} refresh token stored={File.Exists(next.TokenManagerRefreshTokenPath())}");
			// A second refresh-token attempt after logout shows whether logout removed the stored
			// token. Its outcome is printed, not checked.
			var afterLogout = await next.AccountsService.TryLoginWithRefreshToken();
			Console.WriteLine("refresh-token login after logout: " + (afterLogout.IsOk ? "ok" : afterLogout.Error.Message));

			// Browser sign-in: the provider opens the sign-in page, the user signs in there, and the
			// page sends the browser back to the app's redirect URI with a code.
			var provider = new CalriRix.Accounts.OAuth.OAuthProvider(next.AccountsService, next.Configuration, CalriRix.Accounts.OAuth.OAuthProviderType.VellerelLogin, "cardclient://signed-in");
			var browser = new SigningInBrowser(args[0], args[1]);
			provider.Open(browser);
			// If the POST answered without a Location header, RedirectedTo is null and that null
			// is what PerformLogin receives.
			var oauth = await provider.PerformLogin(browser.RedirectedTo);
			Console.WriteLine("browser sign-in: " + (oauth.IsOk ? $"ok name={oauth.Value.DisplayName}" : oauth.Error.Message));
			next.Shutdown();
			nextConfig.Dispose();
			// The recursive delete removes the refresh token and whatever else the SDK wrote under
			// this folder.
			Directory.Delete(dataPath, true);
			return 0;
		});
	}

	/// <summary>
	/// Sends page-view events through TorrinexWands: the writer batches them, backs each batch up on
	/// disk, gzips and posts it, and the stand-in records them. Then the session is expired on the
	/// server (the writer falls back to the client path) and an app without mapped topics is refused
	/// with 404 (the writer stops sending and keeps its backups).
	/// </summary>
	[Job("calririx-telemetry", "<event-count> <batch-item-count>")]
	public static int Telemetry(string[] args)
	{
		// Both numbers are parsed before the server starts, so non-numeric arguments throw
		// FormatException before any setup.
		var count = int.Parse(args[0]);
		var batchItems = int.Parse(args[1]);
		return Run(async () =>
		{
			await using var server = await PlatformServer.StartAsync();
			server.RegisterClient(ClientId, ClientSecret);
			// This second client has unmapped telemetry topics and is used only by the last
			// section of the job.
			server.RegisterClient("unmapped-client", "unmapped-secret", telemetryTopicsMapped: false);
			var dataPath = NewDataPath();
			var sdk = CreateSdk(server, dataPath, out var config, Service.Accounts);
			// Wands is added after Accounts, with a config whose only writer is the OGS events
			// writer, batch size taken from the arguments.
			sdk.AddService(Service.Wands, OgsOnlyConfig(batchItems));
			var email = "telemetry@example.com";
			// Unlike the accounts job, neither the registration result nor the login result is
			// checked here.
			await sdk.AccountsService.RegisterWAS(new RegisterWASRequest(new Email(email), "password-1", new DisplayName("Teller"), new DateTime(1990, 1, 1), "US", true));
			await sdk.AccountsService.LoginWithWAS(new LoginWASRequest(email, "password-1"));

			for (var i = 0; i < count; i++)
			{
				// The duration grows by 100 per event, so event 3 is sent with 300 ms.
				sdk.TorrinexWands.SendEvent(string.Empty, new EventData_PageView { PageID = "page-" + i, PageDurationMS = 100 * i });
			}
			// Flush sends events still held in a partly filled batch. With 5 events and a batch
			// size of 2, one event would otherwise stay unsent.
			sdk.TorrinexWands.Flush();
			PrintTelemetry(server, "after sending", dataPath);

			// Only the server forgets the session here; the SDK still holds its token, which is
			// what the next send runs into.
			server.ExpireSessions(sdk.AuthManager.GetAccountId());
			sdk.TorrinexWands.SendEvent(string.Empty, new EventData_PageView { PageID = "after-expiry" });
			sdk.TorrinexWands.Flush();
			PrintTelemetry(server, "after the session expired on the server", dataPath);
			sdk.Shutdown();
			config.Dispose();

			var unmappedPath = NewDataPath();
			// This SDK has only Wands, with no Accounts service and no login, and it uses the
			// unmapped credentials through the six-argument overload.
			var unmapped = CreateSdk(server, unmappedPath, out var unmappedConfig, "unmapped-client", "unmapped-secret", Service.Wands);
			// A snapshot of the counter, so the subtraction below counts only this client's
			// requests.
			var before = server.TelemetryRequestCount;
			unmapped.TorrinexWands.SendEvent(string.Empty, new EventData_PageView { PageID = "unmapped-1" });
			unmapped.TorrinexWands.Flush();
			unmapped.TorrinexWands.SendEvent(string.Empty, new EventData_PageView { PageID = "unmapped-2" });
			unmapped.TorrinexWands.Flush();
			// Only non-empty .tel files count as kept backups, and empty files in the store are
			// ignored.
			Console.WriteLine($"unmapped client: requests sent={server.TelemetryRequestCount - before} (the 404 stops the rest), backups kept={BackupFiles(unmappedPath).Count(f => new FileInfo(f).Length > 0)}");
			unmapped.Shutdown();
			unmappedConfig.Dispose();
			Directory.Delete(dataPath, true);
			Directory.Delete(unmappedPath, true);
			return 0;
		});
	}

	/// <summary>
	/// Redeems a code the stand-in was given, lists the SKU catalogue, claims the consumable the code
	/// granted, and starts a Steam purchase, which the stand-in answers unpaid.
	/// </summary>
	[Job("calririx-entitlements", "<redeem-code> <code-sku> <purchase-sku>")]
	public static int Entitlements(string[] args)
	{
		return Run(async () =>
		{
			await using var server = await PlatformServer.StartAsync();
			server.RegisterClient(ClientId, ClientSecret);
			server.AddSku(args[1], "Gem pack", "gems", 4.99m, "USD");
			server.AddSku(args[2], "Deck bundle", "bundles", 19.99m, "USD");
			// The third SKU is priced in another currency, so the USD catalogue request below
			// shows which SKUs come back for USD.
			server.AddSku(args[2] + "-eu", "Deck bundle", "bundles", 17.99m, "EUR");
			server.AddRedeemCode(args[0], args[1], 1);
			var dataPath = NewDataPath();
			var sdk = CreateSdk(server, dataPath, out var config, Service.Accounts, Service.Entitlements);
			await sdk.AccountsService.RegisterWAS(new RegisterWASRequest(new Email("buyer@example.com"), "password-1", new DisplayName("Buyer"), new DateTime(1985, 3, 3), "US", true));
			await sdk.AccountsService.LoginWithWAS(new LoginWASRequest("buyer@example.com", "password-1"));
			var entitlements = sdk.EntitlementsService;
			// The persona ID is read once after login and reused for the unclaimed lookup and for
			// finalizing the purchase.
			var persona = sdk.AuthManager.GetPersonaId();

			var redeemed = await entitlements.RedeemCode(new CalriRix.Entitlements.Models.Requests.RedeemCodeRequest { Code = args[0] });
			Console.WriteLine("redeem: " + (redeemed.IsOk ? string.Join(", ", redeemed.Value.Grants.Select(g => $"{g.Quantity} x {g.SKU}")) : redeemed.Error.Message));
			// The same code is redeemed a second time, and the result is printed whether it
			// succeeds or not.
			var again = await entitlements.RedeemCode(new CalriRix.Entitlements.Models.Requests.RedeemCodeRequest { Code = args[0] });
			Console.WriteLine("redeem again: " + (again.IsOk ? "ok" : again.Error.Message));

			var skus = await entitlements.GetSKUs(new CalriRix.Entitlements.Models.Requests.GetSKUsRequest { Currency = "USD", Groups = new List<string>(), Language = "en" });
			Console.WriteLine("SKUs in USD: " + (skus.IsOk ? string.Join(", ", skus.Value.Items.Select(i => $"{i.SKU} ({i.Name}, {i.Price} {i.Currency})")) : skus.Error.Message));

			var unclaimed = await entitlements.GetUnclaimedConsumableEntitlementsByPersonaID(new CalriRix.Entitlements.Models.Requests.GetByPersonaIdRequest { PersonaID = persona });
			Console.WriteLine("unclaimed: " + (unclaimed.IsOk ? string.Join(", ", unclaimed.Value.Consumables.Select(c => $"{c.SKU} from {c.Source}")) : unclaimed.Error.Message));
			// Claims the first unclaimed consumable in the list.
			var claimed = await entitlements.ClaimEntitlement(new CalriRix.Entitlements.Models.Requests.ClaimEntitlementRequest { ConsumableID = unclaimed.Value.Consumables.First().ConsumableID });
			Console.WriteLine("claim: " + (claimed.IsOk ? $"{claimed.Value.SKU} is {claimed.Value.CurrentState}, receipt issued={!string.IsNullOrEmpty(claimed.Value.ReceiptID)}" : claimed.Error.Message));

			// The order and transaction IDs in this result are what FinalizeSteamPurchase is given
			// below.
			var started = await entitlements.InitiateSteamPurchase(new CalriRix.Entitlements.Models.Requests.InitiateSteamPurchaseRequest { Ticket = "steam-session-ticket", Currency = "USD", SKU = args[2], Language = "en", Sandbox = true });
			if (!started.IsOk)
			{
				Console.WriteLine("purchase: " + started.Error.Message);
				return 1;
			}
			Console.WriteLine($"purchase started: order issued={!string.IsNullOrEmpty(started.Value.OrderID)}");
			var finalized = await entitlements.FinalizeSteamPurchase(new CalriRix.Entitlements.Models.Requests.FinalizeSteamPurchaseRequest { PersonaID = persona, OrderID = started.Value.OrderID, TransactionID = started.Value.TransactionID });
			Console.WriteLine("finalize: " + (finalized.IsOk ? $"{finalized.Value.Status}, entitlements={finalized.Value.EntitlementIDs.Count()}" : finalized.Error.Message));
			sdk.Shutdown();
			config.Dispose();
			Directory.Delete(dataPath, true);
			return 0;
		});
	}

	/// <summary>
	/// Two accounts become friends by invite, one updates its presence and sends a direct message
	/// that reaches the other over the message-bus broker, then one blocks and unblocks the other.
	/// </summary>
	[Job("calririx-social", "<name-a> <name-b> <message>")]
	public static int Social(string[] args)
	{
		return Run(async () =>
		{
			// The message bus is enabled, so the social services can receive invites, presence and
			// messages over it.
			await using var server = await PlatformServer.StartAsync(withMessageBus: true);
			server.RegisterClient(ClientId, ClientSecret);
			// Two separate SDKs, each with its own data folder and Configuration, act as the two
			// users.
			var (a, aPath, aConfig) = await SignedInSocialUser(server, args[0]);
			var (b, bPath, bConfig) = await SignedInSocialUser(server, args[1]);
			// The cast to the concrete type gives access to IsMessageBusConnected and to the event
			// members used below.
			var socialA = (CalriRix.Social.SocialService)a.SocialService;
			var socialB = (CalriRix.Social.SocialService)b.SocialService;
			Console.WriteLine($"message bus connected: {args[0]}={socialA.IsMessageBusConnected} {args[1]}={socialB.IsMessageBusConnected}");

			// Both waits are set up before the invite is sent, so an event raised quickly is not
			// missed. Each wait fails after ten seconds.
			var inviteReceived = Await<CalriRix.Social.Events.IncomingFriendInviteReceivedEventArgs>(h => socialB.OnIncomingFriendInviteReceived += h);
			var friendAddedA = Await<CalriRix.Social.Events.FriendAddedEventArgs>(h => socialA.OnFriendAdded += h);
			var invite = await socialA.SendFriendInviteWithDisplayName(new DisplayName(args[1]));
			Console.WriteLine("invite sent: " + (invite.IsOk ? "ok" : invite.Error.Message));
			if (!invite.IsOk)
			{
				return 1;
			}
			var received = await inviteReceived;
			Console.WriteLine($"{args[1]} got an invite over the bus from {received.IncomingFriendInvite.DisplayName}");
			var accepted = await socialB.AcceptFriendInvite(new CalriRix.Social.Models.Requests.Invites.FriendRequestReference(received.IncomingFriendInvite.InviteId));
			Console.WriteLine($"{args[1]} accepted: friend={(accepted.IsOk ? accepted.Value.Friend.DisplayName.ToString() : accepted.Error.Message)}");
			// The wait was subscribed before the invite was sent and is only awaited now.
			Console.WriteLine($"{args[0]} told over the bus: new friend {(await friendAddedA).Friend.DisplayName}");

			var presenceReceived = Await<CalriRix.Social.Events.PresenceUpdateReceivedEventArgs>(h => socialB.OnFriendPresenceUpdateReceived += h);
			await socialA.UpdatePresence(CalriRix.Social.Models.PlatformStatus.Playing, "In a match");
			var presence = (await presenceReceived).FriendWithPresence;
			Console.WriteLine($"{args[1]} sees {presence.Friend.DisplayName}: {presence.Presence.PlatformStatus}, \"{presence.Presence.GameStatus}\"");

			var messageReceived = Await<CalriRix.Social.Events.DirectMessageReceivedEventArgs>(h => socialB.OnDirectMessageReceived += h);
			// Single throws unless A has exactly one friend at this point.
			var friendOfA = (await socialA.GetFriends()).Value.Single();
			var sent = await socialA.SendDirectChatMessage(friendOfA, args[2]);
			Console.WriteLine("direct message sent: " + (sent.IsOk ? "ok" : sent.Error.Message));
			var message = (await messageReceived).Message;
			// The sender ID is compared with A's account ID, so A is printed by name and any other
			// sender by ID.
			Console.WriteLine($"{args[1]} received over the broker: \"{message.Payload}\" from {(message.SenderAccountId == a.AuthManager.GetAccountId() ? args[0] : message.SenderAccountId)}");

			// Subscribed before the block, because blocking is what should end the friendship on
			// A's side.
			var friendRemovedA = Await<CalriRix.Social.Events.FriendRemovedEventArgs>(h => socialA.OnFriendRemoved += h);
			var blocked = await socialB.BlockUser(new CalriRix.Social.Models.Requests.BlockUserRequest(a.AuthManager.GetAccountId()));
			Console.WriteLine($"{args[1]} blocked {(blocked.IsOk ? blocked.Value.DisplayName.ToString() : blocked.Error.Message)}; friends of {args[1]}: {(await socialB.GetFriends()).Value.Count()}");
			await friendRemovedA;
			// The friend value is the one captured before the block, so this message goes to the
			// user who blocked A.
			var afterBlock = await socialA.SendDirectChatMessage(friendOfA, "still there?");
			Console.WriteLine($"{args[0]} told the friendship ended; message after block: {(afterBlock.IsOk ? "sent" : afterBlock.Error.Message)}");
			var unblocked = await socialB.UnblockUser(blocked.Value);
			var blocks = await socialB.GetBlockedUsers(new CalriRix.Social.Models.Requests.GetBlockListRequest());
			Console.WriteLine($"{args[1]} unblocked: {(unblocked.IsOk ? "ok" : unblocked.Error.Message)}; blocks left={blocks.Value.Count()}");

			// Tears down both users in the same order as the other jobs: logout, shutdown,
			// dispose, delete the folder.
			foreach (var (sdk, path, config) in new[] { (a, aPath, aConfig), (b, bPath, bConfig) })
			{
				await sdk.AccountsService.LogoutUser();
				sdk.Shutdown();
				config.Dispose();
				Directory.Delete(path, true);
			}
			return 0;
		});
	}

	public static async Task<(CalriRixSDK sdk, string dataPath, Configuration config)> SignedInSocialUser(PlatformServer server, string name)
	{
		var dataPath = NewDataPath();
		var sdk = CreateSdk(server, dataPath, out var config, Service.Accounts, Service.Social);
		// The email's local part is the lowercased name, so names that differ only in case map to
		// the same email.
		var email = name.ToLowerInvariant() + "@example.com";
		await sdk.AccountsService.RegisterWAS(new RegisterWASRequest(new Email(email), "password-1", new DisplayName(name), new DateTime(1992, 2, 2), "US", true));
		await sdk.AccountsService.LoginWithWAS(new LoginWASRequest(email, "password-1"));
		return (sdk, dataPath, config);
	}

	/// <summary>The next raising of an event, or a TimeoutException after ten seconds.</summary>
	public static Task<T> Await<T>(Action<EventHandler<T>> subscribe)
	{
		// RunContinuationsAsynchronously keeps the awaiting code from running inside the SDK's
		// raising of the event.
		var raised = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
		// TrySetResult keeps the first raising and ignores later ones. The handler is never
		// unsubscribed.
		subscribe((sender, e) => raised.TrySetResult(e));
		// WaitAsync ends the task with a TimeoutException after ten seconds, but the event handler
		// stays subscribed.
		return raised.Task.WaitAsync(TimeSpan.FromSeconds(10));
	}

	public static IWandsServiceConfig OgsOnlyConfig(int batchItems)
	{
		// Each call gets a new GUID session ID and a writer list holding only the OGS events
		// writer.
		return new WandsServiceConfig
		{
			SessionID = Guid.NewGuid().ToString(),
			Writers = new List<WriterConfig> { new OGSEventsWriterConfig { MaximumBatchItemCount = batchItems } }
		};
	}

	public static IEnumerable<string> BackupFiles(string dataPath)
	{
		// Backups are the .tel files in this folder under the data path. If the folder does not
		// exist, the result is an empty list.
		var store = Path.Combine(dataPath, "CalriRix", "WANDS", "TelemetryStore");
		return Directory.Exists(store) ? Directory.GetFiles(store, "*.tel") : Array.Empty<string>();
	}

	private static void PrintTelemetry(PlatformServer server, string when, string dataPath)
	{
		var records = server.Telemetry;
		Console.WriteLine($"{when}: requests={server.TelemetryRequestCount} events recorded={records.Count} backups left={BackupFiles(dataPath).Count(f => new FileInfo(f).Length > 0)}");
		// Records are counted per pair of path and event name.
		foreach (var group in records.GroupBy(r => (r.Path, r.EventName)))
		{
			Console.WriteLine($"  {group.Key.Path} path: {group.Count()} x {group.Key.EventName}");
		}
	}

	public static string NewDataPath()
	{
		// The "N" format gives 32 hex digits without dashes, so each call makes a new, distinct
		// folder.
		var path = Path.Combine(Path.GetTempPath(), "calririx-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(path);
		return path;
	}

	public static CalriRixSDK CreateSdk(PlatformServer server, string dataPath, out Configuration config, params Service[] services)
	{
		return CreateSdk(server, dataPath, out config, ClientId, ClientSecret, services);
	}

	/// <summary>
	/// The SDK as a host sets it up: the project's Configuration pointed at the stand-in, its data
	/// folder in dataPath, then the services added.
	/// </summary>
	public static CalriRixSDK CreateSdk(PlatformServer server, string dataPath, out Configuration config, string clientId, string clientSecret, params Service[] services)
	{
		// PersistentDataPath is set in the initializer, before the SDK is constructed from this
		// Configuration.
		config = new Configuration(server.BaseUrl, server.MessageBusUrl, clientId, clientSecret, new QuietLogger()) { PersistentDataPath = dataPath };
		var sdk = new CalriRixSDK(config);
		foreach (var service in services)
		{
			sdk.AddService(service);
		}
		return sdk;
	}

	private static string TokenManagerRefreshTokenPath(this CalriRixSDK sdk)
	{
		// Used by the accounts job to check for the refresh-token file after login and after
		// logout.
		return Paths.GetRefreshTokenDataPath(sdk.Configuration);
	}

	public static int Run(Func<Task<int>> job)
	{
		// GetAwaiter().GetResult() rethrows the job's own exception rather than wrapping it in an
		// AggregateException.
		return job().GetAwaiter().GetResult();
	}

	/// <summary>
	/// The user at a browser: opens the sign-in page, submits the credentials and keeps the address
	/// the page redirects to.
	/// </summary>
	public sealed class SigningInBrowser : CalriRix.Accounts.OAuth.IOpenBrowserAction
	{
		private readonly string _userName;
		private readonly string _password;

		public SigningInBrowser(string userName, string password)
		{
			_userName = userName;
			_password = password;
		}

		public string RedirectedTo { get; private set; }

		public void LaunchBrowser(string url)
		{
			// With redirects turned off, the POST returns the redirect response itself, so its
			// Location header can be read instead of being followed.
			using var http = new System.Net.Http.HttpClient(new System.Net.Http.HttpClientHandler { AllowAutoRedirect = false });
			// The page is fetched first, as a browser would. GetStringAsync throws on a status
			// that is not a success.
			http.GetStringAsync(url).GetAwaiter().GetResult();
			var form = new System.Net.Http.FormUrlEncodedContent(new Dictionary<string, string> { { "username", _userName }, { "password", _password } });
			// The credentials are posted as form fields to the same URL the page was loaded from.
			var response = http.PostAsync(url, form).GetAwaiter().GetResult();
			// The null-conditional leaves RedirectedTo null when the response has no Location
			// header.
			RedirectedTo = response.Headers.Location?.ToString();
		}
	}

	/// <summary>Prints the SDK's errors only; its other log lines would drown the job's output.</summary>
	public sealed class QuietLogger : ILogger
	{
		/// <summary>
		/// Messages without a category are logged under an empty category.
		/// </summary>
		public void Log(LogLevel logLevel, string message) => Log(string.Empty, logLevel, message);

		public void Log(string category, LogLevel logLevel, string message)
		{
			// Only Error-level messages are printed, and they go to standard error, so standard
			// output holds only the job's lines.
			if (logLevel == LogLevel.Error)
			{
				Console.Error.WriteLine($"[{category}] {message}");
			}
		}

		/// <summary>
		/// The message is formatted first, so a format string that does not match its arguments
		/// throws FormatException here.
		/// </summary>
		public void LogFormat(LogLevel logLevel, string message, params object[] args) => Log(logLevel, string.Format(message, args));

		public void LogFormat(string category, LogLevel logLevel, string message, params object[] args) => Log(category, logLevel, string.Format(message, args));
	}
}
