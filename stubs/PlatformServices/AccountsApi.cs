// Stand-in for the platform's account system: registration, age gate, profile, a browser sign-in page, and an OAuth 2
// token endpoint (password, authorization-code and refresh-token grants, revocation) issuing HMAC-signed JWTs.
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.IdentityModel.Tokens;

namespace PlatformServices
{
	public sealed partial class PlatformServer
	{
		private static readonly Dictionary<string, int> MinimumAgeByCountry = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
		{
			{ "DE", 16 }, { "NL", 16 }, { "FR", 15 }, { "KR", 14 }
		};
		private const int DefaultMinimumAge = 13;

		private readonly SymmetricSecurityKey _signingKey = new SymmetricSecurityKey(RandomNumberGenerator.GetBytes(32));
		private readonly Dictionary<string, Account> _accounts = new Dictionary<string, Account>();
		private readonly Dictionary<string, Session> _sessions = new Dictionary<string, Session>();
		private readonly Dictionary<string, (string accountId, string clientId, string redirectUri)> _authorizationCodes = new Dictionary<string, (string, string, string)>();

		/// <summary>Lifetime of the access tokens issued from now on.</summary>
		public TimeSpan AccessTokenLifetime { get; set; } = TimeSpan.FromMinutes(30);

		/// <summary>
		/// Ends every session of the account on the server side: its bearer tokens are then answered
		/// with 401 "BEARER TOKEN EXPIRED" and its refresh tokens are refused.
		/// </summary>
		public void ExpireSessions(string accountId)
		{
			lock (_lock)
			{
				foreach (var session in _sessions.Values.Where(s => s.AccountId == accountId))
				{
					session.Ended = true;
				}
			}
		}

		public void SetTargetedAnalyticsOptOut(string accountId, bool optOut)
		{
			lock (_lock)
			{
				_accounts[accountId].AnalyticsOptOut = optOut;
			}
		}

		private sealed class Account
		{
			public string AccountId;
			public string PersonaId;
			public string Email;
			public string DisplayName;
			public byte[] Salt;
			public byte[] PasswordHash;
			public string Country;
			public DateTime DateOfBirth;
			public bool AnalyticsOptOut;
			public string SocialMode = "PUBLIC";
		}

		private sealed class Session
		{
			public string Id;
			public string AccountId;
			public ClientApp Client;
			public string RefreshToken;
			public bool Ended;
		}

		private void MapAccounts(WebApplication app)
		{
			app.MapPost("/accounts/agegate", async context =>
			{
				if (AuthenticateClient(context) == null)
				{
					await Error(401, "invalid_client").ExecuteAsync(context);
					return;
				}
				var body = await ReadBody(context);
				if (!DateTime.TryParse(Field(body, "dateOfBirth"), out var dateOfBirth))
				{
					await Error(400, "invalid_date_of_birth").ExecuteAsync(context);
					return;
				}
				var minimumAge = MinimumAge(Field(body, "country"));
				await Json(new { allowed = AgeOn(dateOfBirth, DateTime.UtcNow) >= minimumAge, minimumAge }).ExecuteAsync(context);
			});

			app.MapPost("/accounts/register", async context =>
			{
				if (AuthenticateClient(context) == null)
				{
					await Error(401, "invalid_client").ExecuteAsync(context);
					return;
				}
				var body = await ReadBody(context);
				await Register(body).ExecuteAsync(context);
			});

			app.MapPost("/auth/oauth/token", async context =>
			{
				var client = AuthenticateClient(context);
				if (client == null)
				{
					await Error(401, "invalid_client").ExecuteAsync(context);
					return;
				}
				var form = await context.Request.ReadFormAsync();
				var result = form["grant_type"].ToString() switch
				{
					"password" => PasswordGrant(client, form["username"], form["password"]),
					"refresh_token" => RefreshGrant(client, form["refresh_token"]),
					"authorization_code" => CodeGrant(client, form["code"], form["redirect_uri"]),
					_ => Error(400, "unsupported_grant_type")
				};
				await result.ExecuteAsync(context);
			});

			// The browser sign-in page: a form posting the credentials back with the query kept.
			app.MapGet("/auth/oauth/authorize", () => Results.Content(
				"<form method=\"post\"><input name=\"username\"><input name=\"password\" type=\"password\"><button>Sign in</button></form>", "text/html"));

			// A right sign-in sends the browser to the app's redirect URI with a one-time code.
			app.MapPost("/auth/oauth/authorize", async context =>
			{
				var query = context.Request.Query;
				var form = await context.Request.ReadFormAsync();
				var redirectUri = query["redirect_uri"].ToString();
				lock (_lock)
				{
					if (!_clients.ContainsKey(query["client_id"]) || string.IsNullOrEmpty(redirectUri))
					{
						context.Response.StatusCode = 400;
						return;
					}
					var account = FindByCredentials(form["username"], form["password"]);
					var answer = "state=" + Uri.EscapeDataString(query["state"].ToString());
					if (account == null)
					{
						answer += "&error=access_denied";
					}
					else
					{
						var code = Base64UrlEncoder.Encode(RandomNumberGenerator.GetBytes(24));
						_authorizationCodes[code] = (account.AccountId, query["client_id"], redirectUri);
						answer += "&code=" + code;
					}
					context.Response.Redirect(redirectUri + (redirectUri.Contains('?') ? "&" : "?") + answer);
				}
			});

			app.MapPost("/auth/oauth/revoke", async context =>
			{
				if (AuthenticateClient(context) == null)
				{
					await Error(401, "invalid_client").ExecuteAsync(context);
					return;
				}
				var form = await context.Request.ReadFormAsync();
				var token = form["token"].ToString();
				lock (_lock)
				{
					var session = _sessions.Values.FirstOrDefault(s => s.RefreshToken == token) ?? FindSession(token);
					if (session != null)
					{
						session.Ended = true;
					}
				}
				// Unknown tokens are answered the same way (RFC 7009).
				context.Response.StatusCode = 200;
			});

			app.MapGet("/accounts/profile", context =>
			{
				var (account, _, failure) = AuthenticateUser(context);
				if (account == null)
				{
					return failure.ExecuteAsync(context);
				}
				lock (_lock)
				{
					return Json(new
					{
						accountID = account.AccountId,
						personaID = account.PersonaId,
						displayName = account.DisplayName,
						email = account.Email,
						country = account.Country,
						targetedAnalyticsOptOut = account.AnalyticsOptOut
					}).ExecuteAsync(context);
				}
			});
		}

