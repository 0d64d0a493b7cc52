public enum TokenState
{
	/// <summary>
	/// Token is non-null and valid
	/// </summary>
	Valid,

	/// <summary>
	/// Token is invalid. Could be null, expired, or just invalid
	/// </summary>
	Invalid,

	/// <summary>
	/// Currently in the process of waiting for the token to refresh
	/// </summary>
	Refreshing,

	/// <summary>
	/// In the process of waiting for the current token to expire.
	/// </summary>
	WaitingToRefresh,

	/// <summary>
	/// The current token is null or has expired.
	/// </summary>
	Expired
}
