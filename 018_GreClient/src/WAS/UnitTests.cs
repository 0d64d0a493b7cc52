/*
 * Declares the data shapes the client exchanges with account, purchase, receipt, age-gate and
 * store endpoints, plus event-page component settings, an account client and a shared game clock.
 * The WAS classes are plain field bags, and only Item has logic, a group-membership test.
 * EventComponentData gathers optional per-component settings, and two enums in it are written by
 * name through Newtonsoft.Json. TestAccountClientStub implements IAccountClient with settable or
 * fixed properties, while every method throws NotImplementedException. ServerGameTime is static
 * shared state: Sync records how far the server clock is from the local one, and GameTime applies
 * that gap unless an override time is set.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using SelbeRel.Enums.CampaignGraph;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using Vellerel.EVVAVEX;
using Vellerel.Unification.Models;
using Vellerel.Unification.Models.Events;
using Vellerel.Unification.Models.FrontDoor;
using Vellerel.Unification.Models.Graph;
using Vellerel.Unification.Models.Player;
using Alvivik.Mtga.Network.ServiceWrappers;
using CardGrantTime = Vellerel.Unification.Models.Events.CardGrantTime;
using ClientChestDescription = Vellerel.Unification.Models.Player.ClientChestDescription;

namespace WAS
{
	/// <summary>
	/// Has no members, so any JSON object deserializes into it, with every property ignored by
	/// Newtonsoft's default handling of unknown members.
	/// </summary>
	public class EmptyResponse
	{
	}

	[Serializable]
	public class CreateUserResponse
	{
		public string accountID;
		public string email;
		public string displayName;
		public string domainID;
		public string externalID;
		/// <summary>
		/// Nested token set of the same shape as a login reply, so a new account can carry its
		/// session along with its identity.
		/// </summary>
		public LoginResponse tokens;
		public Persona persona;
	}

	[Serializable]
	public class Persona
	{
		public string personaID;
		public string accountID;
		public string gameID;
	}

	[Serializable]
	public class ConflictingPersonas
	{
		public List<ConflictingPersona> conflictingPersonas;
	}

	[Serializable]
	public class ConflictingPersona
	{
		public string personaID;
		public string displayName;
		public DateTime createdAt;
		public int entitlementCount;
		public string personaType;
	}

	[Serializable]
	public class SocialIdentities
	{
		public List<SocialIdentity> socialIdentities;
	}

	[Serializable]
	public class SocialIdentity
	{
		public string type;
		public string id;
	}

	/// <summary>
	/// Most field names are snake_case, except conflictingPersonaID. A name-matching serializer
	/// binds each field by its name as written, so renaming a field changes the key it reads or
	/// writes.
	/// </summary>
	[Serializable]
	public class LoginResponse
	{
		public string access_token;
		public string refresh_token;
		public int expires_in;
		public string token_type;
		public string client_id;
		public string game_id;
		public string domain_id;
		public string persona_id;
		public string account_id;
		public string display_name;
		public string conflictingPersonaID;
	}

	public class RegisterUserRequest
	{
		public string displayName;
		public string email;
		public string password;
		public string country;
		/// <summary>
		/// Held as a plain string, so no date format is enforced here; the caller decides what text
		/// is sent.
		/// </summary>
		public string dateOfBirth;
		public bool acceptedTC;
		public bool emailOptIn;
		public bool dataShareOptIn;
		public bool targetedAnalyticsOptOut;
		public string socialToken;
		public string socialType;
		public bool dryRun;
	}

	public class PurchaseTokenRequest
	{
		public string targetGameID;
		public string language;
		public string currency;
		/// <summary>
		/// Nothing initializes this list, so a request built without setting it carries null rather
		/// than an empty list.
		/// </summary>
		public List<string> skus;
		public bool isTest;
	}

	public class PurchaseTokenResponse
	{
		public string token;
		public string external_id;
		public string redirect;
	}

	public class InitiateSteamPurchaseRequest
	{
		public string ticket;
		public string language;
		public string currency;
		public string sku;
		public bool sandbox;
	}

	public class SteamReceipt
	{
		public string orderid;
		public string transid;
	}

	public class ValidateGooglePlayReceiptRequest
	{
		public string personaID;
		public string packageName;
		public string productID;
		public string token;
	}

	public class ValidateAppleAppStoreReceiptRequest
	{
		public string personaID;
		public string receipt_data;
	}

	public class ValidateSteamReceiptRequest
	{
		public string personaID;
		public string orderID;
		public string transactionID;
	}

	public class ValidateReceiptResponse
	{
		public string[] entitlementIDs;
	}

	public class EntitlementResponse
	{
		public string entitlementID;
		public string receiptID;
		public string accountID;
		public string personaID;
		public string gameID;
		public string domainID;
		public string sku;
		public string source;
		public string currentState;
		public DateTime created;
		public DateTime updated;
	}

	/// <summary>
	/// Unlike most request classes here, these fields are PascalCase, so a serializer that keeps
	/// member names writes Country and DateOfBirth with capitals.
	/// </summary>
	public class AgeCheckForAgeGatingRequest
	{
		public string Country;
		public string DateOfBirth;
	}

	[Serializable]
	public class AgeCheckForAgeGatingResponse
	{
		public bool requiresAgeGate;
	}

	public class RecoverPasswordRequest
	{
		/// <summary>
		/// Also PascalCase, like the age-gate request, unlike its lowercase neighbours.
		/// </summary>
		public string LoginID;
	}

	public class ValidateUsernameRequest
	{
		public string value;
		public string name;
	}

	public class ErrorResponse
	{
		public int code;
		public string error;
		public string update_token;
	}
}

namespace WAS
{
	[Serializable]
	public class ItemsResponse
	{
		public Item[] items;
	}

	[Serializable]
	public class ProfileToken
	{
		public string token;
		public string redirect;
	}

	[Serializable]
	public class Item
	{
		public int id;
		public string sku;
		public string localized_name;
		/// <summary>
		/// A float holds decimal prices only approximately (0.1 is not exact), and the currency
		/// code travels in a separate field.
		/// </summary>
		public float price;
		public string currency;
		public bool enabled;
		public bool permanent;
		public string image_url;
		public string item_type;
		public int expiration;
		public string[] groups;
		public bool deleted;
		public int purchase_limit;
		public int remaining_purchases;
		public string advertisement_type;
		public string item_code;
		public string[] keywords;
		public string localized_description;
		public string localized_long_description;

		/// <summary>
		/// Linear scan using ordinal, case-sensitive string equality. For example, groups {"a","B"}
		/// with "b" returns false. An empty array returns false, and a null groups field makes the
		/// foreach throw NullReferenceException.
		/// </summary>
		public bool IsInGroup(string groupName)
		{
			foreach (var group in groups)
			{
				if (group == groupName)
				{
					return true;
				}
			}

			return false;
		}
	}
}



namespace EventPage.Components.NetworkModels
{
	/// <summary>
	/// Each field is one optional component, and components that are not set stay null.
	/// TimerDisplay, ResignWidget and MainButtonWidget use EmptyData, which has no fields, so for
	/// them only whether the field is null can carry information.
	/// </summary>
	public class EventComponentData
	{
		public AvgQueueTimeDisplayData AvgQueueTimeDisplay;
		public BoosterPacksDisplayData BoosterPacksDisplay;
		public EmblemDisplayData EmblemDisplay;
		public CardDisplayData CardDisplay;
		public CardsDisplayData CardsDisplay;
		public LossDetailsDisplayData LossDetailsDisplay;
		public StickerDisplayData StickerDisplay;
		public EmptyData TimerDisplay;
		public LocalizedTextData DescriptionText;
		public LocalizedTextData SubtitleText;
		public LocalizedTextData TitleRankText;
		public ChestWidgetData ChestWidget;
		public InspectPreconDecksWidgetData InspectPreconDecksWidget;
		public InspectSingleDeckWidgetData InspectSingleDeckWidget;
		public PreviewEventWidgetData PreviewEventWidget;
		public EmptyData ResignWidget;
		public SelectedDeckWidgetData SelectedDeckWidget;
		public ViewCardPoolWidgetData ViewCardPoolWidget;
		public EmptyData MainButtonWidget;
		public ObjectiveTrackData ByCourseObjectiveTrack;
		public ObjectiveTrackData CumulativeObjectiveTrack;
		public ObjectiveTrackData HiddenBubblesObjectiveTrack;
		public DraftScreenUIData DraftScreenUI;
		public DirectGameUIData DirectGameUI;
		public PrizeWallData PrizeWallData;
	}

	public class EmptyData
	{ }

	public class AvgQueueTimeDisplayData
	{
		public int Seconds;
	}

	public class ChestWidgetData
	{
		public string CardSkin;
	}

	public class EmblemDisplayData
	{
		public List<uint> EmblemIDs;
	}

	public class CardDisplayData
	{
		public uint GrpID;
	}

	public class LocalizedTextData
	{
		public string LocKey;
	}

	public class InspectPreconDecksWidgetData
	{
		public List<Guid> DeckIds;
	}

	public class InspectSingleDeckWidgetData
	{
		public Vellerel.Unification.Models.Events.DeckInfo Deck;
	}

	public class ViewCardPoolWidgetData
	{
		public List<uint> CardPool;
	}

	public class BoosterPacksDisplayData
	{
		/// <summary>
		/// StringEnumConverter reads and writes the enum as its member name instead of its number,
		/// so renaming an enum member changes which JSON text is accepted.
		/// </summary>
		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public CardGrantTime CardGrantTime;

		public List<uint> CollationIds;
	}

	public class StickerDisplayData
	{
		public List<string> Stickers;
	}

	public class DraftScreenUIData
	{
		public int TimeoutWarnSec;
		public int TimeoutDiscoSec;
	}

	public class DirectGameUIData
	{
		/// <summary>
		/// Starts as an empty dictionary, so a freshly constructed instance never exposes a null
		/// map unless the field is overwritten.
		/// </summary>
		public Dictionary<string, string> DirectGameFormats = new Dictionary<string, string>();
	}

	public class PrizeWallData
	{
		public string PrizeWallId;
	}

	public class EventChestDescription
	{
		public ClientChestDescription ChestDescription;
		public uint Wins;
	}

	public class ObjectiveTrackData
	{
		public List<EventChestDescription> ChestDescriptions;
	}

	public class CardsDisplayData
	{
		public List<uint> GrpIds;
		public string HeaderLocKey;
		public string DescriptionLocKey;
	}

	public class LossDetailsDisplayData
	{
		public int Games;
		/// <summary>
		/// Same name-based enum conversion as CardGrantTime: the JSON holds the member name, not
		/// the number.
		/// </summary>
		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public LossDetailsType LossDetailsType;
	}

	public class PreviewEventWidgetData
	{
		public string LocKey;
		public string LinkedEventName;
	}
}

namespace Gatewatch.AccountClient
{
	/// <summary>
	/// Only the properties work; each interface method throws NotImplementedException, so this
	/// class can only serve code that reads or sets properties.
	/// </summary>
	public class TestAccountClientStub : IAccountClient
	{
		public AccountInformation AccountInformation { get; set; }
		/// <summary>
		/// Get-only with no assignment anywhere in the class, so it always returns
		/// default(LoginState).
		/// </summary>
		public LoginState CurrentLoginState { get; }
		public bool RememberMe { get; set; }
		public bool AllowAccountCreation { get; set; }
		/// <summary>
		/// Expression-bodied constant, so it reports true regardless of any credentials or
		/// environment.
		/// </summary>
		public bool IsPreProd => true;
		public string UpdateToken { get; set; }
		public event Action<LoginState> LoginStateChanged;

		public void SetCredentials(EnvironmentDescription env)
		{
			throw new NotImplementedException();
		}

		public Promise<AccountInformation> LogIn_Fast()
		{
			throw new NotImplementedException();
		}

		public Promise<AccountInformation> LogIn_Credentials(string email, string password)
		{
			throw new NotImplementedException();
		}

		public Promise<AccountInformation> SocialLogin_Fast(bool manualLogin)
		{
			throw new NotImplementedException();
		}

		public Promise<AccountInformation> Debug_LogIn_Familiar(string email, string password)
		{
			throw new NotImplementedException();
		}

		public Promise<WAS.CreateUserResponse> RegisterAsSocialAccount(string email, string displayName, bool receiveOffersOptIn, bool dataShareOptIn, string birthday, string country)
		{
			throw new NotImplementedException();
		}

		public Promise<WAS.CreateUserResponse> RegisterAsFullAccount(string email, string password, string displayName, bool receiveOffersOptIn, bool dataShareOptIn, string birthday, string country)
		{
			throw new NotImplementedException();
		}

		public Promise<WAS.CreateUserResponse> CanRegister(string email, string password, string displayName, bool receiveOffersOptIn, bool dataShareOptIn, string birthday, string country)
		{
			throw new NotImplementedException();
		}

		public void LogOut()
		{
			throw new NotImplementedException();
		}

		public Promise<string> RedeemCode(string code)
		{
			throw new NotImplementedException();
		}

		public Promise<WAS.AgeCheckForAgeGatingResponse> GetAgeGate(string country, string dateOfBirth)
		{
			throw new NotImplementedException();
		}

		public Promise<string> UpdateParentalConsent(string country, string dateOfBirth)
		{
			throw new NotImplementedException();
		}

		public Promise<string> SendPasswordRecoveryEmail(string email)
		{
			throw new NotImplementedException();
		}

		public Promise<string> ValidateUsername(string username)
		{
			throw new NotImplementedException();
		}

		public Promise<WAS.LoginResponse> RefreshAccessToken()
		{
			throw new NotImplementedException();
		}

		public Promise<WAS.ValidateReceiptResponse> TryValidateReceipt(string productId, AppStore platform, string packageName, string receipt)
		{
			throw new NotImplementedException();
		}

		public Promise<WAS.PurchaseTokenResponse> GetPurchaseToken(string currency, string sku, TransactionType transactionType)
		{
			throw new NotImplementedException();
		}

		public Promise<WAS.ProfileToken> GetProfileToken()
		{
			throw new NotImplementedException();
		}

		public Promise<WAS.ItemsResponse> GetStoreItems(string currency)
		{
			throw new NotImplementedException();
		}

		public Promise<WAS.SteamReceipt> InitSteamPurchase(string steamSessionTicket, string language, string currency, string sku, bool sandbox)
		{
			throw new NotImplementedException();
		}

		public Promise<WAS.LoginResponse> LinkSocialAccount()
		{
			throw new NotImplementedException();
		}

		public Promise<WAS.ConflictingPersonas> GetLinkConflictInfo()
		{
			throw new NotImplementedException();
		}

		public Promise<WAS.LoginResponse> ResolveLinkConflict(WAS.ConflictingPersona personaToKeep, WAS.ConflictingPersona personaToDiscard)
		{
			throw new NotImplementedException();
		}

		public Promise<WAS.LoginResponse> CancelAccountLinking()
		{
			throw new NotImplementedException();
		}

		public Promise<WAS.SocialIdentities> GetLinkedAccounts()
		{
			throw new NotImplementedException();
		}

		public void Reset()
		{
			throw new NotImplementedException();
		}

		public void SetRequiresPolicyUpdate()
		{
			throw new NotImplementedException();
		}
	}
}

namespace Assets.Core.Shared.Code
{
	/// <summary>
	/// All state lives in static fields with no locking, so every caller in the process shares one
	/// offset and one override.
	/// </summary>
	public static class ServerGameTime
	{
		/// <summary>
		/// In GameTime, ?? binds looser than +, so the result is the override when one is set,
		/// otherwise DateTime.UtcNow plus this offset. The offset is never added to an override.
		/// </summary>
		private static TimeSpan _timeOffset = TimeSpan.Zero;
		private static DateTime? _debugOverrideTime = null;
		
		/// <summary>
		/// Returns the current time relative to the server.
		/// </summary>
		public static DateTime GameTime => _debugOverrideTime ?? DateTime.UtcNow + _timeOffset;
		
		/// <summary>
		/// Amount of time we should keep the time walked to.
		/// If Zero, we will stay where the server is.
		/// </summary>
		public static TimeSpan TimewalkOffset { get; private set; } = TimeSpan.Zero;

		/// <summary>
		/// Updates our time offset to keep record with the server.
		/// </summary>
		public static void Sync(DateTimeOffset serverTimeUtc)
		{
			// MinValue is treated as having no server time, so the previous offset stays in force.
			if (serverTimeUtc == DateTimeOffset.MinValue) return;
			// Server time minus local time. For example, if the server reports 10:00:05 UTC while
			// the local clock reads 10:00:00, the offset is +5 s, and GameTime then runs 5 s ahead
			// of the local clock.
			_timeOffset = serverTimeUtc - DateTimeOffset.UtcNow;
		}

		/// <summary>
		/// Sets an override time.
		/// </summary>
		public static void SetClientOverride(DateTime? overrideTime)
		{
			// Null removes the override, and GameTime goes back to the synced clock. A non-null
			// value freezes GameTime at that instant, since nothing advances it.
			_debugOverrideTime = overrideTime;
		}

		/// <summary>
		/// Applies an Offset to the server - Only a few places should be setting this!
		/// </summary>
		public static void SetTimewalkOffset(TimeSpan offset)
		{
			// Replaces any earlier offset instead of adding to it.
			TimewalkOffset = offset;
		}
	}
}