		private IResult Register(System.Text.Json.JsonElement body)
		{
			var email = Field(body, "email") ?? string.Empty;
			var password = Field(body, "password") ?? string.Empty;
			var displayName = (Field(body, "displayName") ?? string.Empty).Trim();
			var country = Field(body, "country") ?? string.Empty;
			if (!email.Contains('@') || email.StartsWith('@') || email.EndsWith('@'))
			{
				return Error(400, "invalid_email");
			}
			if (password.Length < 8)
			{
				return Error(400, "password_too_short");
			}
			if (displayName.Length == 0)
			{
				return Error(400, "invalid_display_name");
			}
			if (Field(body, "acceptedTerms") != "true")
			{
				return Error(400, "terms_not_accepted");
			}
			if (!DateTime.TryParse(Field(body, "dateOfBirth"), out var dateOfBirth))
			{
				return Error(400, "invalid_date_of_birth");
			}
			if (AgeOn(dateOfBirth, DateTime.UtcNow) < MinimumAge(country))
			{
				return Error(403, "age_gate_failed");
			}

			lock (_lock)
			{
				if (_accounts.Values.Any(a => string.Equals(a.Email, email, StringComparison.OrdinalIgnoreCase)))
				{
					return Error(409, "email_taken");
				}
				if (_accounts.Values.Any(a => string.Equals(a.DisplayName, displayName, StringComparison.OrdinalIgnoreCase)))
				{
					return Error(409, "display_name_taken");
				}
				var salt = RandomNumberGenerator.GetBytes(16);
				var account = new Account
				{
					AccountId = Guid.NewGuid().ToString(),
					PersonaId = Guid.NewGuid().ToString(),
					Email = email,
					DisplayName = displayName,
					Salt = salt,
					PasswordHash = HashPassword(password, salt),
					Country = country,
					DateOfBirth = dateOfBirth
				};
				_accounts[account.AccountId] = account;
				return Json(new { accountID = account.AccountId, personaID = account.PersonaId, displayName = account.DisplayName });
			}
		}

		private Account FindByCredentials(string userName, string password)
		{
			var account = _accounts.Values.FirstOrDefault(a => string.Equals(a.Email, userName, StringComparison.OrdinalIgnoreCase)
				|| string.Equals(a.DisplayName, userName, StringComparison.OrdinalIgnoreCase));
			return account != null && CryptographicOperations.FixedTimeEquals(account.PasswordHash, HashPassword(password ?? string.Empty, account.Salt)) ? account : null;
		}

		private IResult PasswordGrant(ClientApp client, string userName, string password)
		{
			lock (_lock)
			{
				var account = FindByCredentials(userName, password);
				return account == null ? Error(401, "invalid_grant") : NewSession(client, account);
			}
		}

		/// <summary>A code is good once, for the app and redirect URI it was issued to.</summary>
		private IResult CodeGrant(ClientApp client, string code, string redirectUri)
		{
			lock (_lock)
			{
				if (code == null || !_authorizationCodes.Remove(code, out var issued) || issued.clientId != client.ClientId || issued.redirectUri != redirectUri)
				{
					return Error(401, "invalid_grant");
				}
				return NewSession(client, _accounts[issued.accountId]);
			}
		}

		private IResult NewSession(ClientApp client, Account account)
		{
			var session = new Session { Id = Guid.NewGuid().ToString(), AccountId = account.AccountId, Client = client };
			_sessions[session.Id] = session;
			return IssueTokens(session, account);
		}

