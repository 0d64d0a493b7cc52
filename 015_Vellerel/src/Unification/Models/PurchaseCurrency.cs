#pragma warning disable 
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Vellerel.Unification.Models
{
    /// <summary>
    /// A purchase currency that can purchase items or for conversation to other currencies.
	/// The string value is used in the purchase/{SKU}/{CurrencyCode} endpoint and should be in a special format
	/// because this endpoint is used by our webform.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    [Obsolete("[EVVAVEX-128316] Prefer use of SelbeRel.Enums.Store.PurchaseCurrency", true)]
    public enum PurchaseCurrency
    {
        /// <summary>
        /// The Obsolete attribute is set to error, so code naming this enum does not compile. It is
        /// written by name through StringEnumConverter.
        /// </summary>
        None = 0, //DEPRECATED VALUE, use Default Locale Real Money (RMT)	

        #region Real Money
        RMT = 1,             //Real Money for default Locale
        #endregion

        #region In-Game Currencies
        Gold = 2,            //Gold
        Gem = 3,             //Gems (Vellerel Currency)
        wcCommon = 4,        //Common Wildcard
        wcUncommon = 5,      //Uncommon Wildcard
        wcRare = 6,          //Rare Wildcard
        wcMythicRare = 7,    //Mythic Rare Wildcard
        SealedToken = 8,     //Sealed Token
        DraftToken = 9,      //Draft Token
        /// <summary>
        /// 10 is left unassigned between DraftToken and CustomToken.
        /// </summary>
        CustomToken = 11,    //Custom Definable Token
        #endregion

        #region Direct SDK Calls
        RMTXsolla = 12,      //Real Money handled by xsolla for default Locale
		RMTApple = 13, 		 //Real Money handled by Apple AppStore for default Locale
		RMTAndroid = 14,	 //Real Money handled by Google Play Store for default Locale
		RMTTencent = 15,	 //Real Money handled by the Tencent SDK for CN
		RMTSteam = 16,		 //Real Money handled by the Steam SDK
        #endregion

    }
}
