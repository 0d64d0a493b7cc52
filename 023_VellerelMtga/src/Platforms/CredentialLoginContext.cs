/*
 * Credential login context that logs its creation; login state, token and social ID are never set,
 * so they stay false or null.
 */
using UnityEngine;

namespace Vellerel.Mtga.Platforms
{
	public class CredentialLoginContext : ILoginContext
	{
		public CredentialLoginContext()
		{
			Debug.Log("CredentialLoginContext created");
		}

		public bool IsLoggedIn { get; }

		public string SocialToken { get; }

		public string SocialType => "credential";

		public string SocialId { get; }

		public string ClientID { get; set; }

		public string ClientSecret { get; set; }

	}
}
