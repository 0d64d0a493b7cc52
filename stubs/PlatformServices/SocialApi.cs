// Stand-in for the platform's social service: friendships, invites, blocks, presence, social mode,
// public profiles, direct and game messages. What concerns another user is published to that user
// over the message bus.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace PlatformServices
{
	public sealed partial class PlatformServer
	{
		private readonly List<Friendship> _friendships = new List<Friendship>();
		private readonly Dictionary<string, Invite> _invites = new Dictionary<string, Invite>();
		private readonly Dictionary<string, Block> _blocks = new Dictionary<string, Block>();
		private readonly Dictionary<string, PresenceEntry> _presences = new Dictionary<string, PresenceEntry>();

		private sealed class Friendship
		{
			public string A;
			public string B;
			public DateTime Created;
		}

		private sealed class Invite
		{
			public string Id;
			public string Sender;
			public string Receiver;
			public DateTime Created;
		}

		private sealed class Block
		{
			public string Id;
			public string Blocker;
			public string Blocked;
			public DateTime Created;
		}

		private sealed class PresenceEntry
		{
			public int PlatformStatus;
			public string GameStatus = string.Empty;
			public string Data;
			public string GameId = string.Empty;
			public long UpdatedAt;
			public long? Expiry;
		}

		private void MapSocial(WebApplication app)
		{
			MapUser(app, "GET", "/social/v1/friends", (caller, body, context) =>
				Json(new { friends = _friendships.Where(f => f.A == caller.Account.AccountId || f.B == caller.Account.AccountId)
					.Select(f => new { friendAccountId = f.A == caller.Account.AccountId ? f.B : f.A, createdAt = f.Created }).ToList() }));

			MapUser(app, "DELETE", "/social/v1/friends/{accountId}", (caller, body, context) =>
			{
				var other = (string)context.Request.RouteValues["accountId"];
				if (_friendships.RemoveAll(f => IsPair(f, caller.Account.AccountId, other)) == 0)
				{
					return Error(404, "not_friends");
				}
				Notify(other, new { type = "friendRemoved", accountId = caller.Account.AccountId });
				return Results.NoContent();
			});

			MapUser(app, "POST", "/social/v1/profiles/query", (caller, body, context) =>
			{
				var ids = AccountIds(body);
				var profiles = ids.Where(_accounts.ContainsKey).Select(id => _accounts[id])
					.Select(a => new { gameID = caller.Client.GameId, accountID = a.AccountId, personaID = a.PersonaId, displayName = a.DisplayName }).ToList();
				var failures = ids.Where(id => !_accounts.ContainsKey(id)).Select(id => new { userID = id, errorMessage = "account not found" }).ToList();
				return Json(new { profiles, failureCount = failures.Count, failures });
			});

			MapUser(app, "GET", "/social/v1/profiles/displayname/{name}", (caller, body, context) =>
			{
				var account = _accounts.Values.FirstOrDefault(a => string.Equals(a.DisplayName, (string)context.Request.RouteValues["name"], StringComparison.OrdinalIgnoreCase));
				return account == null ? Error(404, "profile_not_found") : Json(new { accountId = account.AccountId, personaId = account.PersonaId, displayName = account.DisplayName });
			});

			MapUser(app, "GET", "/social/v1/presence", (caller, body, context) => Json(PresenceJson(caller.Account)));

			MapUser(app, "PUT", "/social/v1/presence", (caller, body, context) =>
			{
				var expiry = Element(body, "expiry");
				_presences[caller.Account.AccountId] = new PresenceEntry
				{
					PlatformStatus = int.TryParse(Field(body, "platformStatus"), out var status) ? status : 0,
					GameStatus = Field(body, "gameStatus") ?? string.Empty,
					Data = Field(body, "data"),
					GameId = caller.Client.GameId,
					UpdatedAt = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
					Expiry = expiry is { ValueKind: JsonValueKind.Number } e ? e.GetInt64() : null
				};
				var presence = PresenceJson(caller.Account);
				Publish(DomainId + "/" + caller.Account.AccountId + "/presence", WithType("presence", presence));
				return Json(presence);
			});

			MapUser(app, "POST", "/social/v1/presence/query", (caller, body, context) =>
			{
				var ids = AccountIds(body);
				var allowed = ids.Where(id => id == caller.Account.AccountId || AreFriends(caller.Account.AccountId, id)).ToList();
				var failures = ids.Except(allowed).Select(id => new { AccountID = id, ErrorMessage = "not a friend" }).ToList();
				return Json(new { appPresences = allowed.Select(id => PresenceJson(_accounts[id])).ToList(), failureCount = failures.Count, failure = failures });
			});

			MapUser(app, "GET", "/social/v1/invites/incoming", (caller, body, context) =>
				Json(new { invites = _invites.Values.Where(i => i.Receiver == caller.Account.AccountId).Select(IncomingInviteJson).ToList() }));

			MapUser(app, "GET", "/social/v1/invites/outgoing", (caller, body, context) =>
				Json(new
				{
					invites = _invites.Values.Where(i => i.Sender == caller.Account.AccountId).Select(i => new
					{
						inviteId = i.Id,
						createdAt = i.Created,
						receiverAccountId = i.Receiver,
						receiverPersonaId = _accounts[i.Receiver].PersonaId,
						receiverDisplayName = _accounts[i.Receiver].DisplayName,
						receiverEmail = _accounts[i.Receiver].Email
					}).ToList()
				}));

			MapUser(app, "POST", "/social/v1/invites/{kind}", (caller, body, context) =>
			{
				var receiver = (string)context.Request.RouteValues["kind"] switch
				{
					"account" => _accounts.Values.FirstOrDefault(a => a.AccountId == Field(body, "ReceiverAccountId")),
					"persona" => _accounts.Values.FirstOrDefault(a => a.PersonaId == Field(body, "ReceiverPersonaId")),
					"displayname" => _accounts.Values.FirstOrDefault(a => string.Equals(a.DisplayName, Field(body, "ReceiverDisplayName"), StringComparison.OrdinalIgnoreCase)),
					"email" => _accounts.Values.FirstOrDefault(a => string.Equals(a.Email, Field(body, "ReceiverEmail"), StringComparison.OrdinalIgnoreCase)),
					_ => null
				};
				return SendInvite(caller.Account, receiver);
			});

			MapUser(app, "DELETE", "/social/v1/invites/{inviteId}", (caller, body, context) =>
			{
				if (!_invites.TryGetValue((string)context.Request.RouteValues["inviteId"], out var invite) || invite.Sender != caller.Account.AccountId)
				{
					return Error(404, "invite_not_found");
				}
				_invites.Remove(invite.Id);
				Notify(invite.Receiver, new { type = "friendInviteRevoked", inviteId = invite.Id });
				return Results.NoContent();
			});

			MapUser(app, "POST", "/social/v1/invites/{inviteId}/decline", (caller, body, context) =>
			{
				if (!_invites.TryGetValue((string)context.Request.RouteValues["inviteId"], out var invite) || invite.Receiver != caller.Account.AccountId)
				{
					return Error(404, "invite_not_found");
				}
				_invites.Remove(invite.Id);
				return Results.NoContent();
			});

			MapUser(app, "POST", "/social/v1/invites/{inviteId}/accept", (caller, body, context) =>
			{
				if (!_invites.TryGetValue((string)context.Request.RouteValues["inviteId"], out var invite) || invite.Receiver != caller.Account.AccountId)
				{
					return Error(404, "invite_not_found");
				}
				var removed = MakeFriends(invite.Sender, invite.Receiver);
				Notify(invite.Sender, new { type = "friendAdded", accountId = invite.Receiver });
				return Json(new { receiverAccountID = invite.Receiver, removedInviteIDs = removed });
			});

			MapUser(app, "GET", "/social/v1/blocks", (caller, body, context) =>
			{
				var limit = Math.Clamp(int.TryParse(context.Request.Query["limit"], out var l) ? l : 10, 1, 100);
				var since = DateTime.TryParse(context.Request.Query["since"], null, System.Globalization.DateTimeStyles.AdjustToUniversal, out var s) ? s : DateTime.UtcNow;
				// A page of the caller's blocks made at or before "since", newest first.
				var blocks = _blocks.Values.Where(b => b.Blocker == caller.Account.AccountId && b.Created <= since).OrderByDescending(b => b.Created).ToList();
				return Json(new { blocks = blocks.Take(limit).Select(BlockJson).ToList(), additionalBlocksExist = blocks.Count > limit });
			});

			MapUser(app, "POST", "/social/v1/blocks", (caller, body, context) =>
			{
				var blocked = Field(body, "blockedAccountId");
				if (blocked == null || !_accounts.ContainsKey(blocked))
				{
					return Error(404, "account_not_found");
				}
				if (blocked == caller.Account.AccountId)
				{
					return Error(400, "cannot_block_self");
				}
				var block = _blocks.Values.FirstOrDefault(b => b.Blocker == caller.Account.AccountId && b.Blocked == blocked);
				if (block == null)
				{
					block = new Block { Id = Guid.NewGuid().ToString(), Blocker = caller.Account.AccountId, Blocked = blocked, Created = DateTime.UtcNow };
					_blocks[block.Id] = block;
				}
				// A block ends the friendship and any invite between the two.
				foreach (var invite in _invites.Values.Where(i => IsPair(i.Sender, i.Receiver, caller.Account.AccountId, blocked)).ToList())
				{
					_invites.Remove(invite.Id);
				}
				if (_friendships.RemoveAll(f => IsPair(f, caller.Account.AccountId, blocked)) > 0)
				{
					Notify(blocked, new { type = "friendRemoved", accountId = caller.Account.AccountId });
				}
				return Json(BlockJson(block));
			});

			MapUser(app, "DELETE", "/social/v1/blocks/{blockId}", (caller, body, context) =>
			{
				if (!_blocks.TryGetValue((string)context.Request.RouteValues["blockId"], out var block) || block.Blocker != caller.Account.AccountId)
				{
					return Error(404, "block_not_found");
				}
				_blocks.Remove(block.Id);
				return Results.NoContent();
			});

			MapUser(app, "GET", "/social/v1/socialmode", (caller, body, context) =>
				Json(new { accountID = caller.Account.AccountId, socialMode = caller.Account.SocialMode }));

			MapUser(app, "PUT", "/social/v1/socialmode", (caller, body, context) =>
			{
				var mode = (Field(body, "socialMode") ?? string.Empty).ToUpperInvariant();
				if (mode != "PUBLIC" && mode != "PRIVATE" && mode != "STREAM")
				{
					return Error(400, "invalid_social_mode");
				}
				caller.Account.SocialMode = mode;
				return Results.NoContent();
			});

			MapUser(app, "POST", "/social/v1/chat/dm/{accountId}", (caller, body, context) =>
			{
				var receiver = (string)context.Request.RouteValues["accountId"];
				if (Field(body, "senderAccountId") != caller.Account.AccountId)
				{
					return Error(403, "sender_mismatch");
				}
				if (!AreFriends(caller.Account.AccountId, receiver) || IsBlocked(caller.Account.AccountId, receiver))
				{
					return Error(403, "not_friends");
				}
				Publish(DomainId + "/" + receiver + "/chat/dm/" + caller.Account.AccountId,
					new { type = "directMessage", senderAccountId = caller.Account.AccountId, payload = Field(body, "directMessage") ?? string.Empty, timestamp = DateTime.UtcNow });
				return Results.NoContent();
			});

			MapUser(app, "POST", "/social/v1/gamemessages", (caller, body, context) =>
			{
				var receiver = _accounts.Values.FirstOrDefault(a => a.PersonaId == Field(body, "receiverPersonaId"));
				if (receiver == null)
				{
					return Error(404, "persona_not_found");
				}
				if (IsBlocked(caller.Account.AccountId, receiver.AccountId))
				{
					return Error(403, "blocked");
				}
				var expiry = Element(body, "expiry") is { ValueKind: JsonValueKind.Number } e ? DateTimeOffset.FromUnixTimeSeconds(e.GetInt64()).UtcDateTime : DateTime.UnixEpoch;
				Notify(receiver.AccountId, new { type = "gameMessage", senderPersonaId = caller.Account.PersonaId, schemaId = Field(body, "schemaId"), payload = Field(body, "message"), expiry });
				return Results.NoContent();
			});
		}

		/// <summary>
		/// An invite to a user who already invited the sender makes them friends at once; otherwise a
		/// pending invite is made and the receiver told.
		/// </summary>
		private IResult SendInvite(Account sender, Account receiver)
		{
			if (receiver == null)
			{
				return Error(404, "account_not_found");
			}
			if (receiver.AccountId == sender.AccountId)
			{
				return Error(400, "cannot_invite_self");
			}
			if (AreFriends(sender.AccountId, receiver.AccountId))
			{
				return Error(409, "already_friends");
			}
			if (IsBlocked(sender.AccountId, receiver.AccountId))
			{
				return Error(403, "blocked");
			}
			var reverse = _invites.Values.FirstOrDefault(i => i.Sender == receiver.AccountId && i.Receiver == sender.AccountId);
			if (reverse != null)
			{
				MakeFriends(receiver.AccountId, sender.AccountId);
				Notify(receiver.AccountId, new { type = "friendAdded", accountId = sender.AccountId });
				return Json(new { invite = IncomingInviteJson(reverse), friendship = new { friendAccountId = receiver.AccountId, createdAt = DateTime.UtcNow } });
			}
			if (receiver.SocialMode == "PRIVATE")
			{
				return Error(403, "receiver_private");
			}
			if (_invites.Values.Any(i => i.Sender == sender.AccountId && i.Receiver == receiver.AccountId))
			{
				return Error(409, "invite_exists");
			}
			var invite = new Invite { Id = Guid.NewGuid().ToString(), Sender = sender.AccountId, Receiver = receiver.AccountId, Created = DateTime.UtcNow };
			_invites[invite.Id] = invite;
			Notify(receiver.AccountId, WithType("friendInviteReceived", IncomingInviteJson(invite)));
			return Json(new { invite = IncomingInviteJson(invite), friendship = (object)null });
		}

		/// <summary>Makes the two friends and drops the invites between them; returns their ids.</summary>
		private List<string> MakeFriends(string a, string b)
		{
			var removed = _invites.Values.Where(i => IsPair(i.Sender, i.Receiver, a, b)).Select(i => i.Id).ToList();
			removed.ForEach(id => _invites.Remove(id));
			_friendships.Add(new Friendship { A = a, B = b, Created = DateTime.UtcNow });
			return removed;
		}

		/// <summary>The broker's rule: a user's own topics, and the presence of its friends.</summary>
		internal bool MaySubscribe(string accountId, string topic)
		{
			if (accountId == null || topic.Contains('#') || topic.Contains('+'))
			{
				return false;
			}
			if (topic.StartsWith(DomainId + "/" + accountId + "/", StringComparison.Ordinal))
			{
				return true;
			}
			var parts = topic.Split('/');
			lock (_lock)
			{
				return parts.Length == 3 && parts[0] == DomainId && parts[2] == "presence" && AreFriends(accountId, parts[1]);
			}
		}

		private bool AreFriends(string a, string b) => _friendships.Any(f => IsPair(f, a, b));

		private bool IsBlocked(string a, string b) => _blocks.Values.Any(x => IsPair(x.Blocker, x.Blocked, a, b));

		private static bool IsPair(Friendship f, string a, string b) => IsPair(f.A, f.B, a, b);

		private static bool IsPair(string x, string y, string a, string b) => (x == a && y == b) || (x == b && y == a);

		private static List<string> AccountIds(JsonElement body)
		{
			return Element(body, "accountIDs") is { ValueKind: JsonValueKind.Array } ids ? ids.EnumerateArray().Select(e => e.GetString()).Distinct().ToList() : new List<string>();
		}

		/// <summary>A presence past its expiry reads as offline with no game status.</summary>
		private Dictionary<string, object> PresenceJson(Account account)
		{
			_presences.TryGetValue(account.AccountId, out var entry);
			entry ??= new PresenceEntry();
			var expired = entry.Expiry.HasValue && entry.Expiry.Value <= DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			return new Dictionary<string, object>
			{
				{ "accountId", account.AccountId },
				{ "personaId", account.PersonaId },
				{ "gameId", entry.GameId },
				{ "platformStatus", expired ? 0 : entry.PlatformStatus },
				{ "gameStatus", expired ? string.Empty : entry.GameStatus },
				{ "data", expired ? null : entry.Data },
				{ "updatedAt", entry.UpdatedAt },
				{ "expiry", entry.Expiry ?? 0 }
			};
		}

		private static Dictionary<string, object> IncomingInviteJson(Invite invite)
		{
			return new Dictionary<string, object> { { "inviteID", invite.Id }, { "senderAccountID", invite.Sender }, { "createdAt", invite.Created } };
		}

		private static object BlockJson(Block block)
		{
			return new { accountId = block.Blocker, blockedAccountId = block.Blocked, blockId = block.Id, createdAt = block.Created };
		}

		private static Dictionary<string, object> WithType(string type, Dictionary<string, object> message)
		{
			return new Dictionary<string, object>(message) { { "type", type } };
		}

		private void Notify(string accountId, object message)
		{
			Publish(DomainId + "/" + accountId + "/notifications", message);
		}

		private void Publish(string topic, object message)
		{
			_broker?.PublishAsync(topic, JsonSerializer.Serialize(message, JsonOptions));
		}
	}
}
