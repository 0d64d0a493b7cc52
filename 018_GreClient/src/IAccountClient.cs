using System;
using WAS;
using SelbeRel.Models.Network;
using SelbeRel.Promises;

public interface IAccountClient
{
	/// <summary>
	/// Raised whenever CurrentLoginState changes; handlers should unsubscribe to avoid outliving
	/// the client.
	/// </summary>
	event Action<LoginState> LoginStateChanged;

	AccountInformation AccountInformation { get; }

	LoginState CurrentLoginState { get; }

	void SetCredentials(EnvironmentDescription env);

	bool RememberMe { get; set; }

	/// <summary>
	/// Fast login reuses stored credentials without prompting, and depends on RememberMe having
	/// kept them.
	/// </summary>
	Promise<AccountInformation> LogIn_Fast();

	Promise<AccountInformation> LogIn_Credentials(string email, string password);

	Promise<AccountInformation> SocialLogin_Fast(bool manualLogin);

	Promise<AccountInformation> Debug_LogIn_Familiar(string email, string password);

	/// <summary>
	/// Create a social/temp account with an empty user. At this point it's still not really a real account until RegisterAsFullAccount is called.
	/// </summary>
	/// <param name="email">The email to use for the account</param>
	/// <param name="displayName">The displayname to use for the account</param>
	/// <param name="receiveOffersOptIn">Whether or not they're okay with receiving offers (gdpr optin)</param>
	/// <param name="dataShareOptIn">Whether or not they're okay with sharing data (gdpr optin)</param>
	/// <param name="birthday">The player's reported age in YYYY-MM-DD format</param>
	/// <param name="country">Agility Country Code (The player's reported country)</param>
	Promise<CreateUserResponse> RegisterAsSocialAccount(string email, string displayName, bool receiveOffersOptIn, bool dataShareOptIn, string birthday, string country);

	/// <summary>
	/// Register for a 'real' full account. Must be temporarily logged in with an empty account first.
	/// </summary>
	/// <param name="email">The email to use</param>
	/// <param name="password">The password to use</param>
	/// <param name="displayName">The user's display name</param>
	/// <param name="receiveOffersOptIn">Opt in for receiving offers</param>
	/// <param name="dataShareOptIn">Opt in for sharing data</param>
	/// <param name="birthday">The player's reported age in YYYY-MM-DD format</param>
	/// <param name="country">The player's reported country as an Agility Country Code</param>
	Promise<CreateUserResponse> RegisterAsFullAccount(string email, string password, string displayName, bool receiveOffersOptIn, bool dataShareOptIn, string birthday, string country);

	/// <summary>
	/// Runs the same checks as registration without creating an account, so a form can be validated
	/// first.
	/// </summary>
	Promise<CreateUserResponse> CanRegister(string email, string password, string displayName, bool receiveOffersOptIn, bool dataShareOptIn, string birthday, string country);

	void LogOut();

	Promise<string> RedeemCode(string code);

	Promise<AgeCheckForAgeGatingResponse> GetAgeGate(string country, string dateOfBirth);

	Promise<string> UpdateParentalConsent(string country, string dateOfBirth);

	Promise<string> SendPasswordRecoveryEmail(string email);

	Promise<string> ValidateUsername(string username);

	/// <summary>
	/// Used when the token state is Expired or WaitingToRefresh to obtain a new access token.
	/// </summary>
	Promise<LoginResponse> RefreshAccessToken();

	Promise<ValidateReceiptResponse> TryValidateReceipt(string productId, AppStore platform, string packageName, string receipt);

	/// <summary>
	/// The transaction type decides whether the purchase token is for sandbox or production
	/// purchases.
	/// </summary>
	Promise<PurchaseTokenResponse> GetPurchaseToken(string currency, string sku, TransactionType transactionType);

	Promise<ProfileToken> GetProfileToken();

	Promise<ItemsResponse> GetStoreItems(string currency);

	/// <summary>
	/// The sandbox flag must match the transaction type used for the rest of the purchase flow.
	/// </summary>
	Promise<SteamReceipt> InitSteamPurchase(string steamSessionTicket, string language, string currency, string sku, bool sandbox);

	Promise<LoginResponse> LinkSocialAccount();

	Promise<ConflictingPersonas> GetLinkConflictInfo();

	/// <summary>
	/// Both personas come from GetLinkConflictInfo; the discarded one is dropped by the link.
	/// </summary>
	Promise<LoginResponse> ResolveLinkConflict(ConflictingPersona personaToKeep, ConflictingPersona personaToDiscard);

	Promise<LoginResponse> CancelAccountLinking();

	Promise<SocialIdentities> GetLinkedAccounts();

	string UpdateToken { get; set; }

	bool AllowAccountCreation { get; set; }

	bool IsPreProd { get; }

	/// <summary>
	/// Clears login state so a different account can sign in.
	/// </summary>
	void Reset();
}
