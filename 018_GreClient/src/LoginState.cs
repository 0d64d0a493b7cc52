/// <summary>
/// States of the login flow, NotLoggedIn being the zero default.
/// </summary>
public enum LoginState
{
	NotLoggedIn,
	AccountServiceOrConnectionError,
	AttemptingToLogin,
	AnonymousLogin,
	FullyRegisteredLogin,
	ResetPassword,
	UpdateAgeGateInfo
}
