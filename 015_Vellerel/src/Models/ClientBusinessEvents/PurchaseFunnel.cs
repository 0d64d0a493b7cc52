/*
 * Builds purchase-funnel events through three static factories that each stamp EventTime with
 * DateTime.UtcNow and pick the Context. The serializer attributes then decide how Context and the
 * two optional strings appear in the JSON.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace Vellerel.Models.ClientBusinessEvents
{
        public class PurchaseFunnel : IClientBusinessEventReq
    {
        /// <summary>
        /// StringEnumConverter writes the enum member name instead of its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ClientPurchaseFunnelContext Context;

        /// <summary>
        /// Dropped from the JSON when null, so events without a currency carry no CurrencyCode key
        /// at all.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CurrencyCode;

        /// <summary>
        /// Also dropped when null, and only CreateErrorInfo fills it: CreateCurrencyInfo(false,
        /// "USD") yields Context PlayerRealMoneyCurrencyCode and CurrencyCode "USD", with no
        /// ErrorInfo key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ErrorInfo;
        
        public ClientBusinessEventType EventType { get; } = ClientBusinessEventType.PurchaseFunnel;
        public DateTime EventTime { get; set; }

        /// <summary>
        /// Sets only Context, so both optional strings stay null and are left out of the JSON.
        /// </summary>
        public static PurchaseFunnel Create(ClientPurchaseFunnelContext context)
            => new PurchaseFunnel()
            {
                EventTime = DateTime.UtcNow,
                Context = context
            };

        /// <summary>
        /// toggled true gives PlayerToggledCurrency, and false gives PlayerRealMoneyCurrencyCode.
        /// </summary>
        public static PurchaseFunnel CreateCurrencyInfo(bool toggled, string currencyCode)
            => new PurchaseFunnel()
            {
                EventTime = DateTime.UtcNow,
                Context = toggled ? ClientPurchaseFunnelContext.PlayerToggledCurrency : ClientPurchaseFunnelContext.PlayerRealMoneyCurrencyCode,
                CurrencyCode = currencyCode
            };

        /// <summary>
        /// Forces Context to Error and stores the text in ErrorInfo; a null error string is simply
        /// omitted from the output.
        /// </summary>
        public static PurchaseFunnel CreateErrorInfo(string error)
            => new PurchaseFunnel()
            {
                EventTime = DateTime.UtcNow,
                Context = ClientPurchaseFunnelContext.Error,
                ErrorInfo = error
            };
    }
}
