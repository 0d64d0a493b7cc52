/// <summary>
/// Names the app store a receipt is checked against; NotSpecified is zero.
/// </summary>
public enum AppStore
{
	NotSpecified,
	GooglePlay,
	AppleAppStore,
	AmazonAppStore,
	MacAppStore,
	SteamStore
}
