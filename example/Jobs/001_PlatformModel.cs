/*
 * Reads one platform API payload as JSON with Json.NET and prints a one-line summary of it as
 * either an HttpError or a Profile.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using Vellerel.Platform.Sdk.Model;

namespace Jobs
{
	/// <summary>001: reads a Profile or an HttpError as the platform API sends them.</summary>
	public static class P001PlatformModel
	{
		[Job("platform-model", "<profile|error> <json or file>")]
		public static int Read(string[] args)
		{
			// When a file exists at the second argument's path, its contents are the JSON;
			// otherwise the argument itself is.
			Console.WriteLine(Read(args[0], File.Exists(args[1]) ? File.ReadAllText(args[1]) : args[1]));
			return 0;
		}

		public static string Read(string kind, string json)
		{
			// Any kind other than "error", "profile" included, is read as a Profile.
			if (kind == "error")
			{
				var e = JsonConvert.DeserializeObject<HttpError>(json);
				// Only the three listed constants get a name; every other error value reports
				// none.
				string known = e.error == HttpError.FRIEND_LIMIT_REACHED ? nameof(HttpError.FRIEND_LIMIT_REACHED)
					: e.error == HttpError.FRIENDSHIP_ALREADY_EXISTS ? nameof(HttpError.FRIENDSHIP_ALREADY_EXISTS)
					: e.error == HttpError.SENDER_AND_RECEIVER_MUST_BE_DIFFERENT ? nameof(HttpError.SENDER_AND_RECEIVER_MUST_BE_DIFFERENT)
					: "none";
				return $"HttpError code {e.code}, grpcCode {e.grpcCode}, error '{e.error}' (known: {known})";
			}
			var p = JsonConvert.DeserializeObject<Profile>(json);
			// A missing PresenceSettings or SocialMode prints (none).
			return $"Profile account {p.AccountID}, persona {p.PersonaID}, name '{p.DisplayName}', game {p.GameID}, external {p.ExternalID}, " +
				$"email {p.Email}, dataOptIn {p.DataOptIn}, socialMode {p.PresenceSettings?.SocialMode ?? "(none)"}" +
				$"{(p.PresenceSettings?.SocialMode == PresenceSettings.SocialMode_PUBLIC ? " (public)" : "")}, country {p.CountryCode}";
		}
	}
}
