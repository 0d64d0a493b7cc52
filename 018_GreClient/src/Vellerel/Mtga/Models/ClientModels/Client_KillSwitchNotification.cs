using System.Collections.Generic;
using Vellerel.Unification.Models.Player;

namespace Vellerel.Mtga.Models.ClientModels
{
	/// <summary>
	/// The server's kill switches as the client reads them: a switch that is set turns its feature
	/// off; a switch the server did not send leaves the feature on.
	/// </summary>
	public class Client_KillSwitchNotification
	{
		public const string BinaryMessaging = "BinaryMessaging";
		public const string CodeRedemption = "CodeRedemption";
		public const string Store = "Store";

		private readonly Dictionary<string, bool> _killSwitches;

		public Client_KillSwitchNotification(DTO_KillSwitchNotification dto)
		{
			_killSwitches = dto?.KillSwitches ?? new Dictionary<string, bool>();
		}

		public bool IsDisabled(string feature) => _killSwitches.TryGetValue(feature, out bool killed) && killed;

		public bool IsBinaryMessagingDisabled => IsDisabled(BinaryMessaging);

		public bool IsCodeRedemptionDisabled => IsDisabled(CodeRedemption);

		public bool IsStoreDisabled => IsDisabled(Store);
	}
}
