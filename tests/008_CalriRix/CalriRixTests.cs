/*
 * Integration tests that drive the CalriRix SDK against an in-process PlatformServer, plus a few
 * checks of serialization and TopicData that run without a server. The areas covered are account
 * sign-in and refresh, browser OAuth, telemetry batching and backup files, entitlement purchases,
 * and social invites over a message bus. Most tests start the server through Server, then build an
 * SDK on a fresh data directory from NewDataPath, often already logged in through SignedIn. The
 * tests expect a second SDK created on the same directory to find what the first one stored there,
 * such as the refresh token and telemetry backups. Dispose deletes every directory that
 * NewDataPath handed out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CalriRix;
using CalriRix.Accounts.Models;
using CalriRix.Accounts.Models.Requests;
using CalriRix.Entitlements.Models.Requests;
using CalriRix.Entitlements.Models.Responses;
using CalriRix.Social;
using CalriRix.Social.Components;
using CalriRix.Wands;
using PlatformServices;
using Xunit;

namespace Tests.P008
{
	public class CalriRixTests : IDisposable
	{
		/// <summary>
		/// Every account registered through SignedIn uses this password, and tests that log in by
		/// hand pass it again.
		/// </summary>
		private const string Password = "password-1";
		/// <summary>
		/// Holds each directory handed out by NewDataPath so that Dispose can remove them. xUnit
		/// builds a new instance of the class for each test, so the list only holds that test's
		/// directories.
		/// </summary>
		private readonly List<string> _dataPaths = new List<string>();

		private string NewDataPath()
		{
			var path = CalriRixJobs.NewDataPath();
			_dataPaths.Add(path);
			return path;
		}

		public void Dispose()
		{
			// Deletes recursively. xUnit calls Dispose after each test, failed ones included, so
			// no data directory outlives its test.
			_dataPaths.ForEach(path => Directory.Delete(path, true));
		}

		private static async Task<CalriRixSDK> SignedIn(PlatformServer server, string dataPath, string name, params Service[] services)
		{
			// Prepend puts Accounts first in the service list, ahead of whatever the caller asks
			// for.
			var sdk = CalriRixJobs.CreateSdk(server, dataPath, out _, services.Prepend(Service.Accounts).ToArray());
			await sdk.AccountsService.RegisterWAS(new RegisterWASRequest(new Email(name + "@example.com"), Password, new DisplayName(name), new DateTime(1990, 1, 1), "US", true));
			// The new account is logged in at once, and the test fails here if that login does not
			// succeed.
			Assert.True((await sdk.AccountsService.LoginWithWAS(new LoginWASRequest(name + "@example.com", Password))).IsOk);
			return sdk;
		}

		private static async Task<PlatformServer> Server(bool withMessageBus = false, bool trust = true)
		{
			// Only the social tests need withMessageBus. Passing trust: false is how the
			// untrusted-certificate test gets a broker the client must not connect to.
			var server = await PlatformServer.StartAsync(withMessageBus, trust);
			// Registers the client id and secret held by CalriRixJobs. The telemetry tests that
			// need other client settings call RegisterClient themselves instead.
			server.RegisterClient(CalriRixJobs.ClientId, CalriRixJobs.ClientSecret);
			return server;
		}

		[Fact(Timeout = 60000)]
		public async Task Accounts_LoginReadsTokenAndNextSessionSignsInWithStoredRefreshToken()
		{
			await using var server = await Server();
			var path = NewDataPath();
			// Built without SignedIn so the test can register and attach the LoginFailed handler
			// before any login happens.
			var sdk = CalriRixJobs.CreateSdk(server, path, out _, Service.Accounts);
			var registered = await sdk.AccountsService.RegisterWAS(new RegisterWASRequest(new Email("ana@example.com"), Password, new DisplayName("Ana"), new DateTime(1990, 1, 1), "US", true));
			var failures = new List<string>();
			// Collects each error reported through LoginFailed. The wrong-password attempt below
			// must raise it exactly once.
			sdk.AccountsService.LoginFailed += (s, e, t) => { failures.Add(e.Error); return Task.CompletedTask; };

			Assert.False((await sdk.AccountsService.LoginWithWAS(new LoginWASRequest("ana@example.com", "wrong-password"))).IsOk);
			Assert.Single(failures);
			Assert.True((await sdk.AccountsService.LoginWithWAS(new LoginWASRequest("ana@example.com", Password))).IsOk);
			// The IDs the auth manager reports after login must match the ones returned at
			// registration.
			Assert.Equal(registered.Value.AccountID, sdk.AuthManager.GetAccountId());
			Assert.Equal(registered.Value.PersonaID, sdk.AuthManager.GetPersonaId());
			Assert.Equal("Ana", sdk.AuthManager.GetDisplayName());

			// A second SDK on the same data path starts logged out, so it can sign in only from
			// the refresh token that the first session stored there.
			var next = CalriRixJobs.CreateSdk(server, path, out _, Service.Accounts);
			var again = await next.AccountsService.TryLoginWithRefreshToken();
			Assert.True(again.IsOk);
			Assert.Equal(registered.Value.PersonaID, again.Value.PersonaID);
			// After logout the stored token must no longer work, whether it was removed from disk
			// or refused by the server.
			await next.AccountsService.LogoutUser();
			Assert.False(next.AccountsService.IsLoggedIn());
			Assert.False((await next.AccountsService.TryLoginWithRefreshToken()).IsOk);
		}

		[Fact(Timeout = 60000)]
		public async Task Accounts_BrowserSignInTradesItsOneTimeCode()
		{
			await using var server = await Server();
			var sdk = await SignedIn(server, NewDataPath(), "kim");
			// Logging out first means the successful result below can only come from the browser
			// flow.
			await sdk.AccountsService.LogoutUser();
			var provider = new CalriRix.Accounts.OAuth.OAuthProvider(sdk.AccountsService, sdk.Configuration, CalriRix.Accounts.OAuth.OAuthProviderType.VellerelLogin, "app://done");

			var refused = new CalriRixJobs.SigningInBrowser("kim@example.com", "wrong-password");
			provider.Open(refused);
			Assert.False((await provider.PerformLogin(refused.RedirectedTo)).IsOk);

			var browser = new CalriRixJobs.SigningInBrowser("kim@example.com", Password);
			provider.Open(browser);
			Assert.Equal("kim", (await provider.PerformLogin(browser.RedirectedTo)).Value.DisplayName);
			// Replaying the same redirect must fail, because the code it carries can be traded
			// only once.
			Assert.False((await provider.PerformLogin(browser.RedirectedTo)).IsOk);
		}

		[Fact(Timeout = 60000)]
		public async Task Accounts_RefreshTokenOfALoggedOutSessionIsRefused()
		{
			await using var server = await Server();
			var path = NewDataPath();
			var sdk = await SignedIn(server, path, "ben");
			// The stored refresh token is captured before logout.
			var tokenFile = Paths.GetRefreshTokenDataPath(sdk.Configuration);
			var stored = File.ReadAllText(tokenFile);
			await sdk.AccountsService.LogoutUser();

			// Putting the saved text back makes the next SDK read the logged-out session's token,
			// whatever LogoutUser did to the file. The refusal therefore has to come from the
			// server.
			File.WriteAllText(tokenFile, stored);
			var next = CalriRixJobs.CreateSdk(server, path, out _, Service.Accounts);
			var failed = false;
			next.AccountsService.LoginFailed += (s, e, t) => { failed = true; return Task.CompletedTask; };
			Assert.False((await next.AccountsService.TryLoginWithRefreshToken()).IsOk);
			// A refused refresh token must raise LoginFailed as well as return a failed result.
			Assert.True(failed);
		}

		[Fact(Timeout = 60000)]
		public async Task Accounts_ExpiredBearerTokenOnAServiceCallRevokesAccess()
		{
			await using var server = await Server();
			var sdk = await SignedIn(server, NewDataPath(), "cy");
			var revoked = false;
			sdk.AccountsService.AccessRevoked += (s, e, t) => { revoked = true; return Task.CompletedTask; };
			// Expires the account's sessions on the server only. The client keeps its bearer token
			// until its next call.
			server.ExpireSessions(sdk.AuthManager.GetAccountId());

			// This is the first call that meets the expired token.
			var profile = await sdk.AccountsService.GetProfile();

			Assert.False(profile.IsOk);
			// Besides the failed result, the SDK must raise AccessRevoked and drop to logged out.
			Assert.True(revoked);
			Assert.False(sdk.AccountsService.IsLoggedIn());
		}

		[Fact(Timeout = 60000)]
		public async Task Telemetry_EventsArriveInBatchesOnTheBearerPathAndBackupsAreDeleted()
		{
			await using var server = await Server();
			var path = NewDataPath();
			var sdk = await SignedIn(server, path, "dee");
			// Wands is added after login so that events carry the account's bearer token.
			sdk.AddService(Service.Wands, CalriRixJobs.OgsOnlyConfig(5));
			for (var i = 0; i < 12; i++)
			{
				sdk.TorrinexWands.SendEvent(string.Empty, new EventData_PageView { PageID = "p" + i });
			}
			// Flush is called once, after all twelve events are queued.
			sdk.TorrinexWands.Flush();

			// All 12 events must reach the server as page_view on the bearer path, with the
			// account as sender.
			Assert.Equal(12, server.Telemetry.Count(r => r.EventName == "page_view" && r.Path == "bearer" && r.Sender == sdk.AuthManager.GetAccountId()));
			// The expected count depends on the loop count and on the 5 given to OgsOnlyConfig.
			// Twelve events in batches of at most 5 would be 5 + 5 + 2 = three requests.
			Assert.Equal(3, server.TelemetryRequestCount);
			// Backup files may remain, but each must be empty once its events were accepted.
			Assert.All(CalriRixJobs.BackupFiles(path), f => Assert.Equal(0, new FileInfo(f).Length));
		}

		[Fact(Timeout = 60000)]
		public async Task Telemetry_SessionExpiredOnTheServerFallsBackToTheClientPath()
		{
			await using var server = await Server();
			var sdk = await SignedIn(server, NewDataPath(), "eve");
			sdk.AddService(Service.Wands, CalriRixJobs.OgsOnlyConfig(5));
			// Sessions expire after Wands is added but before the event is sent.
			server.ExpireSessions(sdk.AuthManager.GetAccountId());

			sdk.TorrinexWands.SendEvent(string.Empty, new EventData_PageView { PageID = "late" });
			sdk.TorrinexWands.Flush();

			var record = Assert.Single(server.Telemetry, r => r.EventName == "page_view");
			// The event must arrive exactly once, on the client path, with the client id rather
			// than the account as sender.
			Assert.Equal(("client", CalriRixJobs.ClientId), (record.Path, record.Sender));
		}

		[Fact(Timeout = 60000)]
		public async Task Telemetry_UnmappedTopicsStopSendingAndTheBackupIsSentByALaterSession()
		{
			// Uses its own client pair so that it can be registered first with telemetry topics
			// unmapped and mapped again later.
			await using var server = await PlatformServer.StartAsync();
			server.RegisterClient("app", "secret", telemetryTopicsMapped: false);
			var path = NewDataPath();
			// No Accounts service is added, so telemetry goes out without a signed-in user.
			var sdk = CalriRixJobs.CreateSdk(server, path, out _, "app", "secret", Service.Wands);
			sdk.TorrinexWands.SendEvent(string.Empty, new EventData_PageView { PageID = "first" });
			// The first flush reaches the server and is refused. The second flush must make no
			// request at all (the count stays at 1), so sending has stopped and both events stay
			// in the backup.
			sdk.TorrinexWands.Flush();
			sdk.TorrinexWands.SendEvent(string.Empty, new EventData_PageView { PageID = "second" });
			sdk.TorrinexWands.Flush();
			// Shut down before the next SDK opens the same data path.
			sdk.Shutdown();
			Assert.Equal(1, server.TelemetryRequestCount);
			Assert.Empty(server.Telemetry);

			// Registering again without telemetryTopicsMapped: false maps the topics.
			server.RegisterClient("app", "secret");
			// The new session on the same path must send both stored events without any new
			// SendEvent call.
			var later = CalriRixJobs.CreateSdk(server, path, out _, "app", "secret", Service.Wands);
			await Task.Delay(100);
			// Polls for up to about 5.1 seconds (100 ms, then at most 50 more waits of 100 ms)
			// until two records arrive.
			for (var i = 0; i < 50 && server.Telemetry.Count < 2; i++)
			{
				await Task.Delay(100);
			}
			// Each record is labelled by whether its JSON contains the page id first, then the
			// labels are sorted, so arrival order does not matter.
			Assert.Equal(new[] { "first", "second" }, server.Telemetry.Select(r => r.Json.Contains("\"first\"") ? "first" : "second").OrderBy(p => p));
		}

		[Fact(Timeout = 60000)]
		public async Task Telemetry_BackupResentAtStartupWithAnExpiredTokenIsDeletedAfterTheAnonymousRetry()
		{
			// Topics start unmapped, so the event sent below is refused and kept in the backup.
			await using var server = await PlatformServer.StartAsync();
			server.RegisterClient(CalriRixJobs.ClientId, CalriRixJobs.ClientSecret, telemetryTopicsMapped: false);
			var path = NewDataPath();
			var sdk = await SignedIn(server, path, "lee");
			sdk.AddService(Service.Wands, CalriRixJobs.OgsOnlyConfig(5));
			sdk.TorrinexWands.SendEvent(string.Empty, new EventData_PageView { PageID = "kept" });
			sdk.TorrinexWands.Flush();
			// Topics are remapped and the session is expired before the resend. The backup's
			// bearer attempt fails, and the anonymous retry has to deliver it.
			server.RegisterClient(CalriRixJobs.ClientId, CalriRixJobs.ClientSecret);
			server.ExpireSessions(sdk.AuthManager.GetAccountId());

			// Adding Wands again is what triggers the startup resend of the backup.
			sdk.AddService(Service.Wands, CalriRixJobs.OgsOnlyConfig(5));
			// Waits at most about 5 seconds for every backup file to be emptied.
			for (var i = 0; i < 50 && CalriRixJobs.BackupFiles(path).Any(f => new FileInfo(f).Length > 0); i++)
			{
				await Task.Delay(100);
			}

			// The single page_view must be the kept event, sent on the client path, and afterwards
			// every backup file must be empty.
			var record = Assert.Single(server.Telemetry, r => r.EventName == "page_view");
			Assert.Equal("client", record.Path);
			Assert.Contains("\"kept\"", record.Json);
			Assert.All(CalriRixJobs.BackupFiles(path), f => Assert.Equal(0, new FileInfo(f).Length));
			sdk.Shutdown();
		}

		[Fact(Timeout = 60000)]
		public async Task Telemetry_FlushWithTheServerGoneDoesNotThrowAndShutdownCompletes()
		{
			// Not await using, because the server is disposed by hand before the SDK sends
			// anything.
			var server = await Server();
			var sdk = CalriRixJobs.CreateSdk(server, NewDataPath(), out _, Service.Wands);
			await server.DisposeAsync();

			// There is no assertion. The test passes if SendEvent, Flush and Shutdown all return
			// without throwing while the server is stopped.
			sdk.TorrinexWands.SendEvent(string.Empty, new EventData_PageView { PageID = "offline" });
			sdk.TorrinexWands.Flush();
			sdk.Shutdown();
		}

		[Fact]
		public void Social_AcceptedInviteWithReferenceObjectsReadsEveryReference()
		{
			// Round-trips through Newtonsoft.Json. Each invite reference must come back as an
			// object with its id, in order.
			var json = Newtonsoft.Json.JsonConvert.SerializeObject(new CalriRix.Social.Models.AcceptedFriendInvite("acc-9", new[] { new CalriRix.Social.Models.Requests.Invites.FriendRequestReference("inv-1"), new CalriRix.Social.Models.Requests.Invites.FriendRequestReference("inv-2") }));

			var accepted = Newtonsoft.Json.JsonConvert.DeserializeObject<CalriRix.Social.Models.AcceptedFriendInvite>(json);

			Assert.Equal("acc-9", accepted.ReceiverAccountID);
			Assert.Equal(new[] { "inv-1", "inv-2" }, accepted.RemovedInviteIDs.Select(r => r.InviteId));
		}

		[Fact(Timeout = 60000)]
		public async Task Entitlements_RedeemListClaimAndAnUnpaidPurchaseStaysPending()
		{
			await using var server = await Server();
			// Two SKUs in different currencies, so GetSKUs with USD must return only gems.
			server.AddSku("gems", "Gems", "currency", 4.99m, "USD");
			server.AddSku("gems-eu", "Gems", "currency", 3.99m, "EUR");
			// A single code for gems. The second redemption below must be refused.
			server.AddRedeemCode("CODE-1", "gems", 1);
			var sdk = await SignedIn(server, NewDataPath(), "fay", Service.Entitlements);
			var entitlements = sdk.EntitlementsService;

			Assert.Equal("gems", Assert.Single((await entitlements.RedeemCode(new RedeemCodeRequest { Code = "CODE-1" })).Value.Grants).SKU);
			Assert.False((await entitlements.RedeemCode(new RedeemCodeRequest { Code = "CODE-1" })).IsOk);
			Assert.Equal("gems", Assert.Single((await entitlements.GetSKUs(new GetSKUsRequest { Currency = "USD" })).Value.Items).SKU);
			// The redeemed gems are the single unclaimed consumable for this persona. Claiming it
			// works once, and a second claim fails.
			var consumable = Assert.Single((await entitlements.GetUnclaimedConsumableEntitlementsByPersonaID(new GetByPersonaIdRequest { PersonaID = sdk.AuthManager.GetPersonaId() })).Value.Consumables);
			Assert.Equal("claimed", (await entitlements.ClaimEntitlement(new ClaimEntitlementRequest { ConsumableID = consumable.ConsumableID })).Value.CurrentState);
			Assert.False((await entitlements.ClaimEntitlement(new ClaimEntitlementRequest { ConsumableID = consumable.ConsumableID })).IsOk);

			// Neither SetPurchasePaid nor CancelPurchase is called for this order, so finalizing
			// leaves it Pending with no entitlements.
			var order = (await entitlements.InitiateSteamPurchase(new InitiateSteamPurchaseRequest { Ticket = "ticket", SKU = "gems", Currency = "USD" })).Value;
			var finalized = await entitlements.FinalizeSteamPurchase(new FinalizeSteamPurchaseRequest { PersonaID = sdk.AuthManager.GetPersonaId(), OrderID = order.OrderID, TransactionID = order.TransactionID });
			Assert.Equal(ReceiptStatus.Pending, finalized.Value.Status);
			Assert.Empty(finalized.Value.EntitlementIDs);
		}

		[Theory(Timeout = 60000)]
		[InlineData(true, ReceiptStatus.Success, 1)]
		[InlineData(false, ReceiptStatus.Canceled, 0)]
		public async Task Entitlements_FinalizeFollowsThePaymentOutcome(bool paid, ReceiptStatus expected, int entitlementCount)
		{
			await using var server = await Server();
			server.AddSku("bundle", "Bundle", "bundles", 19.99m, "USD");
			var sdk = await SignedIn(server, NewDataPath(), "gus", Service.Entitlements);
			var order = (await sdk.EntitlementsService.InitiateSteamPurchase(new InitiateSteamPurchaseRequest { Ticket = "ticket", SKU = "bundle", Currency = "USD" })).Value;
			// paid = true marks the order paid (Success, one entitlement), and false cancels it
			// (Canceled, none).
			if (paid)
			{
				server.SetPurchasePaid(order.OrderID);
			}
			else
			{
				server.CancelPurchase(order.OrderID);
			}

			var finalized = await sdk.EntitlementsService.FinalizeSteamPurchase(new FinalizeSteamPurchaseRequest { PersonaID = sdk.AuthManager.GetPersonaId(), OrderID = order.OrderID, TransactionID = order.TransactionID });

			Assert.Equal(expected, finalized.Value.Status);
			Assert.Equal(entitlementCount, finalized.Value.EntitlementIDs.Count());
		}

		[Fact(Timeout = 90000)]
		public async Task Social_FriendsByInviteSeePresenceAndDirectMessagesOverTheBroker()
		{
			await using var server = await Server(withMessageBus: true);
			var a = await SignedIn(server, NewDataPath(), "hal", Service.Social);
			var b = await SignedIn(server, NewDataPath(), "ivy", Service.Social);
			var socialA = (SocialService)a.SocialService;
			var socialB = (SocialService)b.SocialService;

			// Each Await task is created before the action that raises its event, so the event
			// cannot fire before a handler is attached.
			var invited = CalriRixJobs.Await<CalriRix.Social.Events.IncomingFriendInviteReceivedEventArgs>(h => socialB.OnIncomingFriendInviteReceived += h);
			await socialA.SendFriendInviteWithAccountId(b.AuthManager.GetAccountId());
			var invite = (await invited).IncomingFriendInvite;
			Assert.Equal("hal", invite.DisplayName.ToString());
			// The inviter receives OnFriendAdded with the accepter's display name, while the
			// accept call returns the inviter's account id.
			var friendAdded = CalriRixJobs.Await<CalriRix.Social.Events.FriendAddedEventArgs>(h => socialA.OnFriendAdded += h);
			Assert.Equal(a.AuthManager.GetAccountId(), (await socialB.AcceptFriendInvite(new CalriRix.Social.Models.Requests.Invites.FriendRequestReference(invite.InviteId))).Value.Friend.AccountId);
			Assert.Equal("ivy", (await friendAdded).Friend.DisplayName.ToString());

			var presence = CalriRixJobs.Await<CalriRix.Social.Events.PresenceUpdateReceivedEventArgs>(h => socialB.OnFriendPresenceUpdateReceived += h);
			await socialA.UpdatePresence(CalriRix.Social.Models.PlatformStatus.Playing, "ranked");
			Assert.Equal("ranked", (await presence).FriendWithPresence.Presence.GameStatus);

			var message = CalriRixJobs.Await<CalriRix.Social.Events.DirectMessageReceivedEventArgs>(h => socialB.OnDirectMessageReceived += h);
			// GetFriends must hold exactly one friend, b, by now, or Single throws.
			Assert.True((await socialA.SendDirectChatMessage((await socialA.GetFriends()).Value.Single(), "gg")).IsOk);
			// The same task is awaited twice, so both reads see the one message.
			Assert.Equal(("gg", a.AuthManager.GetAccountId()), ((await message).Message.Payload, (await message).Message.SenderAccountId));

			// Blocking must remove the friendship and stop new invites from the blocked account.
			// The value Block returns is what UnblockUser takes.
			var blocked = await socialB.BlockUser(new CalriRix.Social.Models.Requests.BlockUserRequest(a.AuthManager.GetAccountId()));
			Assert.Empty((await socialB.GetFriends()).Value);
			Assert.False((await socialA.SendFriendInviteWithAccountId(b.AuthManager.GetAccountId())).IsOk);
			Assert.True((await socialB.UnblockUser(blocked.Value)).IsOk);
			Assert.Empty((await socialB.GetBlockedUsers(new CalriRix.Social.Models.Requests.GetBlockListRequest())).Value);
			// Shutdown is called by hand, because Dispose only deletes data directories.
			a.Shutdown();
			b.Shutdown();
		}

		[Fact(Timeout = 60000)]
		public async Task Social_BrokerWithAnUntrustedCertificateIsRefused()
		{
			await using var server = await Server(withMessageBus: true, trust: false);
			var sdk = await SignedIn(server, NewDataPath(), "jo", Service.Social);

			// Login still succeeds inside SignedIn, but the message bus must stay disconnected.
			Assert.False(((SocialService)sdk.SocialService).IsMessageBusConnected);
			sdk.Shutdown();
		}

		[Fact]
		public void TopicData_RemoveTopicDropsThatTopicOfItsAccount()
		{
			var topics = new TopicData();
			// One account id gets two topics of different types.
			topics.AddIncomingTopicForAccountId("friend", TopicType.Chat, "d/me/chat/dm/friend");
			topics.AddIncomingTopicForAccountId("friend", TopicType.Presence, "d/friend/presence");

			Assert.True(topics.RemoveTopic("d/friend/presence"));
			Assert.Equal(new[] { "d/me/chat/dm/friend" }, topics.GetAllIncomingTopics());
			// Removing the account's last topic removes the account entry. RemoveTopic matches
			// topic strings, so the bare account id is not found.
			Assert.True(topics.RemoveTopic("d/me/chat/dm/friend"));
			Assert.False(topics.ContainsKey("friend"));
			Assert.False(topics.RemoveTopic("friend"));
		}
	}
}