		/// <summary>Each refresh token is good once: it is replaced by the one issued with it.</summary>
		private IResult RefreshGrant(ClientApp client, string refreshToken)
		{
			lock (_lock)
			{
				var session = _sessions.Values.FirstOrDefault(s => s.RefreshToken == refreshToken && !s.Ended);
				if (session == null || session.Client != client)
				{
					return Error(401, "invalid_grant");
				}
				return IssueTokens(session, _accounts[session.AccountId]);
			}
		}

		private IResult IssueTokens(Session session, Account account)
		{
			session.RefreshToken = Base64UrlEncoder.Encode(RandomNumberGenerator.GetBytes(32));
			var now = DateTime.UtcNow;
			var token = new JwtSecurityToken(
				issuer: account.AccountId,
				audience: session.Client.ClientId,
				claims: new[]
				{
					new Claim("sub", account.PersonaId),
					new Claim("jti", Guid.NewGuid().ToString()),
					new Claim("sid", session.Id),
					new Claim("alvivik-name", account.DisplayName),
					new Claim("alvivik-domn", DomainId),
					new Claim("alvivik-game", session.Client.GameId)
				},
				notBefore: now,
				expires: now + AccessTokenLifetime,
				signingCredentials: new SigningCredentials(_signingKey, SecurityAlgorithms.HmacSha256));
			return Json(new
			{
				access_token = new JwtSecurityTokenHandler().WriteToken(token),
				refresh_token = session.RefreshToken,
				token_type = "Bearer",
				expires_in = (int)AccessTokenLifetime.TotalSeconds
			});
		}

		/// <summary>
		/// The session a signed access token belongs to, lapsed or not; null for a token this server
		/// did not sign.
		/// </summary>
		private Session FindSession(string accessToken)
		{
			ValidateAccessToken(accessToken, out var session, out _);
			return session;
		}

		private bool ValidateAccessToken(string accessToken, out Session session, out bool expired)
		{
			session = null;
			expired = false;
			var handler = new JwtSecurityTokenHandler { MapInboundClaims = false };
			var parameters = new TokenValidationParameters
			{
				ValidateIssuer = false,
				ValidateAudience = false,
				IssuerSigningKey = _signingKey,
				ClockSkew = TimeSpan.Zero
			};
			JwtSecurityToken jwt;
			try
			{
				handler.ValidateToken(accessToken, parameters, out var validated);
				jwt = (JwtSecurityToken)validated;
			}
			catch (SecurityTokenExpiredException)
			{
				expired = true;
				jwt = handler.ReadJwtToken(accessToken);
			}
			catch (Exception)
			{
				return false;
			}
			var sessionId = jwt.Claims.FirstOrDefault(c => c.Type == "sid")?.Value;
			lock (_lock)
			{
				if (sessionId == null || !_sessions.TryGetValue(sessionId, out session))
				{
					return false;
				}
				expired |= session.Ended;
			}
			return !expired;
		}

		/// <summary>
		/// The account of the request's bearer token, or the 401 to answer: "BEARER TOKEN EXPIRED"
		/// for a lapsed or ended session, "INVALID BEARER TOKEN" otherwise.
		/// </summary>
		private (Account account, ClientApp client, IResult failure) AuthenticateUser(HttpContext context)
		{
			if (!AuthenticationHeaderValue.TryParse(context.Request.Headers.Authorization, out var header) || header.Scheme != "Bearer" || header.Parameter == null)
			{
				return (null, null, Results.Text("INVALID BEARER TOKEN", statusCode: 401));
			}
			if (!ValidateAccessToken(header.Parameter, out var session, out var expired))
			{
				return (null, null, Results.Text(expired ? "BEARER TOKEN EXPIRED" : "INVALID BEARER TOKEN", statusCode: 401));
			}
			lock (_lock)
			{
				return (_accounts[session.AccountId], session.Client, null);
			}
		}

		/// <summary>The broker's check of a connecting user: "domain:account" and its access token.</summary>
		internal bool AuthenticateMessageBusUser(string userName, string accessToken, out string accountId)
		{
			accountId = null;
			if (!ValidateAccessToken(accessToken, out var session, out _) || userName != DomainId + ":" + session.AccountId)
			{
				return false;
			}
			accountId = session.AccountId;
			return true;
		}

		private static int MinimumAge(string country)
		{
			return country != null && MinimumAgeByCountry.TryGetValue(country, out var age) ? age : DefaultMinimumAge;
		}

		private static int AgeOn(DateTime dateOfBirth, DateTime day)
		{
			var age = day.Year - dateOfBirth.Year;
			return day.Date < dateOfBirth.Date.AddYears(age) ? age - 1 : age;
		}

		private static byte[] HashPassword(string password, byte[] salt)
		{
			return Rfc2898DeriveBytes.Pbkdf2(password, salt, 100_000, HashAlgorithmName.SHA256, 32);
		}
	}
}
