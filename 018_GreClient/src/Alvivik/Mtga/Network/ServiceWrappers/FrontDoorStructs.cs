/*
 * Connection lifecycle states plus two plain value structs: the config passed to
 * CreateFDConnection and the device details nested inside it.
 */
namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public enum FDConnectionState
	{
		Disconnected,
		Connecting,
		Reconnecting,
		Authenticating,
		Connected
	}

	public struct FDCConnectionConfig
	{
		public bool IsEditor;

		public BIClientInfo ClientInfo;

		public int InactivityTimeoutMs;

		public string ApplicationVersion;

		public int MessageCountLimit;
	}

	public struct BIClientInfo
	{
		public string DeviceId;

		public string DeviceModel;

		public string OS;

		public string Platform;
	}
}
